/*
 * Renders a two-line, 16-column dot-matrix LCD from byte codes, drawing each character as a 5x7
 * cell cut from a glyph sheet laid out 16 cells per row. Callers set FirstLine, SecondLine and
 * DefinableChars, and a repaint then draws them. Codes below 4 map through DefinableChars into the
 * definable sheet, code 4 draws definable cell 32, and all other codes come from the current
 * sheet. Resizing derives a magnification from the parent's inner width, then sizes and centres
 * the control to match. Choosing the large display set swaps the glyph sheet and stretches the
 * second line vertically.
 */
#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TELLERA.PMUVirtualMeter.Properties;

#endregion

namespace TELLERA.PMUVirtualMeter
{
	public partial class ECA1700MatrixDisplayControl : UserControl
	{
		// fields
		private ENDisplayHeight FDisplayHeight;
		private Bitmap FCurrentCharacterSet;
		private readonly Bitmap FDefinableCharacterSet;
		/// <summary>
		/// Screen pixels per glyph pixel; Resize never lets it drop below 1.
		/// </summary>
		private float FMagnification = 1f;
		/// <summary>
		/// Vertical stretch applied only to the second line: 1.6 for the large set, otherwise 1.
		/// </summary>
		private float FAspect = 1f;
		private byte[] FFirstLine;
		private byte[] FSecondLine;
		private byte[] FDefinableChars;
		private readonly Color FLCDBackground = Color.FromArgb(183, 205, 169);
		private const int CHAR_WIDTH = 5;
		private const int CHAR_HEIGHT = 7;
		private const int CHARS_PER_LINE = 16;
		private const float LARGE_ASPECT = 1.6f;

		// constructor
		public ECA1700MatrixDisplayControl()
		{
			InitializeComponent();
			FDisplayHeight = ENDisplayHeight.Original;
			FDefinableCharacterSet = Resources.definable_set;
			FDefinableCharacterSet.MakeTransparent(Color.White);
			FCurrentCharacterSet = Resources.original_set;
			FCurrentCharacterSet.MakeTransparent(Color.White);
		}

		// state behaviours
		public byte[] FirstLine
		{
			set { FFirstLine = value; }
		}
		public byte[] SecondLine
		{
			set { FSecondLine = value; }
		}
		public byte[] DefinableChars
		{
			set { FDefinableChars = value; }
		}
		/// <summary>
		/// Calls the resize logic directly so the extra height needed by a stretched second line
		/// takes effect at once, not on the next resize event.
		/// </summary>
		public ENDisplayHeight DisplaySet
		{
			set
			{
				FDisplayHeight = value;
				FAspect = FDisplayHeight == ENDisplayHeight.Large ? LARGE_ASPECT : 1f;
				FCurrentCharacterSet = FDisplayHeight == ENDisplayHeight.Large ? Resources.updated_set : Resources.original_set;
				FCurrentCharacterSet.MakeTransparent(Color.White);
				A1700DisplayControl_Resize(null, null);
			}
		}

		// event handling methods
		private RectangleF GetCharCoords(byte pValue)
		{
			// Sheet cells run 16 per row, so code 65 gives row 4, column 1 and the source
			// rectangle (4.5, 27.5, 5, 7).
			int line = pValue / CHARS_PER_LINE;
			int character = pValue % CHARS_PER_LINE;
			return new RectangleF(-0.5f + character * CHAR_WIDTH, -0.5f + line * CHAR_HEIGHT, CHAR_WIDTH, CHAR_HEIGHT);
		}

		private void A1700DisplayControl_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(FLCDBackground);
			e.Graphics.ScaleTransform(FMagnification, FMagnification);
			e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

			FCurrentCharacterSet.MakeTransparent(Color.White);
			Resources.definable_set.MakeTransparent(Color.White);

			// Both lines need at least 16 entries, and DefinableChars must be set whenever a code
			// below 4 occurs.
			if (FFirstLine != null && FSecondLine != null)
			{
				// Column i starts at x = 1 + 6i, leaving one blank pixel between 5-pixel cells.
				for (int i = 0; i < CHARS_PER_LINE; i++)
				{
					if (FFirstLine[i] < 4)
					{
						e.Graphics.DrawImage(FDefinableCharacterSet, new Rectangle(1 + i * (CHAR_WIDTH + 1), 1, CHAR_WIDTH, CHAR_HEIGHT), GetCharCoords(FDefinableChars[FFirstLine[i]]), GraphicsUnit.Pixel);
					}
					else if (FFirstLine[i] == 4)
					{
						e.Graphics.DrawImage(FDefinableCharacterSet, new Rectangle(1 + i * (CHAR_WIDTH + 1), 1, CHAR_WIDTH, CHAR_HEIGHT), GetCharCoords(32), GraphicsUnit.Pixel);
					}
					else
					{
						e.Graphics.DrawImage(FCurrentCharacterSet, new Rectangle(1 + i * (CHAR_WIDTH + 1), 1, CHAR_WIDTH, CHAR_HEIGHT), GetCharCoords(FFirstLine[i]), GraphicsUnit.Pixel);
					}
					if (FSecondLine[i] < 4)
					{
						// The second line starts at y = 9, one pixel below the first, and is
						// CHAR_HEIGHT * FAspect tall.
						e.Graphics.DrawImage(FDefinableCharacterSet, new RectangleF(1 + i * (CHAR_WIDTH + 1), CHAR_HEIGHT + 2, CHAR_WIDTH, CHAR_HEIGHT * FAspect), GetCharCoords(FDefinableChars[FSecondLine[i]]), GraphicsUnit.Pixel);
					}
					else if (FSecondLine[i] == 4)
					{
						e.Graphics.DrawImage(FDefinableCharacterSet, new RectangleF(1 + i * (CHAR_WIDTH + 1), CHAR_HEIGHT + 2, CHAR_WIDTH, CHAR_HEIGHT * FAspect), GetCharCoords(32), GraphicsUnit.Pixel);
					}
					else
					{
						e.Graphics.DrawImage(FCurrentCharacterSet, new RectangleF(1 + i * (CHAR_WIDTH + 1), CHAR_HEIGHT + 2, CHAR_WIDTH, CHAR_HEIGHT * FAspect), GetCharCoords(FSecondLine[i]), GraphicsUnit.Pixel);
					}
				}
			}
		}

		private void A1700DisplayControl_Resize(object sender, EventArgs e)
		{
			if (Parent != null)
			{
				// 97 is the unscaled width: 16 columns of 6 pixels plus a 1-pixel margin, so a
				// 194-pixel interior gives magnification 2.
				FMagnification = (Parent.Width - Parent.Padding.Left - Parent.Padding.Right) / 97f;
			}
			if (FMagnification < 1.0)
			{
				FMagnification = 1.0f;
			}
			Width = Convert.ToInt32(FMagnification * 97f);
			// Unscaled height is 17 (two 7-pixel lines plus 3); the large set adds 8 * 0.6 = 4.8,
			// so at magnification 2 this is 34 + 9.6 = 43.6, rounded to 44.
			Height = Convert.ToInt32((FMagnification) * ((CHAR_HEIGHT * 2) + 3) + (FDisplayHeight == ENDisplayHeight.Large ? FMagnification * ((CHAR_HEIGHT + 1) * (FAspect - 1f)) : 0f));

			if (Parent != null)
			{
				// Centres the control horizontally within its parent.
				Left = (Parent.Width - Width) / 2;
			}
			Invalidate();
		}
	}
}
