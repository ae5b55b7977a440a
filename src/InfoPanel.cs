/*
 * A read-only header panel that displays a set of text values and can open two of them externally.
 * Each public method pair shares a name: the parameterless form returns one text box's text, and
 * the one-argument form replaces it. The two link setters also enable or disable their link label
 * based on the new text. Clicking an enabled link builds a target from that text and hands it to
 * the operating system shell.
 */
using System.Diagnostics;
using System.Windows.Forms;

internal sealed partial class InfoPanel : UserControl
{
    public InfoPanel()
    {
        // Creates every text box the accessors read and subscribes both LinkClicked handlers, so
        // the accessors and links only work after this runs.
        InitializeComponent();
    }

    /// <summary>
    /// Each getter/setter pair maps to exactly one read-only text box, and the setters store the
    /// value without any checks.
    /// </summary>
    public string NameValue()
    {
        return txtName.Text;
    }

    public void NameValue(string value)
    {
        txtName.Text = value;
    }

    public string CodeValue()
    {
        return txtCode.Text;
    }

    public void CodeValue(string value)
    {
        txtCode.Text = value;
    }

    public string KindValue()
    {
        return txtKind.Text;
    }

    public void KindValue(string value)
    {
        txtKind.Text = value;
    }

    public string LocationValue()
    {
        return txtLocation.Text;
    }

    public void LocationValue(string value)
    {
        txtLocation.Text = value;
    }

    public string NotesValue()
    {
        return txtNotes.Text;
    }

    public void NotesValue(string value)
    {
        txtNotes.Text = value;
    }

    public string StatusValue()
    {
        return txtStatus.Text;
    }

    public void StatusValue(string value)
    {
        txtStatus.Text = value;
    }

    public string OwnerValue()
    {
        return txtOwner.Text;
    }

    public void OwnerValue(string value)
    {
        txtOwner.Text = value;
    }

    public string ContactValue()
    {
        return txtContact.Text;
    }

    public void ContactValue(string value)
    {
        txtContact.Text = value;
    }

    public string PrimaryValue()
    {
        return txtPrimary.Text;
    }

    public void PrimaryValue(string value)
    {
        txtPrimary.Text = value;
    }

    public string SecondaryValue()
    {
        return txtSecondary.Text;
    }

    public void SecondaryValue(string value)
    {
        txtSecondary.Text = value;
    }

    public string PrimaryLinkValue()
    {
        return txtPrimaryLink.Text;
    }

    public void PrimaryLinkValue(string value)
    {
        txtPrimaryLink.Text = value;
        // A null or empty value leaves the link disabled, and a disabled LinkLabel raises no
        // LinkClicked, so the click handler never runs with an empty target.
        lnkPrimaryLink.Enabled = !string.IsNullOrEmpty(txtPrimaryLink.Text);
    }

    public string SecondaryLinkValue()
    {
        return txtSecondaryLink.Text;
    }

    public void SecondaryLinkValue(string value)
    {
        txtSecondaryLink.Text = value;
        // Same rule as the primary link: the secondary link can be clicked only while its text box
        // holds text.
        lnkSecondaryLink.Enabled = !string.IsNullOrEmpty(txtSecondaryLink.Text);
    }

    public string DetailOneValue()
    {
        return txtDetailOne.Text;
    }

    public void DetailOneValue(string value)
    {
        txtDetailOne.Text = value;
    }

    public string DetailTwoValue()
    {
        return txtDetailTwo.Text;
    }

    public void DetailTwoValue(string value)
    {
        txtDetailTwo.Text = value;
    }

    public string DetailThreeValue()
    {
        return txtDetailThree.Text;
    }

    public void DetailThreeValue(string value)
    {
        txtDetailThree.Text = value;
    }

    public string DetailFourValue()
    {
        return txtDetailFour.Text;
    }

    public void DetailFourValue(string value)
    {
        txtDetailFour.Text = value;
    }

    private void lnkPrimaryLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.UseShellExecute = true;
        // The box's text is substituted into a format string from StringTable, and shell execute
        // lets the OS choose the program that opens the result.
        startInfo.FileName = string.Format(StringTable.to(-954643780), txtPrimaryLink.Text);
        // Nothing here catches exceptions from Process.Start, so a failed launch propagates out of
        // the click handler.
        Process.Start(startInfo);
    }

    private void lnkSecondaryLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Only the prefix check is case-insensitive; the address is opened as it was entered.
        string address = txtSecondaryLink.Text;
        // This is a substring test, not a starts-with test, so text containing the value anywhere
        // is opened unchanged. Otherwise the value is prepended: text "X" becomes the value
        // followed by "X".
        if (!address.ToLower().Contains(StringTable.to(-954643763)))
        {
            address = StringTable.to(-954643763) + address;
        }
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.UseShellExecute = true;
        startInfo.FileName = address;
        Process.Start(startInfo);
    }
}
