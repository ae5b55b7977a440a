using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A flat button that draws itself: its image on the left, the top text in bold above the text, on
/// its background colour, or on the highlight colour while the mouse is over it when highlighting is on.
/// </summary>
internal sealed class ImageButton : Control
{
	Color _HighlightColor;
	bool _Highlight;
	string _TextTop;
	Image _Image;
	bool _MouseOver;

	public ImageButton()
	{
		SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		Cursor = Cursors.Hand;
	}

	/// <summary>The background colour while the mouse is over the button.</summary>
	public void SetHighlightColor(Color value)
	{
		_HighlightColor = value;
		Invalidate();
	}

	/// <summary>The background colour.</summary>
	public void SetBackColor(Color value)
	{
		BackColor = value;
	}

	/// <summary>Whether the button takes the highlight colour while the mouse is over it.</summary>
	public void SetHighlight(bool value)
	{
		_Highlight = value;
		Invalidate();
	}

	/// <summary>The top text, drawn in bold above the text.</summary>
	public void SetTextTop(string value)
	{
		_TextTop = value;
		Invalidate();
	}

	public void SetImage(Image value)
	{
		_Image = value;
		Invalidate();
	}

	/// <summary>The colour of both texts.</summary>
	public void SetForeColor(Color value)
	{
		ForeColor = value;
	}

	public void SetText(string value)
	{
		Text = value;
	}

	/// <summary>Adds a handler to the button's Click.</summary>
	public void AddClick(EventHandler value)
	{
		Click += value;
	}

	protected override void OnMouseEnter(EventArgs e)
	{
		_MouseOver = true;
		Invalidate();
		base.OnMouseEnter(e);
	}

	protected override void OnMouseLeave(EventArgs e)
	{
		_MouseOver = false;
		Invalidate();
		base.OnMouseLeave(e);
	}

	protected override void OnTextChanged(EventArgs e)
	{
		Invalidate();
		base.OnTextChanged(e);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.Clear(_Highlight && _MouseOver ? _HighlightColor : BackColor);
		int left = 12;
		if (_Image != null)
		{
			e.Graphics.DrawImage(_Image, left, (Height - _Image.Height) / 2, _Image.Width, _Image.Height);
			left += _Image.Width + 12;
		}
		Rectangle area = new Rectangle(left, 12, Math.Max(0, Width - left - 12), Math.Max(0, Height - 24));
		TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.Left | TextFormatFlags.Top;
		int topHeight = 0;
		if (!string.IsNullOrEmpty(_TextTop))
		{
			using (Font bold = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
			{
				topHeight = TextRenderer.MeasureText(e.Graphics, _TextTop, bold, area.Size, flags).Height + 6;
				TextRenderer.DrawText(e.Graphics, _TextTop, bold, area, ForeColor, flags);
			}
		}
		TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(area.X, area.Y + topHeight, area.Width, Math.Max(0, area.Height - topHeight)), ForeColor, flags);
		base.OnPaint(e);
	}
}
