using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Caption strip docked at the top of a pane: the caption (ald) with a line under it (ale), both in the line colour.
/// </summary>
internal sealed class TitleBar : UserControl
{
    public Label ald;
    public Panel ale;

    public TitleBar()
    {
        this.ale = new Panel();
        this.ale.Dock = DockStyle.Bottom;
        this.ale.Height = 1;
        this.ald = new Label();
        this.ald.Dock = DockStyle.Fill;
        this.ald.TextAlign = ContentAlignment.MiddleLeft;
        this.ald.AutoEllipsis = true;
        this.Controls.Add(this.ald);
        this.Controls.Add(this.ale);
        this.Size = new Size(200, 24);
        this.LineColor(Color.LightSlateGray);
    }

    public void Title(string value)
    {
        this.ald.Text = value;
    }

    public void LineColor(Color value)
    {
        this.ale.BackColor = value;
        this.ald.ForeColor = value;
    }
}
