using System;
using System.Windows.Forms;

/// <summary>
/// Sub-dialog of the report options: edits the two flags a ReportState holds (GroupByCategory
/// and SortDescending). OK writes them back; Cancel leaves the state as it was. The texts of its
/// two switches are not part of the sources: each shows its own name.
/// </summary>
internal sealed class EditDialog : Form
{
    private ReportState state;
    private CheckBox groupCheck;
    private CheckBox sortCheck;
    private Button okButton;
    private Button cancelButton;

    public EditDialog()
    {
        groupCheck = new CheckBox();
        sortCheck = new CheckBox();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        groupCheck.Text = "groupCheck";
        groupCheck.AutoSize = true;
        groupCheck.Location = new System.Drawing.Point(12, 12);
        sortCheck.Text = "sortCheck";
        sortCheck.AutoSize = true;
        sortCheck.Location = new System.Drawing.Point(12, 38);
        okButton.Text = "OK";
        okButton.SetBounds(66, 72, 75, 23);
        okButton.Click += new EventHandler(OnOk);
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.SetBounds(147, 72, 75, 23);
        Controls.AddRange(new Control[] { groupCheck, sortCheck, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(234, 107);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
        PerformLayout();
    }

    public void SetReportState(ReportState value)
    {
        state = value;
        groupCheck.Checked = state.GroupByCategory;
        sortCheck.Checked = state.SortDescending;
    }

    private void OnOk(object sender, EventArgs e)
    {
        state.GroupByCategory = groupCheck.Checked;
        state.SortDescending = sortCheck.Checked;
        DialogResult = DialogResult.OK;
    }
}
