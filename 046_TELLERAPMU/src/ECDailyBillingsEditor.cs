using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// This is a custom editor that displays Daily Billing Data.
	/// </summary>
	public partial class ECDailyBillingsEditor : ECPMUEditor
	{
		ECSetDailyBillingsAMI
			FDailyBillingsAMI = null;
		ECSetDailyBillingsA1120
			FDailyBillingsA1120 = null;

		/// <summary>
		/// The class constructor.
		/// </summary>
		/// <param name="pPage">The page that hosts the editor.</param>
		/// <param name="pParent">The parent control</param>
		public ECDailyBillingsEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
		{
			InitializeComponent();   // The designer version of InitializeComponent needs to be in the same namespace as the control.
		}

		/// <summary>
		/// Display one Daily Billing Set in the grids
		/// </summary>
		/// <param name="pSet">The zero-based index of the set to be displayed</param>
		private void DisplayAMIDailyBillingSet(byte pSet)
		{
			// All four grids are cleared first, so that stepping to another set replaces the rows
			// rather than appending to them.
			dgvCumulativeRegisters.Rows.Clear();
			dgvTOURegisters.Rows.Clear();
			dgvMD.Rows.Clear();
			dgvCMD.Rows.Clear();

			for (byte lReg=0; lReg<FDailyBillingsAMI.Group.MaximumCumulativeRegisters; lReg++)
			{
				if (FDailyBillingsAMI.ShowCumulativeRegister(lReg))
				{
					// The fixed-width format pads with leading zeros, so values line up in the
					// grid. For example, 12.5 is shown as 0,000,000,000,012.500.
					dgvCumulativeRegisters.Rows.Add(
						FDailyBillingsAMI.GetCumulativeRegister(pSet, lReg).ToString("0,000,000,000,000.000"),
						FDailyBillingsAMI.RegisterToString(lReg));
				}
			}

			// Unlike the A1120 path, every TOU register up to the limit is listed, with no
			// per-register show check.
			for (byte lReg = 0; lReg < FDailyBillingsAMI.MaximumTOURegistersToShow; lReg++)
			{
				dgvTOURegisters.Rows.Add(
					string.Format(ELDailyBillings.TOURef, lReg+1),
					FDailyBillingsAMI.GetTOURegister(pSet, lReg).ToString("0,000,000,000,000.000"),
					"");
			}

			for (byte lMDSet = 0; lMDSet < FDailyBillingsAMI.Group.MaximumMDSets; lMDSet++)
			{
				// A blank row is added before every MD set except the first, so that the sets
				// appear visually grouped in one grid.
				if (lMDSet > 0) dgvMD.Rows.Add();  // Add 1 row of blank space

				for (byte lMDRecord = 0; lMDRecord < FDailyBillingsAMI.Group.MaximumMDRecordsPerSet; lMDRecord++)
				{
					if (FDailyBillingsAMI.ShowMDRegister(pSet, lMDSet, lMDRecord))
					{
						dgvMD.Rows.Add(
							string.Format(ELDailyBillings.MDRef, lMDSet + 1),
							FDailyBillingsAMI.GetMDRegister(pSet, lMDSet, lMDRecord).ToString("00,000,000,000.000"),
							FDailyBillingsAMI.RegisterToString(FDailyBillingsAMI.GetMDSource(pSet, lMDSet, lMDRecord)),
							FDailyBillingsAMI.GetMDTimestamp(pSet, lMDSet, lMDRecord));
					}
				}
			}

			for (byte lReg = 0; lReg < FDailyBillingsAMI.Group.MaximumCMDRegisters; lReg++)
			{
				if (FDailyBillingsAMI.ShowCMDRegister(pSet, lReg))
				{
					dgvCMD.Rows.Add(
						string.Format(ELDailyBillings.CMDRef, lReg+1),
						FDailyBillingsAMI.GetCMDRegister(pSet, lReg).ToString("0,000,000,000,000.000"),
						FDailyBillingsAMI.RegisterToString(FDailyBillingsAMI.GetCMDSource(pSet, lReg)));
				}
			}

			DateTime lTimestamp = FDailyBillingsAMI.GetBillingDate(pSet);
			lblBillingDate.Text = lTimestamp.ToLongDateString() + " " +
				lTimestamp.ToShortTimeString();
			// AMI sets have no billing reasons, so both labels are hidden. The A1120 display
			// method shows them again.
			lblBillingReasons.Visible = false;
			lblBillingReasonTitle.Visible = false;
		}

		/// <summary>
		/// Display one Daily Billing Set in the grids
		/// </summary>
		/// <param name="pSet">The zero-based index of the set to be displayed</param>
		private void DisplayA1120DailyBillingSet(byte pSet)
		{
			dgvCumulativeRegisters.Rows.Clear();
			dgvTOURegisters.Rows.Clear();
			dgvMD.Rows.Clear();
			dgvCMD.Rows.Clear();
			
			for (byte lReg = 0; lReg < FDailyBillingsA1120.Group.MaximumCumulativeRegisters; lReg++)
			{
				if (FDailyBillingsA1120.ShowCumulativeRegister(pSet, lReg))
				{
					dgvCumulativeRegisters.Rows.Add(
						FDailyBillingsA1120.GetCumulativeRegister(pSet, lReg).ToString("0,000,000,000,000.000"),
						FDailyBillingsA1120.RegisterToString(lReg));
				}
			}

			for (byte lReg = 0; lReg < FDailyBillingsA1120.MaximumTOURegistersToShow; lReg++)
			{
				if (FDailyBillingsA1120.ShowTOURegister(pSet, lReg))
				{
					dgvTOURegisters.Rows.Add(
						string.Format(ELDailyBillings.TOURef, lReg + 1),
						FDailyBillingsA1120.GetTOURegister(pSet, lReg).ToString("0,000,000,000,000.000"),
						FDailyBillingsA1120.RegisterToString(
							FDailyBillingsA1120.GetTOUSource(pSet, lReg)));
				}
			}

			for (byte lMDSet = 0; lMDSet < FDailyBillingsA1120.Group.MaximumMDSets; lMDSet++)
			{
				// A blank row is added before every MD set except the first, so that the sets
				// appear visually grouped in one grid.
				if (lMDSet > 0) dgvMD.Rows.Add();  // Add 1 row of blank space

				for (byte lMDRecord = 0; lMDRecord < FDailyBillingsA1120.Group.MaximumMDRecordsPerSet; lMDRecord++)
				{
					if (FDailyBillingsA1120.ShowMDRegister(pSet, lMDSet, lMDRecord))
					{
						dgvMD.Rows.Add(
							FDailyBillingsA1120.GetMDReference(lMDSet, lMDRecord),
							FDailyBillingsA1120.GetMDRegister(pSet, lMDSet, lMDRecord).ToString("00,000,000,000.000"),
							FDailyBillingsA1120.RegisterToString(FDailyBillingsA1120.GetMDSource(pSet, lMDSet, lMDRecord)),
							FDailyBillingsA1120.GetMDTimestamp(pSet, lMDSet, lMDRecord));
					}
				}
			}

			for (byte lReg = 0; lReg < FDailyBillingsA1120.Group.MaximumCMDRegisters; lReg++)
			{
				if (FDailyBillingsA1120.ShowCMDRegister(pSet, lReg))
				{
					dgvCMD.Rows.Add(
                        string.Format(ELDailyBillings.CMDRef, lReg+1),
						FDailyBillingsA1120.GetCMDRegister(pSet, lReg).ToString("0,000,000,000,000.000"),
						FDailyBillingsA1120.RegisterToString(FDailyBillingsA1120.GetCMDSource(pSet, lReg)));
				}
			}

			DateTime lTimestamp = FDailyBillingsA1120.GetBillingDate(pSet);
			lblBillingDate.Text = lTimestamp.ToLongDateString() + " " +
				lTimestamp.ToShortTimeString();
			lblBillingReasons.Text = FDailyBillingsA1120.GetBillingReasons(pSet);
			lblBillingReasons.Visible = true;
			lblBillingReasonTitle.Visible = true;
		}

		/// <summary>
		/// Request the editor to perform any post-population processing required - to be called
		/// after all plug-ins have populated their data.
		/// </summary>
		protected override void DoPostPopulation()
		{
			// The panel is shown only when at least one meter family has data and the user has
			// view permission. The Populate methods hide it first, and this runs after all
			// plug-ins have populated their data.
			pnlDailyBillings.Visible =
				((FDailyBillingsA1120 != null) || (FDailyBillingsAMI != null)) &&
				EGPMUSecurity.CanView(ENSecurityItem.DailyBillingData);
		}

		/// <summary>
		/// Populate the editor
		/// </summary>
		/// <param name="pGroup">The object containing editor data</param>
		public void PopulateDailyBillingsAMIGroup(ECGroupDailyBillingsAMI pGroup)
		{
			// Hiding the panel and clearing the set means that a null group, or a best set of the
			// wrong type, leaves the page empty. DoPostPopulation decides later whether to show
			// the panel again.
			pnlDailyBillings.Visible = false;
			FDailyBillingsAMI = null;

			if ((pGroup != null) && (pGroup.BestSet is ECSetDailyBillingsAMI))
			{
				FDailyBillingsAMI = pGroup.BestSet as ECSetDailyBillingsAMI;

				int lNumberRead = pGroup.NumberDailyBillingSetsRead;

				if (lNumberRead > 0)
				{
					tbcDailyBillings.Visible = true;
					nudDailyBillingSet.Minimum = 1;
					nudDailyBillingSet.Maximum = lNumberRead;
					nudDailyBillingSet.Value = 1;
					// Setting Value to 1 may not raise ValueChanged (the designer default is
					// already 1), so the first set is drawn directly here. The spin box shows
					// 1-based numbers while the display methods take a zero-based index.
					DisplayAMIDailyBillingSet(0);   // Display the first one now too; we need to manually because the Value Changed handler won't fire above - it's zero initially so if we ran the do correct values of 1 and 1, it wouldn't register the change
				}
				else
				{
					tbcDailyBillings.Visible = false;
					// With no sets read, the range collapses to 0..0 and the tab control is
					// hidden. Minimum is lowered before Value is set so that 0 is within range.
					nudDailyBillingSet.Minimum = 0;
					nudDailyBillingSet.Maximum = 0;
					nudDailyBillingSet.Value = 0;
				}

				// AMI rows leave the TOU source cell empty, so that column is hidden and the
				// reference column fills the width. The A1120 populate method undoes both
				// settings.
				dgcTOURegSource.Visible = false;
				dgcTOURef.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				lblOfSets.Text = string.Format(ELDailyBillings.OfSetsLabel, lNumberRead);
			}
		}

		/// <summary>
		/// Populate the editor
		/// </summary>
		/// <param name="pGroup">The object containing editor data</param>
		public void PopulateDailyBillingsA1120Group(ECGroupDailyBillingsA1120 pGroup)
		{
			// Hiding the panel and clearing the set means that a null group, or a best set of the
			// wrong type, leaves the page empty. DoPostPopulation decides later whether to show
			// the panel again.
			pnlDailyBillings.Visible = false;
			FDailyBillingsA1120 = null;

			if ((pGroup != null) && (pGroup.BestSet is ECSetDailyBillingsA1120))
			{
				FDailyBillingsA1120 = pGroup.BestSet as ECSetDailyBillingsA1120;

				int lNumberRead = pGroup.NumberDailyBillingSetsRead;

				if (lNumberRead > 0)
				{
					tbcDailyBillings.Visible = true;
					nudDailyBillingSet.Minimum = 1;
					nudDailyBillingSet.Maximum = lNumberRead;
					nudDailyBillingSet.Value = 1;
					// Setting Value to 1 may not raise ValueChanged (the designer default is
					// already 1), so the first set is drawn directly here. The spin box shows
					// 1-based numbers while the display methods take a zero-based index.
					DisplayA1120DailyBillingSet(0);   // Display the first one now too; we need to manually because the Value Changed handler won't fire above - it's zero initially so if we ran the do correct values of 1 and 1, it wouldn't register the change
				}
				else
				{
					tbcDailyBillings.Visible = false;
					nudDailyBillingSet.Minimum = 0;
					nudDailyBillingSet.Maximum = 0;
					nudDailyBillingSet.Value = 0;
				}

				// A1120 rows carry a TOU source, so the column is shown and the reference column
				// goes back to sizing to its cells.
				dgcTOURegSource.Visible = true;
				dgcTOURef.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
				lblOfSets.Text = string.Format(ELDailyBillings.OfSetsLabel, lNumberRead);
			}
		}

		private void ECDailyBillingsEditor_Load(object sender, EventArgs e)
		{
			// This could possible have been called in the constructor, but the editors aren't always instantiated and if they're not it would error so we do it in the Load event instead
			try
			{
				// All captions are replaced here from ELDailyBillings, which overrides the
				// designer text. Any failure is routed to the framework's exception handler.
				tbsCumulatives.Text = ELDailyBillings.CumulativeRegistersSection;
				lblCumRegHeader.Text = ELDailyBillings.CumulativeTotalsSubSection;
				dgcCumRegValue.HeaderText = ELDailyBillings.ValueColumnHeader;
				dgcCumRegSource.HeaderText = ELDailyBillings.SourceColumnHeader;
				lblTOURegHeader.Text = ELDailyBillings.RatesSubSection;
				dgcTOURef.HeaderText = ELDailyBillings.IndexColumnHeader;
				dgcTOURegValue.HeaderText = ELDailyBillings.ValueColumnHeader;
				dgcTOURegSource.HeaderText = ELDailyBillings.SourceColumnHeader;
				tbsMDs.Text = ELDailyBillings.MaximumDemandsSection;
				lblMDHeader.Text = ELDailyBillings.MaximumDemandsSubSection;
				dgcMDRef.HeaderText = ELDailyBillings.IndexColumnHeader;
				dgcMDValue.HeaderText = ELDailyBillings.ValueColumnHeader;
				dgcMDSource.HeaderText = ELDailyBillings.SourceColumnHeader;
				dgcMDTimestamp.HeaderText = ELDailyBillings.TimestampColumnHeader;
				lblCMDHeader.Text = ELDailyBillings.CumulativeMaximumDemandsSubSection;
				dgcCMDRef.HeaderText = ELDailyBillings.IndexColumnHeader;
				dgcCMDValue.HeaderText = ELDailyBillings.ValueColumnHeader;
				dgcCMDSource.HeaderText = ELDailyBillings.SourceColumnHeader;
				tbsBillingEventDetails.Text = ELDailyBillings.BillingEventDetailsSection;
				lblBillingDateTitle.Text = ELDailyBillings.BillingDateLabel;
			}
			catch (Exception lEx)
			{
				EGFwk.HandleException(lEx);
			}
		}

		private void nudDailyBillingSet_ValueChanged(object sender, EventArgs e)
		{
			// A value of 0 means no sets were read, so nothing is displayed. The A1120 family is
			// checked first, so if both sets are assigned the A1120 data wins. The 1-based spin
			// value is converted to a zero-based byte index, e.g. 3 becomes 2.
			if ((FDailyBillingsA1120 != null) && (nudDailyBillingSet.Value > 0))
			{
				DisplayA1120DailyBillingSet(Convert.ToByte(nudDailyBillingSet.Value - 1));
			}
			else if ((FDailyBillingsAMI != null) && (nudDailyBillingSet.Value > 0))
			{
				DisplayAMIDailyBillingSet(Convert.ToByte(nudDailyBillingSet.Value - 1));
			}
		}
	}
}
