/*
 * Implements IInputControl by embedding a borderless SelectionForm that fills a caller-given
 * parent control. ShowIn resets the context's cancel flag, clears the main panel's background
 * image and posts a status message before creating the form; Close disposes it and clears the
 * reference so a later ShowIn starts fresh.
 */
using System.Windows.Forms;

sealed class FormHost : IInputControl
{

    SelectionForm Form_Selection;
    AppContext _Context;

    public FormHost(AppContext Context)
    {
        SetContext(Context);
    }

    public AppContext GetContext()
    {
        return _Context;
    }

    public void SetContext(AppContext value)
    {
        _Context = value;
    }

    # region 画面機能

    public ActionCode Action
    {
        get
        {
            return ActionCode.None;
        }
    }

    public bool ShowIn(Control Parent)
    {
        // 成功=true, 失敗=false
        bool r_OK = false;

        // 処理開始位置へ戻す =================
        GetContext().SetCancelled(false);

        GetContext().GetMainPanel().BackgroundImage = null;      // 背景画像を消去する

        GetContext().UpdateStatus(StringTable.Get(-954637961), false);

        Form_Selection = new SelectionForm();

        // 親フォームのオブジェクトを使用できるようにするために
        Form_Selection.SetParentWindow(this);

        // 以下でフォームを開く
        Form_Selection.TopLevel = false;
        // TopLevel must be false before this assignment, because a top-level form cannot be given
        // a parent control.
        Form_Selection.Parent = Parent;
        Form_Selection.FormBorderStyle = FormBorderStyle.None;
        Form_Selection.Dock = DockStyle.Fill;


        // On refusal ShowIn returns false before Show and EndWait run; the form stays referenced,
        // so Close still disposes it.
        if (!Form_Selection.AllowClose())
        {

            return r_OK;
        };

        Application.DoEvents();
        Form_Selection.Show();

        GetContext().EndWait();

        r_OK = true;
        return r_OK;
    }

    public void Close()
    {
        if (Form_Selection != null)
        {
            Form_Selection.Close();
            Form_Selection.Dispose();
            Form_Selection = null;
        }
    }
    
    public void Bind(DialogSettings Settings)
    {

    }

    # endregion

}
