/*
 * Edits an 8-bit mask that selects which quadrant energies feed a VAh calculation, shown as a
 * four-quadrant power diagram plus eight checkboxes. In the diagram each quadrant has an outer
 * ring for active energy and an inner disc for reactive energy. FVAConfig is the single shared
 * state: checkbox handlers, mouse clicks on the wedges and the import-only button all go through
 * the Include properties, then SetBit or ResetBit, then the VAConfig setter. That setter masks
 * quadrants 2 and 3 in import-only mode, syncs the checkboxes and raises OnVAhChanged. Paint
 * recomputes the origin and radii that the mouse handler reads, so hit-testing follows the last
 * painted layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public partial class ECVAhCalcPanel : UserControl
	{
		/// <summary>
		/// Selection mask with one bit per quadrant and energy kind; which bit means what is set by
		/// the F*Bit fields below, which depend on MeterType.
		/// </summary>
		byte FVAConfig;
		/// <summary>
		/// Origin and radii are written only by Paint and read by MouseClick; they stay zero until
		/// the first paint.
		/// </summary>
		float FOriginX;
		float FOriginY;
		float FInnerRadius;
		float FOuterRadius;
		bool FReadOnly;
		bool FImportOnly;

		ENVAhMeterType FMeterType;
		/// <summary>
		/// Defaults give the A1120 layout, which interleaves active and reactive per quadrant (Q1
		/// active bit 0, Q1 reactive bit 1, and so on up to bit 7).
		/// </summary>
		byte FActiveQ1Bit;
		byte FReactiveQ1Bit = 1;
		byte FActiveQ2Bit = 2;
		byte FReactiveQ2Bit = 3;
		byte FActiveQ3Bit = 4;
		byte FReactiveQ3Bit = 5;
		byte FActiveQ4Bit = 6;
		byte FReactiveQ4Bit = 7;

		Color FActiveColour = Color.Red;
		Color FReactiveColour = Color.Blue;

		/// <summary>
		/// Each wedge's centre is pushed this many pixels diagonally away from the origin into its
		/// own quadrant, leaving gaps between wedges; MouseClick uses the same offset to find the
		/// centres.
		/// </summary>
		const float PIE_SEPARATION = 3;
		/// <summary>
		/// Subtracted from the outer radius so the pie stays clear of the axis lines and labels.
		/// </summary>
		const float RADIUS_MARGIN = 8;
		/// <summary>
		/// Dead zone on each side of a ring boundary, so a click on a border toggles nothing.
		/// </summary>
		const float CLICK_BUFFER = 2;

		// Event
		public event EventHandler OnVAhChanged;

		public ECVAhCalcPanel()
		{
			InitializeComponent();
			// Goes through the setter so every checkbox starts ticked; no handler can be attached
			// yet, so no event reaches anyone here.
			VAConfig = 0xFF;
			// Repaint on enable changes because GetColour fades the wedges and labels when
			// disabled.
			EnabledChanged += new EventHandler(ECVAhCalcPanel_EnabledChanged);
		}

		/// <summary>
		/// When disabled or read-only, each channel moves halfway to white using integer division;
		/// for example Red (255,0,0) becomes (255,127,127).
		/// </summary>
		private Color GetColour(Color pColour)
		{
			if (Enabled && !ReadOnly)
				return pColour;
			return Color.FromArgb(pColour.R + (255 - pColour.R) / 2,
								  pColour.G + (255 - pColour.G) / 2,
								  pColour.B + (255 - pColour.B) / 2);
		}

		private bool IsBitSet(int pBit)
		{
			// Reads the field directly, so it reflects the mask after any import-only masking.
			return (FVAConfig & (byte)(1 << pBit)) > 0;
		}

		private void ResetBit(int pBit)
		{
			// Routed through VAConfig rather than the field so the checkboxes and OnVAhChanged
			// follow; Invalidate runs even if the bit was already clear.
			VAConfig &= (byte)~((byte)(1 << pBit));
			Invalidate();
		}

		/// <summary>
		/// If true, the array includes only pulses for import energy.
		/// </summary>
		public bool ImportOnly
		{
			get { return FImportOnly; }
			set 
			{
				// Both directions clear the four quadrant 2 and 3 flags, so turning import-only
				// off leaves them cleared until the user selects them again.
				if (FImportOnly != value)
				{
					FImportOnly = value;
					// Quadrant 2 and 3 checkboxes stay locked while either the whole panel is
					// read-only or import-only is on.
					ckAQ2.ReadOnly = FReadOnly || value;
					ckRQ2.ReadOnly = FReadOnly || value;
					ckAQ3.ReadOnly = FReadOnly || value;
					ckRQ3.ReadOnly = FReadOnly || value;
					// FImportOnly is already updated here, so these setters always reset the bits.
					IncludeActiveQ2 = false;
					IncludeReactiveQ2 = false;
					IncludeActiveQ3 = false;
					IncludeReactiveQ3 = false;
					Invalidate();
				}
			}
		}

		public Color ActiveColour
		{
			get { return FActiveColour; }
			set
			{
				// The colour is also the text colour of the four active checkboxes, so the labels
				// match the wedges.
				FActiveColour = value;
				ckAQ1.ForeColor = value;
				ckAQ2.ForeColor = value;
				ckAQ3.ForeColor = value;
				ckAQ4.ForeColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// If true, the array includes pulses for import active energy in
		/// quadrant 1.
		/// </summary>
		public bool IncludeActiveQ1
		{
			get { return IsBitSet(FActiveQ1Bit); }
			set 
			{
				// Quadrants 1 and 4 ignore import-only and accept any value.
				if (value)
					SetBit(FActiveQ1Bit);
				else
					ResetBit(FActiveQ1Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for import (lag) reactive energy
		/// in quadrant 1.
		/// </summary>
		public bool IncludeReactiveQ1
		{
			get { return IsBitSet(FReactiveQ1Bit); }
			set 
			{
				if (value)
					SetBit(FReactiveQ1Bit);
				else
					ResetBit(FReactiveQ1Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for export active energy in
		/// quadrant 2.
		/// </summary>
		public bool IncludeActiveQ2
		{
			get { return IsBitSet(FActiveQ2Bit); }
			set 
			{
				// In import-only mode a true value still clears the bit, so quadrants 2 and 3
				// cannot be switched on.
				if (value && !FImportOnly)
					SetBit(FActiveQ2Bit);
				else
					ResetBit(FActiveQ2Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for import (lead) reactive energy
		/// in quadrant 2.
		/// </summary>
		public bool IncludeReactiveQ2
		{
			get { return IsBitSet(FReactiveQ2Bit); }
			set 
			{
				if (value && !FImportOnly)
					SetBit(FReactiveQ2Bit);
				else
					ResetBit(FReactiveQ2Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for export active energy in
		/// quadrant 3.
		/// </summary>
		public bool IncludeActiveQ3
		{
			get { return IsBitSet(FActiveQ3Bit); }
			set 
			{
				if (value && !FImportOnly)
					SetBit(FActiveQ3Bit);
				else
					ResetBit(FActiveQ3Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for export (lag) reactive energy
		/// in quadrant 3.
		/// </summary>
		public bool IncludeReactiveQ3
		{
			get { return IsBitSet(FReactiveQ3Bit); }
			set 
			{
				if (value && !FImportOnly)
					SetBit(FReactiveQ3Bit);
				else
					ResetBit(FReactiveQ3Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for import active energy in
		/// quadrant 4.
		/// </summary>
		public bool IncludeActiveQ4
		{
			get { return IsBitSet(FActiveQ4Bit); }
			set 
			{
				if (value)
					SetBit(FActiveQ4Bit);
				else
					ResetBit(FActiveQ4Bit);
			}
		}
		
		/// <summary>
		/// If true, the array includes pulses for export (lead) reactive energy
		/// in quadrant 4.
		/// </summary>
		public bool IncludeReactiveQ4
		{
			get { return IsBitSet(FReactiveQ4Bit); }
			set 
			{
				if (value)
					SetBit(FReactiveQ4Bit);
				else
					ResetBit(FReactiveQ4Bit);
			}
		}

		public ENVAhMeterType MeterType
		{
			get { return FMeterType; }
			set
			{
				// Remaps the bit positions and rebuilds the mask from the checkbox states, so the
				// user's selections survive the layout change. Example: with only Q1 reactive
				// ticked, the mask is 0x02 under A1120 and becomes 0x10 under A1700.
				if (FMeterType != value)
				{
					FMeterType = value;
					switch (value)
					{
						case ENVAhMeterType.A1120:
							FActiveQ1Bit = 0;
							FReactiveQ1Bit = 1;
							FActiveQ2Bit = 2;
							FReactiveQ2Bit = 3;
							FActiveQ3Bit = 4;
							FReactiveQ3Bit = 5;
							FActiveQ4Bit = 6;
							FReactiveQ4Bit = 7;
							break;
						// A1700 puts the four active bits in 0 to 3 and the four reactive bits in
						// 4 to 7.
						case ENVAhMeterType.A1700:
							FActiveQ1Bit = 0;
							FActiveQ2Bit = 1;
							FActiveQ3Bit = 2;
							FActiveQ4Bit = 3;
							FReactiveQ1Bit = 4;
							FReactiveQ2Bit = 5;
							FReactiveQ3Bit = 6;
							FReactiveQ4Bit = 7;
							break;
					}
					// The field is written directly, bypassing VAConfig, so this rebuild syncs no
					// checkboxes, raises no OnVAhChanged and does not repaint. Other enum values
					// keep the previous bit positions.
					FVAConfig = 0;
					if (ckAQ1.Checked)
						FVAConfig |= (byte)(1 << FActiveQ1Bit);
					if (ckAQ2.Checked)
						FVAConfig |= (byte)(1 << FActiveQ2Bit);
					if (ckAQ3.Checked)
						FVAConfig |= (byte)(1 << FActiveQ3Bit);
					if (ckAQ4.Checked)
						FVAConfig |= (byte)(1 << FActiveQ4Bit);
					if (ckRQ1.Checked)
						FVAConfig |= (byte)(1 << FReactiveQ1Bit);
					if (ckRQ2.Checked)
						FVAConfig |= (byte)(1 << FReactiveQ2Bit);
					if (ckRQ3.Checked)
						FVAConfig |= (byte)(1 << FReactiveQ3Bit);
					if (ckRQ4.Checked)
						FVAConfig |= (byte)(1 << FReactiveQ4Bit);
				}
			}
		}

		public Color ReactiveColour
		{
			get { return FReactiveColour; }
			set
			{
				FReactiveColour = value;
				ckRQ1.ForeColor = value;
				ckRQ2.ForeColor = value;
				ckRQ3.ForeColor = value;
				ckRQ4.ForeColor = value;
				Invalidate();
			}
		}

		/// <summary>
		/// If true, the pulse caculation checkboxes will be read-only.
		/// </summary>
		public bool ReadOnly
		{
			get { return FReadOnly; }
			set
			{
				// Quadrant 2 and 3 boxes stay locked if import-only is on even after read-only is
				// cleared; the preset button is hidden while read-only.
				if (FReadOnly != value)
				{
					FReadOnly = value;
					ckAQ1.ReadOnly = value;
					ckRQ1.ReadOnly = value;
					ckAQ2.ReadOnly = value || FImportOnly;
					ckRQ2.ReadOnly = value || FImportOnly;
					ckAQ3.ReadOnly = value || FImportOnly;
					ckRQ3.ReadOnly = value || FImportOnly;
					ckAQ4.ReadOnly = value;
					ckRQ4.ReadOnly = value;
					btnImportOnly.Visible = !value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Value returned for VA calculation
		/// </summary>
		public byte VAConfig
		{
			get { return FVAConfig; }
			set
			{
				// Only a differing value does anything, which also ends the re-entrant calls
				// triggered by the checkbox sync below.
				if (FVAConfig != value)
				{
					FVAConfig = value;
					// Example: with the A1120 layout and import-only on, setting 0xFF clears bits
					// 2 to 5 and stores 0xC3; with A1700 it clears bits 1, 2, 5 and 6 and stores
					// 0x99.
					if (FImportOnly)
					{
						FVAConfig &= (byte)~((byte)(1 << FActiveQ2Bit));
						FVAConfig &= (byte)~((byte)(1 << FReactiveQ2Bit));
						FVAConfig &= (byte)~((byte)(1 << FActiveQ3Bit));
						FVAConfig &= (byte)~((byte)(1 << FReactiveQ3Bit));
					}
					// Changing Checked fires the CheckedChanged handlers, which call back into the
					// Include setters and this setter. Those nested calls find the bit already
					// matching and return unchanged, so the event is raised only once per outer
					// change.
					ckAQ1.Checked = IsBitSet(FActiveQ1Bit);
					ckRQ1.Checked = IsBitSet(FReactiveQ1Bit);
					ckAQ2.Checked = IsBitSet(FActiveQ2Bit);
					ckRQ2.Checked = IsBitSet(FReactiveQ2Bit);
					ckAQ3.Checked = IsBitSet(FActiveQ3Bit);
					ckRQ3.Checked = IsBitSet(FReactiveQ3Bit);
					ckAQ4.Checked = IsBitSet(FActiveQ4Bit);
					ckRQ4.Checked = IsBitSet(FReactiveQ4Bit);
					// Fire OnVAhChanged when calulation changes.
					if (OnVAhChanged != null)
						OnVAhChanged(this, new EventArgs());
				}
			}
		}

		private void SetBit(int pBit)
		{
			// Mirrors ResetBit: the change goes through VAConfig so the checkboxes and the event
			// stay in step.
			VAConfig |= (byte)(1 << pBit);
			Invalidate();
		}

		/// <summary>
		/// Lays out the diagram from the current font and checkbox positions, moves the right-hand
		/// checkboxes, then fills all eight wedges and finally outlines them.
		/// </summary>
		private void ECVAhCalcPanel_Paint(object sender, PaintEventArgs e)
		{
			float LWidth;
			float RWidth;
			float QRWidth;
			float QAWidth;
			float CapacitiveWidth;
			float InductiveWidth;
			Brush LForeBrush = new SolidBrush(GetColour(ForeColor));
			Brush LActiveBrush = new SolidBrush(GetColour(FActiveColour));
			Brush LReactiveBrush = new SolidBrush(GetColour(FReactiveColour));
			Brush LDisabledBrush = SystemBrushes.Control;
			Pen LForePen = new Pen(ForeColor);

			// Determine columns for Lead and Lag labels.
			LWidth = e.Graphics.MeasureString("-P", Font).Width;
			RWidth = e.Graphics.MeasureString("+P I (UPF)", Font).Width;
			QRWidth = e.Graphics.MeasureString("Q2    +Q    Q1", Font).Width;
			QAWidth = e.Graphics.MeasureString("Q3    -Q    Q4", Font).Width;
			CapacitiveWidth = e.Graphics.MeasureString(ELMeterOptions.CapacitiveLeadingLabel, Font).Width;
			InductiveWidth = e.Graphics.MeasureString(ELMeterOptions.InductiveLaggingLabel, Font).Width;
			// Centres the vertical axis in the space left between the left label column ("-P") and
			// the right label column.
			FOriginX = LWidth + (Width - LWidth - RWidth) / 2;
			// Places the horizontal axis midway between the top of the upper-left checkbox and the
			// bottom of the lower-left one.
			FOriginY = ckAQ2.Top + (ckAQ3.Bottom - ckAQ2.Top) / 2;

			// Draw pie chart
			e.Graphics.DrawString("-P", Font, LForeBrush, Padding.Left, FOriginY - FontHeight / 2f);
			e.Graphics.DrawString("+P I (UPF)", Font, LForeBrush, Width - Padding.Right - RWidth, FOriginY - FontHeight / 2f, StringFormat.GenericDefault);
			e.Graphics.DrawString("Q2    +Q    Q1", Font, LForeBrush, FOriginX - QRWidth / 2, ckAQ2.Top - FontHeight / 2, StringFormat.GenericDefault);
			e.Graphics.DrawString("Q3    -Q    Q4", Font, LForeBrush, FOriginX - QAWidth / 2, ckAQ3.Bottom - FontHeight / 2, StringFormat.GenericDefault);

			e.Graphics.DrawLine(LForePen, FOriginX, ckAQ2.Top + FontHeight / 2 + 4, FOriginX, ckAQ3.Bottom - FontHeight / 2 - 4);
			e.Graphics.DrawLine(LForePen, Padding.Left + LWidth + 4, FOriginY, Width - Padding.Right - RWidth - 4, FOriginY);

			e.Graphics.DrawString(ELMeterOptions.CapacitiveLeadingLabel, Font, LForeBrush, Padding.Left, FOriginY - (float)4 * FontHeight / 2);
			e.Graphics.DrawString(ELMeterOptions.InductiveLaggingLabel, Font, LForeBrush, Padding.Left, FOriginY + FontHeight);
			e.Graphics.DrawString(ELMeterOptions.InductiveLaggingLabel, Font, LForeBrush, Width - Padding.Right - RWidth + 4 + LWidth - InductiveWidth, FOriginY - (float)4 * FontHeight / 2);
			e.Graphics.DrawString(ELMeterOptions.CapacitiveLeadingLabel, Font, LForeBrush, Width - Padding.Right - RWidth + 4 + LWidth - CapacitiveWidth, FOriginY + FontHeight);

			// Outer radius is the shortest of the four distances from the origin to the axis line
			// ends, minus the margin. Example: distances 100, 100, 150 and 150 give 92, and an
			// inner radius of 55.2.
			FOuterRadius = FOriginY - (ckAQ2.Top + FontHeight / 2 + 4);
			FOuterRadius = Math.Min(FOuterRadius, ckAQ3.Bottom - FontHeight / 2 - 4 - FOriginY);
			FOuterRadius = Math.Min(FOuterRadius, FOriginX - (Padding.Left + LWidth + 4));
			FOuterRadius = Math.Min(FOuterRadius, Width - Padding.Right - RWidth - 4 - FOriginX);
			FOuterRadius -= RADIUS_MARGIN;
			FInnerRadius = FOuterRadius * (float)0.6;

			// Mirrors the left checkboxes about the axis: the right box starts as far right of the
			// origin as the left box ends left of it, plus 1. Example: origin 200 and ckAQ2.Right
			// 84 give ckAQ1.Left 317.
			ckAQ1.Left = (int)(FOriginX - ckAQ2.Right + FOriginX + 1);
			ckRQ1.Left = (int)(FOriginX - ckRQ2.Right + FOriginX + 1);
			ckAQ4.Left = (int)(FOriginX - ckAQ3.Right + FOriginX + 1);
			ckRQ4.Left = (int)(FOriginX - ckRQ3.Right + FOriginX + 1);

			Brush LBrush;
			LBrush = LDisabledBrush;
			if (IncludeActiveQ1)
				LBrush = LActiveBrush;
			// GDI+ angles run clockwise from the positive x axis with y pointing down, so 270 to
			// 360 degrees is the upper-right Q1 wedge; the box is shifted right and up by the
			// separation. The outer wedge is filled before the inner one, so the inner disc covers
			// its centre and leaves a ring.
			e.Graphics.FillPie(LBrush,
						FOriginX - FOuterRadius + PIE_SEPARATION,
						FOriginY - FOuterRadius - PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90 * 3, 90);
			LBrush = LDisabledBrush;
			if (IncludeReactiveQ1)
				LBrush = LReactiveBrush;
			e.Graphics.FillPie(LBrush,
						FOriginX - FInnerRadius + PIE_SEPARATION,
						FOriginY - FInnerRadius - PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90 * 3, 90);
			LBrush = LDisabledBrush;
			if (IncludeActiveQ2)
				LBrush = LActiveBrush;
			// 180 to 270 degrees is upper-left Q2, shifted left and up.
			e.Graphics.FillPie(LBrush,
						FOriginX - FOuterRadius - PIE_SEPARATION,
						FOriginY - FOuterRadius - PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90 * 2, 90);
			LBrush = LDisabledBrush;
			if (IncludeReactiveQ2)
				LBrush = LReactiveBrush;
			e.Graphics.FillPie(LBrush,
						FOriginX - FInnerRadius - PIE_SEPARATION,
						FOriginY - FInnerRadius - PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90 * 2, 90);
			LBrush = LDisabledBrush;
			if (IncludeActiveQ3)
				LBrush = LActiveBrush;
			// 90 to 180 degrees is lower-left Q3, shifted left and down.
			e.Graphics.FillPie(LBrush,
						FOriginX - FOuterRadius - PIE_SEPARATION,
						FOriginY - FOuterRadius + PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90, 90);
			LBrush = LDisabledBrush;
			if (IncludeReactiveQ3)
				LBrush = LReactiveBrush;
			e.Graphics.FillPie(LBrush,
						FOriginX - FInnerRadius - PIE_SEPARATION,
						FOriginY - FInnerRadius + PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90, 90);
			LBrush = LDisabledBrush;
			if (IncludeActiveQ4)
				LBrush = LActiveBrush;
			// 0 to 90 degrees is lower-right Q4, shifted right and down.
			e.Graphics.FillPie(LBrush,
						FOriginX - FOuterRadius + PIE_SEPARATION,
						FOriginY - FOuterRadius + PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						0, 90);
			LBrush = LDisabledBrush;
			if (IncludeReactiveQ4)
				LBrush = LReactiveBrush;
			e.Graphics.FillPie(LBrush,
						FOriginX - FInnerRadius + PIE_SEPARATION,
						FOriginY - FInnerRadius + PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						0, 90);

			// Outlines are drawn after all fills so no later fill paints over a border.
			e.Graphics.DrawPie(LForePen,
						FOriginX - FOuterRadius + PIE_SEPARATION,
						FOriginY - FOuterRadius + PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						0, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FInnerRadius + PIE_SEPARATION,
						FOriginY - FInnerRadius + PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						0, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FOuterRadius - PIE_SEPARATION,
						FOriginY - FOuterRadius + PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FInnerRadius - PIE_SEPARATION,
						FOriginY - FInnerRadius + PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FOuterRadius - PIE_SEPARATION,
						FOriginY - FOuterRadius - PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90 * 2, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FInnerRadius - PIE_SEPARATION,
						FOriginY - FInnerRadius - PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90 * 2, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FOuterRadius + PIE_SEPARATION,
						FOriginY - FOuterRadius - PIE_SEPARATION,
						FOuterRadius * 2,
						FOuterRadius * 2,
						90 * 3, 90);
			e.Graphics.DrawPie(LForePen,
						FOriginX - FInnerRadius + PIE_SEPARATION,
						FOriginY - FInnerRadius - PIE_SEPARATION,
						FInnerRadius * 2,
						FInnerRadius * 2,
						90 * 3, 90);
		}

		private void btnImportOnly_Click(object sender, EventArgs e)
		{
			// Applies the preset through the properties without setting ImportOnly, so each change
			// raises its own OnVAhChanged.
			IncludeActiveQ1 = true;
			IncludeReactiveQ1 = true;
			IncludeActiveQ2 = false;
			IncludeReactiveQ2 = false;
			IncludeActiveQ3 = false;
			IncludeReactiveQ3 = false;
			IncludeActiveQ4 = true;
			IncludeReactiveQ4 = true;
		}

		private void ckAQ1_CheckedChanged(object sender, EventArgs e)
		{
			// Each checkbox handler copies the box state into its property; the Q2 and Q3 setters
			// clear the bit in import-only mode, which the VAConfig sync then unticks again.
			IncludeActiveQ1 = ckAQ1.Checked;
		}

		private void ckRQ1_CheckedChanged(object sender, EventArgs e)
		{
			IncludeReactiveQ1 = ckRQ1.Checked;
		}

		private void ckAQ2_CheckedChanged(object sender, EventArgs e)
		{
			IncludeActiveQ2 = ckAQ2.Checked;
		}

		private void ckRQ2_CheckedChanged(object sender, EventArgs e)
		{
			IncludeReactiveQ2 = ckRQ2.Checked;
		}

		private void ckAQ3_CheckedChanged(object sender, EventArgs e)
		{
			IncludeActiveQ3 = ckAQ3.Checked;
		}

		private void ckRQ3_CheckedChanged(object sender, EventArgs e)
		{
			IncludeReactiveQ3 = ckRQ3.Checked;
		}

		private void ckAQ4_CheckedChanged(object sender, EventArgs e)
		{
			IncludeActiveQ4 = ckAQ4.Checked;
		}

		private void ckRQ4_CheckedChanged(object sender, EventArgs e)
		{
			IncludeReactiveQ4 = ckRQ4.Checked;
		}

		//
		// Event Handlers
		//

		private void ECVAhCalcPanel_EnabledChanged(object sender, EventArgs e)
		{
			// Only repaints; the fading itself happens in GetColour during Paint.
			Invalidate();
		}

		private void ECVAhCalcPanel_MouseClick(object sender, MouseEventArgs e)
		{
			int LQuadrant = 0;
			float LCentreX;
			float LCentreY;
			double LDistance;

			// Clicks change nothing when the panel is disabled or read-only.
			if (!Enabled || ReadOnly)
				return;
			// Determine in which quadrant the mouse was clicked.
			if (e.X >= FOriginX + PIE_SEPARATION && e.Y <= FOriginY - PIE_SEPARATION)
				// First quadrant.
				LQuadrant = 1;
			else if (e.X <= FOriginX - PIE_SEPARATION && e.Y <= FOriginY - PIE_SEPARATION)
				// Second quadrant.
				LQuadrant = 2;
			else if (e.X <= FOriginX - PIE_SEPARATION && e.Y >= FOriginY + PIE_SEPARATION)
				// Third quadrant.
				LQuadrant = 3;
			else if (e.X >= FOriginX + PIE_SEPARATION && e.Y >= FOriginY + PIE_SEPARATION)
				// Fourth quadrant.
				LQuadrant = 4;
			// Clicks inside the band within PIE_SEPARATION of either axis leave the quadrant at 0
			// and fall through; in import-only mode quadrants 2 and 3 are ignored as well.
			if (LQuadrant == 1 || LQuadrant == 4 || ((!FImportOnly) && (LQuadrant == 2 || LQuadrant == 3)))
			{
				// The mouse was clicked in a quadrant for which the instrument measures power.

				// Find the coordinates of the centre of the pie in that quadrant.
				LCentreX = 0;
				LCentreY = 0;
				// The centre used for hit-testing is the same shifted centre used when that
				// quadrant's wedges were drawn.
				switch (LQuadrant)
				{
					case 1:
						LCentreX = FOriginX + PIE_SEPARATION;
						LCentreY = FOriginY - PIE_SEPARATION;
						break;
					case 2:
						LCentreX = FOriginX - PIE_SEPARATION;
						LCentreY = FOriginY - PIE_SEPARATION;
						break;
					case 3:
						LCentreX = FOriginX - PIE_SEPARATION;
						LCentreY = FOriginY + PIE_SEPARATION;
						break;
					case 4:
						LCentreX = FOriginX + PIE_SEPARATION;
						LCentreY = FOriginY + PIE_SEPARATION;
						break;
				}
				// Find the distance of the mouse click from that centre.
				LDistance = Math.Sqrt((e.X - LCentreX) * (e.X - LCentreX) + (e.Y - LCentreY) * (e.Y - LCentreY));
				// Example: origin (200,150), inner 55.2 and outer 92; a click at (250,110) is in
				// Q1 with centre (203,147) and lies about 59.8 from it. That falls between 57.2
				// and 90, so it toggles Q1 active; distances within the 2-pixel buffer of either
				// boundary or beyond the outer one toggle nothing.
				if (LDistance <= FInnerRadius - CLICK_BUFFER)
				{
					// The mouse was clicked in the inner sphere.
					switch (LQuadrant)
					{
						case 1:
							IncludeReactiveQ1 = !IncludeReactiveQ1;
							break;
						case 2:
							IncludeReactiveQ2 = !IncludeReactiveQ2;
							break;
						case 3:
							IncludeReactiveQ3 = !IncludeReactiveQ3;
							break;
						case 4:
							IncludeReactiveQ4 = !IncludeReactiveQ4;
							break;
					}
				}
				else if (LDistance >= FInnerRadius + CLICK_BUFFER && LDistance <= FOuterRadius - CLICK_BUFFER)
				{
					// The mouse was clicked between the inner and outer sphere.
					switch (LQuadrant)
					{
						case 1:
							IncludeActiveQ1 = !IncludeActiveQ1;
							break;
						case 2:
							IncludeActiveQ2 = !IncludeActiveQ2;
							break;
						case 3:
							IncludeActiveQ3 = !IncludeActiveQ3;
							break;
						case 4:
							IncludeActiveQ4 = !IncludeActiveQ4;
							break;
					}
				}
			}
		}
	}
}
