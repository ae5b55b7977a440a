using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Caption strip docked at the top of a pane: the caption (captionLabel) with a line under it (linePanel), both in the line colour.
/// </summary>
internal sealed class TitleBar : UserControl
{
    public Label captionLabel;
    public Panel linePanel;

    public TitleBar()
    {
        this.linePanel = new Panel();
        this.linePanel.Dock = DockStyle.Bottom;
        this.linePanel.Height = 1;
        this.captionLabel = new Label();
        this.captionLabel.Dock = DockStyle.Fill;
        this.captionLabel.TextAlign = ContentAlignment.MiddleLeft;
        this.captionLabel.AutoEllipsis = true;
        this.Controls.Add(this.captionLabel);
        this.Controls.Add(this.linePanel);
        this.Size = new Size(200, 24);
        this.LineColor(Color.LightSlateGray);
    }

    public void Title(string value)
    {
        this.captionLabel.Text = value;
    }

    public void LineColor(Color value)
    {
        this.linePanel.BackColor = value;
        this.captionLabel.ForeColor = value;
    }
}
