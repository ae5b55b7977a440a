using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Section label of a dialog: its text, followed on the same line by a separator line in the line colour
/// unless ShowLine(false) turns the line off.
/// </summary>
internal sealed class SectionHeader : Label
{
    private Color lineColor = SystemColors.ControlDark;
    private bool showLine = true;

    public SectionHeader()
    {
        this.AutoSize = false;
        this.TextAlign = ContentAlignment.MiddleLeft;
    }

    public void LineColor(Color value)
    {
        this.lineColor = value;
        this.Invalidate();
    }

    public void ShowLine(bool value)
    {
        this.showLine = value;
        this.Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (!this.showLine)
        {
            return;
        }
        // The line starts after the text and runs to the right edge, at the middle of the text's height.
        int start = TextRenderer.MeasureText(e.Graphics, this.Text, this.Font).Width + 2;
        int y = this.Height / 2;
        if (start < this.Width)
        {
            using (Pen pen = new Pen(this.lineColor))
            {
                e.Graphics.DrawLine(pen, start, y, this.Width, y);
            }
        }
    }
}
