/*
 * Hosts an EmbeddedForm as a borderless child docked to fill a parent control, and always reports
 * its action as Embedded. ShowIn creates the form and drives the owner's progress panel and status
 * while the form gets ready. Close and Bind work only on the form ShowIn created: Bind passes
 * settings on only while that form exists, and Close disposes it and clears the field, so both do
 * nothing before ShowIn or after Close.
 */
using System.Windows.Forms;

internal sealed class ChildViewHost : IInputControl
{
    private EmbeddedForm embeddedForm;

    private AppContext owner;

    public ChildViewHost(AppContext owner)
      : base()
    {
        Owner(owner);
    }

    public AppContext Owner()
    {
        return owner;
    }

    public void Owner(AppContext value)
    {
        owner = value;
    }

    public ActionCode Action
    {
        get
        {
            return ActionCode.Embedded;
        }
    }

    public bool ShowIn(Control parent)
    {
        // On failure the owner still gets HideProgress, but not EndWait, and the created form stays referenced
        // until Close.
        bool result = false;
        Owner().ProgressPanel().Visible = true;
        Owner().GetMainPanel().BackgroundImage = null;
        Owner().UpdateStatus(@"Now playing minimized", false);
        embeddedForm = new EmbeddedForm();
        embeddedForm.SetHost(this);
        // TopLevel must be cleared before Parent is set, because WinForms rejects giving a
        // top-level form a parent control.
        embeddedForm.TopLevel = false;
        embeddedForm.Parent = parent;
        embeddedForm.FormBorderStyle = FormBorderStyle.None;
        embeddedForm.Dock = DockStyle.Fill;
        if (!embeddedForm.PrepareForShow())
        {
            Owner().HideProgress();
            return result;
        }

        // Lets queued window messages, such as the progress panel's repaint, run before the form
        // is shown.
        Application.DoEvents();
        embeddedForm.Show();
        Owner().EndWait();
        Owner().HideProgress();
        result = true;
        return result;
    }

    public void Close()
    {
        // The null check lets Close be called before ShowIn or more than once; clearing the field
        // also makes later Bind calls do nothing.
        if (embeddedForm != null)
        {
            embeddedForm.Close();
            embeddedForm.Dispose();
            embeddedForm = null;
        }
    }

    public void Bind(DialogSettings settings)
    {
        if (embeddedForm != null)
        {
            embeddedForm.HandleCommand(settings);
        }
    }
}
