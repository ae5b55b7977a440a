/*
 * A panel that fills its whole area with a linear gradient between two colours before normal
 * painting; the colours and direction are read and set through getter and setter pairs and default
 * to sky blue, blue and Horizontal.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class GradientPanel : System.Windows.Forms.Panel
{
    private LinearGradientMode _gradientMode;

    private Color _startColor = Color.SkyBlue;

    private Color _endColor = Color.Blue;

    public GradientPanel()
    {
    }

    public Color StartColor()
    {
        return _startColor;
    }

    /// <summary>
    /// Setters do not invalidate the panel, so a change shows at the next repaint.
    /// </summary>
    public void StartColor(Color colData)
    {
        _startColor = colData;
    }

    public Color EndColor()
    {
        return _endColor;
    }

    public void EndColor(Color colData)
    {
        _endColor = colData;
    }

    public LinearGradientMode GradientMode()
    {
        return _gradientMode;
    }

    public void GradientMode(LinearGradientMode LGMData)
    {
        _gradientMode = LGMData;
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        var grphx = e.Graphics;
        var rec = new Rectangle(0, 0, this.Width, this.Height);
        // A zero width or height makes the rectangle empty, which the gradient brush constructor
        // rejects, so an empty panel paints no gradient.
        if (rec.Width > 0 && rec.Height > 0)
        {
            using (var brush = new LinearGradientBrush(rec, StartColor(), EndColor(), GradientMode()))
                grphx.FillRectangle(brush, rec);
        }
        // Base painting runs after the fill, so Paint handlers draw on top of the gradient.
        base.OnPaint(e);
    }
}
