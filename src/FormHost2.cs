/*
 * Embeds a PreviewForm as a borderless child that fills a given control, and forwards dialog
 * settings to it; Bind and Close act only while a form exists, and Close disposes and clears it.
 */
using System.Windows.Forms;

internal sealed class FormHost2 : IInputControl
{
    private PreviewForm previewForm;
    private AppContext _context;

    public FormHost2(AppContext context)
    {
        Context(context);
    }

    public AppContext Context()
    {
        return _context;
    }

    public void Context(AppContext value)
    {
        _context = value;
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

        previewForm = new PreviewForm();
        previewForm.SetHost(this);
        // TopLevel must be false before Parent is set, because a top-level form cannot be placed
        // inside another control.
        previewForm.TopLevel = false;
        previewForm.Parent = ctrRoot;
        previewForm.FormBorderStyle = FormBorderStyle.None;
        previewForm.Dock = DockStyle.Fill;
        if (!previewForm.PrepareForShow())
            return boolReturn;
        // DoEvents lets pending messages run before the form is shown.
        System.Windows.Forms.Application.DoEvents();
        previewForm.Show();

        this.Context().EndWait();
        boolReturn = true;

        return boolReturn;
    }

    public void Close()
    {
        if (previewForm != null)
        {
            // Clearing the field after disposing makes a second Close, or a Bind after Close, do
            // nothing.
            previewForm.Close();
            previewForm.Dispose();
            previewForm = null;
        }
    }

    public void Bind(DialogSettings settings)
    {
        if (previewForm != null)
            previewForm.HandleCommand(settings);
    }
}
