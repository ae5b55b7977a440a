using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Panel framed by a one-pixel border in the border colour.
/// </summary>
internal sealed class BorderedPanel : Panel
{
    private Color borderColor = SystemColors.ControlDark;

    public BorderedPanel()
    {
        this.ResizeRedraw = true;
    }

    public Color BorderColor
    {
        get { return this.borderColor; }
        set
        {
            this.borderColor = value;
            this.Invalidate();
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        using (Pen pen = new Pen(this.borderColor))
        {
            e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
        }
    }
}
