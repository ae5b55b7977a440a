// Stand-in for the outside decorative bevel control (namespace Bevel), which cannot be had here.
// It draws its frame in the highlight and shadow colours: lines for the line types, a box otherwise.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Bevel
{
	public enum BevelStyle
	{
		None,
		Flat,
		NotFlat,
		Raised,
		Lowered
	}

	public enum BevelType
	{
		Box,
		StyleBox,
		FourSides,
		Raised,
		Diagonal,
		TopSquare
	}

	public class BevelControl : Control
	{
		private BevelStyle bevelStyle;
		private BevelType bevelType;
		private Color highlightColor = SystemColors.ControlLightLight;
		private Color shadowColor = SystemColors.ControlDark;

		public BevelControl()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		[DefaultValue(BevelStyle.None)]
		public BevelStyle BevelStyle { get { return bevelStyle; } set { bevelStyle = value; Invalidate(); } }

		[DefaultValue(BevelType.Box)]
		public BevelType BevelType { get { return bevelType; } set { bevelType = value; Invalidate(); } }

		public Color HighlightColor { get { return highlightColor; } set { highlightColor = value; Invalidate(); } }

		public Color ShadowColor { get { return shadowColor; } set { shadowColor = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (bevelStyle == BevelStyle.None)
				return;
			// Raised: light top/left, dark bottom/right; lowered the reverse; flat in the shadow colour alone.
			var topLeft = bevelStyle == BevelStyle.Lowered ? shadowColor : bevelStyle == BevelStyle.Flat ? shadowColor : highlightColor;
			var bottomRight = bevelStyle == BevelStyle.Lowered ? highlightColor : shadowColor;
			int r = Width - 1, b = Height - 1;
			using (var light = new Pen(topLeft))
			using (var dark = new Pen(bottomRight))
			{
				switch (bevelType)
				{
					case BevelType.Diagonal:
						e.Graphics.DrawLine(dark, 0, b / 2, r, b / 2);
						e.Graphics.DrawLine(light, 0, b / 2 + 1, r, b / 2 + 1);
						break;
					case BevelType.TopSquare:
						e.Graphics.DrawLine(dark, 0, 0, r, 0);
						e.Graphics.DrawLine(light, 0, 1, r, 1);
						break;
					default:
						e.Graphics.DrawLine(light, 0, 0, r, 0);
						e.Graphics.DrawLine(light, 0, 0, 0, b);
						e.Graphics.DrawLine(dark, r, 0, r, b);
						e.Graphics.DrawLine(dark, 0, b, r, b);
						break;
				}
			}
		}
	}
}
