using System.Windows.Forms;

/// <summary>
/// Embeds a preview form in the given container as a borderless child that fills the area.
/// </summary>
internal sealed class FormHost2 : IInputControl
{
    private PreviewForm frmmsgs_prequalif;
    private AppContext _ar_Management;

    public FormHost2(AppContext arManagement)
    {
        Context(arManagement);
    }

    public AppContext Context()
    {
        var _state = this;
        return (AppContext) _state._ar_Management;
    }

    public void Context(AppContext arData)
    {
        _ar_Management = arData;
    }

    public ActionCode Action
    {
        get { return ActionCode.Preview; }
    }

    public bool ShowIn(Control ctrRoot)
    {
        bool boolReturn = false;
        // The wait is shown before the view is built and ended only after the view succeeds; if
        // the grid fails to load, the method returns false with the wait still shown.
        this.Context().HideProgress();
        this.Context().GetMainPanel().BackgroundImage = null;
        this.Context().UpdateStatus(StringTable.to(-954637961), false);

        frmmsgs_prequalif = new PreviewForm();
        frmmsgs_prequalif.SetHost(this);
        // The form must have TopLevel set to false before it can be parented inside another
        // control.
        frmmsgs_prequalif.TopLevel = false;
        frmmsgs_prequalif.Parent = ctrRoot;
        frmmsgs_prequalif.FormBorderStyle = FormBorderStyle.None;
        frmmsgs_prequalif.Dock = DockStyle.Fill;
        if (!frmmsgs_prequalif.fn_bool_WrtGridDate())
            return boolReturn;
        System.Windows.Forms.Application.DoEvents();
        frmmsgs_prequalif.Show();

        this.Context().EndWait();
        boolReturn = true;

        return boolReturn;
    }

    /// <summary>
    /// Safe to call more than once; the reference is cleared after disposal, so Bind does nothing
    /// until a new view is built.
    /// </summary>
    public void Close()
    {
        if (frmmsgs_prequalif != null)
        {
            frmmsgs_prequalif.Close();
            frmmsgs_prequalif.Dispose();
            frmmsgs_prequalif = null;
        }
    }

    public void Bind(DialogSettings lnk)
    {
        if (frmmsgs_prequalif != null)
            frmmsgs_prequalif.fn_bool_CurrentFile(lnk);
    }
}
