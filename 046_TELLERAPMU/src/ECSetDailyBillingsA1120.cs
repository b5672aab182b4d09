/*
 * Turns the daily billing sets held by an ECGroupDailyBillingsA1120 group into report sections,
 * and registers the group's per-set data items. InitialiseDataItems walks every possible set, up
 * to MaximumDailyBillingSets, and adds each register, source, timestamp and billing-flag item to
 * the inherited DataItems list. The Get* methods read single values from the group by index. The
 * Show* methods decide row visibility by testing a register's source index against the
 * EnabledRegisters bitmask. PopulateReport uses both to build, for each set actually read, tables
 * of cumulative totals, rates, maximum demands, cumulative maximum demands, the billing timestamp
 * and the billing reasons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Binds the generic base to ECGroupDailyBillingsA1120, so Group returns that concrete group
	/// type.
	/// </summary>
	internal class ECSetDailyBillingsA1120 : ECPMUSet<ECGroupDailyBillingsA1120>
	{
		/// <summary>
		/// Register indices 8 to 13, which RegisterToString labels as the per-phase import and
		/// export Wh registers; ShowCumulativeRegister hides these unless their value is above
		/// zero.
		/// </summary>
		private readonly List<int> FPerPhaseSources = new List<int> { 8, 9, 10, 11, 12, 13 };

		/// <summary>
		/// Source value meaning no register; the Show methods test for it first, so such rows are
		/// always shown, and RegisterToString gives it its own label.
		/// </summary>
		const byte NO_SOURCE = 255;
		/// <summary>
		/// Rates tables list at most this many TOU registers, even when InitialiseDataItems
		/// registers up to Group.MaximumTOURegisters per set.
		/// </summary>
		const byte MAXIMUM_TOU_REGISTERS_TO_SHOW = 8;
		/// <summary>
		/// Upper bound on the sets InitialiseDataItems walks, exposed through the virtual
		/// MaximumDailyBillingSets property.
		/// </summary>
		const byte MAX_DAILY_BILLING_SETS = 14;
		
		public ECSetDailyBillingsA1120(ECGroupDailyBillingsA1120 pGroup)
		: 
			base(pGroup)
		{
		}
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.DailyBillingsA1120;
		}

		/// <summary>
		/// Items are added set by set in a fixed order: cumulative registers; TOU register and
		/// source; for each MD set and record, register, source and timestamp; CMD register and
		/// source; then eight flag items and the billing timestamp. With C cumulative, T TOU, S MD
		/// sets of R records and M CMD registers, each set adds C + 2T + 3SR + 2M + 9 items,
		/// whether or not that set was read.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			for (byte setIndex = 0; setIndex < this.MaximumDailyBillingSets; setIndex++)
			{
				for (byte registerIndex = 0; registerIndex < this.Group.MaximumCumulativeRegisters; registerIndex++)
				{
					this.DataItems.Add(this.Group.GetCumulativeRegister(setIndex, registerIndex).RegisterItem);
				}

				for (byte registerIndex = 0; registerIndex < this.Group.MaximumTOURegisters; registerIndex++)
				{
					this.DataItems.Add(this.Group.GetTOURegister(setIndex, registerIndex).RegisterItem);
					this.DataItems.Add(this.Group.GetTOURegister(setIndex, registerIndex).SourceItem);
				}

				for (byte setIndex2 = 0; setIndex2 < this.Group.MaximumMDSets; setIndex2++)
				{
					for (byte recordIndex = 0; recordIndex < this.Group.MaximumMDRecordsPerSet; recordIndex++)
					{
						this.DataItems.Add(this.Group.GetMDRegister(setIndex, setIndex2, recordIndex).RegisterItem);
						this.DataItems.Add(this.Group.GetMDRegister(setIndex, setIndex2, recordIndex).SourceItem);
						this.DataItems.Add(this.Group.GetMDRegister(setIndex, setIndex2, recordIndex).TimestampItem);
					}
				} 

				for (byte registerIndex = 0; registerIndex < this.Group.MaximumCMDRegisters; registerIndex++)
				{
					this.DataItems.Add(this.Group.GetCMDRegister(setIndex, registerIndex).RegisterItem);
					this.DataItems.Add(this.Group.GetCMDRegister(setIndex, registerIndex).SourceItem);
				}

				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsBillingDateItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsSeasonChangeItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsTariffChangeoverItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsViaSerialPortItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsViaOpticalPortItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsBillingButtonItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsCTRatioChangeItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].IsPowerUpItem);
				this.DataItems.Add(this.Group.DailyBillingData[setIndex].BillingTimestampItem);
			}
		}
		
		public double GetCumulativeRegister(byte pSetIndex, byte pRegisterIndex)
		{
			return this.Group.GetCumulativeRegister(pSetIndex, pRegisterIndex).RegisterValue;
		}

		public double GetTOURegister(byte pSetIndex, byte pRegisterIndex)
		{
			return this.Group.GetTOURegister(pSetIndex, pRegisterIndex).Register;
		}

		public byte GetTOUSource(byte pSetIndex, byte pRegisterIndex)
		{
			return this.Group.GetTOURegister(pSetIndex, pRegisterIndex).Source;
		}

		/// <summary>
		/// Builds the label from the MD set index, not the billing set, plus a letter per record:
		/// set 0, record 2 gives "MD 1c".
		/// </summary>
		public string GetMDReference(byte pSetIndex, byte pRecordIndex)
		{
			return "MD " + (pSetIndex + 1).ToString() + ((char)('a' + pRecordIndex)).ToString();
		}

		public double GetMDRegister(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			return this.Group.GetMDRegister(pDailyBillingSetIndex, pSetIndex, pRecordIndex).Register;
		}

		public byte GetMDSource(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			return this.Group.GetMDRegister(pDailyBillingSetIndex, pSetIndex, pRecordIndex).Source;
		}

		public string GetMDTimestamp(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			// A timestamp equal to EGScheme.DefaultTimestamp is shown as the not-available text
			// rather than as a date.
			DateTime timestamp = this.Group.GetMDRegister(pDailyBillingSetIndex, pSetIndex, pRecordIndex).Timestamp;

			return timestamp == EGScheme.DefaultTimestamp ? ELDailyBillings.TimestampNotAvailable : timestamp.ToLongDateString() + " " + timestamp.ToLongTimeString();
		}

		public double GetCMDRegister(byte pSetIndex, byte pRegisterIndex)
		{
			return this.Group.GetCMDRegister(pSetIndex, pRegisterIndex).Register;
		}

		public byte GetCMDSource(byte pSetIndex, byte pRegisterIndex)
		{
			return this.Group.GetCMDRegister(pSetIndex, pRegisterIndex).Source;
		}

		public DateTime GetBillingDate(byte pSetIndex)
		{
			return this.Group.GetBillingData(pSetIndex).BillingTimestamp;
		}

		/// <summary>
		/// Appends one localised reason per true flag, in a fixed order, each ending in a newline;
		/// if no flag is set, the result is an empty string.
		/// </summary>
		public string GetBillingReasons(byte pSetIndex)
		{
			string reasons = "";

			if (this.Group.GetBillingData(pSetIndex).IsBillingDate)
				reasons += ELDailyBillings.BillingReasonBillingDate + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsSeasonChange) 
				reasons += ELDailyBillings.BillingReasonSeasonChange + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsTariffChangeover) 
				reasons += ELDailyBillings.BillingReasonTariffChangeover + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsViaSerialPort) 
				reasons += ELDailyBillings.BillingReasonViaSerialPort + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsViaOpticalPort) 
				reasons += ELDailyBillings.BillingReasonViaOpticalPort + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsBillingButton) 
				reasons += ELDailyBillings.BillingReasonBillingButton + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsCTRatioChange) 
				reasons += ELDailyBillings.BillingReasonCTRatioChange + "\n";

			if (this.Group.GetBillingData(pSetIndex).IsPowerUp) 
				reasons += ELDailyBillings.BillingReasonPowerUp + "\n";

			return reasons;
		}

		/// <summary>
		/// Registers outside FPerPhaseSources need only their bit set in EnabledRegisters.
		/// Per-phase registers also need a value above zero. For example, index 9 with bit 9
		/// (0x200) enabled but a value of 0 is hidden, while index 2 with bit 2 enabled is shown
		/// even at 0. pSetIndex is used only for the per-phase value lookup.
		/// </summary>
		public bool ShowCumulativeRegister(byte pSetIndex, byte pRegisterIndex)
		{
			return !this.FPerPhaseSources.Contains(pRegisterIndex) ?
			(Convert.ToUInt32(1 << pRegisterIndex) & this.EnabledRegisters) != 0 :
			(((Convert.ToUInt32(1 << pRegisterIndex) & this.EnabledRegisters) > 0) && (this.GetCumulativeRegister(pSetIndex, pRegisterIndex) > 0));
		}

		/// <summary>
		/// A source of NO_SOURCE short-circuits to true; otherwise the row shows when bit source of
		/// EnabledRegisters is set. For example, source 1 with EnabledRegisters 0b011 is shown, and
		/// source 2 is not.
		/// </summary>
		public bool ShowMDRegister(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			byte source = this.GetMDSource(pHistSetIndex, pSetIndex, pRecordIndex);

			return source == NO_SOURCE || ((Convert.ToUInt32(1 << source) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Same rule as ShowMDRegister, applied to the source of a cumulative maximum demand
		/// register.
		/// </summary>
		public bool ShowCMDRegister(byte pSetIndex, byte pRegisterIndex)
		{
			byte source = this.GetCMDSource(pSetIndex, pRegisterIndex);

			return source == NO_SOURCE || ((Convert.ToUInt32(1 << source) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Same rule again, applied to the TOU register's source; the TOU value itself is not
		/// consulted.
		/// </summary>
		public bool ShowTOURegister(byte pSetIndex, byte pRegisterIndex)
		{
			byte source = this.GetTOUSource(pSetIndex, pRegisterIndex);

			return source == NO_SOURCE || ((Convert.ToUInt32(1 << source) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Without view permission for daily billing data, only an access-denied text is added.
		/// Otherwise each read set becomes its own subsection under pReport, or a single-row table
		/// is added when nothing was read.
		/// </summary>
		public override void PopulateReport(IEReportSection pReport)
		{
			if (EGPMUSecurity.CanView(ENSecurityItem.DailyBillingData))
			{
				// Only the sets read are reported, which may be fewer than
				// MaximumDailyBillingSets; titles show the position as setIndex + 1 of
				// numberOfSets.
				byte numberOfSets = this.Group.NumberDailyBillingSetsRead;

				if (numberOfSets > 0)
				{
					for (byte setIndex = 0; setIndex < numberOfSets; setIndex++)
					{
						IEReportSection set = EGScheme.Factory.NewReportSection(String.Format(ELDailyBillings.DailyBillingSetSection, setIndex + 1, numberOfSets));

						pReport.AddSubItem(set);

						IEReportSection cumulativeTotals = EGScheme.Factory.NewReportSection(ELDailyBillings.CumulativeTotalsSubSection);
						set.AddSubItem(cumulativeTotals);

						IEReportTable cumulativeTotalsTable = EGScheme.Factory.NewReportTable(false, false);
						cumulativeTotals.AddSubItem(cumulativeTotalsTable);
						cumulativeTotalsTable.AddColumn(ELDailyBillings.ValueColumnHeader, ENReportTextJustification.Right);
						cumulativeTotalsTable.AddColumn(ELDailyBillings.SourceColumnHeader);

						// For cumulative totals the register index itself is the source, so it is
						// passed straight to RegisterToString.
						for (byte registerIndex = 0; registerIndex < this.Group.MaximumCumulativeRegisters; registerIndex++)
						{
							if (this.ShowCumulativeRegister(setIndex, registerIndex))
							{
								IEReportRow row = cumulativeTotalsTable.AddRow();
								(row[0]).Value = GetCumulativeRegister(setIndex, registerIndex).ToString("N3");
								(row[1]).Value = this.RegisterToString(registerIndex);
							}
						}

						IEReportSection rates = EGScheme.Factory.NewReportSection(ELDailyBillings.RatesSubSection);
						set.AddSubItem(rates);

						IEReportTable ratesTable = EGScheme.Factory.NewReportTable(false, false);
						rates.AddSubItem(ratesTable);
						ratesTable.AddColumn(ELDailyBillings.IndexColumnHeader);
						ratesTable.AddColumn(ELDailyBillings.ValueColumnHeader, ENReportTextJustification.Right);
						ratesTable.AddColumn(ELDailyBillings.SourceColumnHeader);

						// The loop is capped at MaximumTOURegistersToShow; each row's source
						// column comes from the TOU register's stored source.
						for (byte registerIndex = 0; registerIndex < MaximumTOURegistersToShow; registerIndex++)
						{
							if (this.ShowTOURegister(setIndex, registerIndex))
							{
								IEReportRow row = ratesTable.AddRow();
								(row[0]).Value = String.Format(ELDailyBillings.TOURef, registerIndex + 1);
								(row[1]).Value = GetTOURegister(setIndex, registerIndex).ToString("N3");
								(row[2]).Value = this.RegisterToString(this.GetTOUSource(setIndex, registerIndex));
							}
						}

						IEReportSection maximumDemands = EGScheme.Factory.NewReportSection(ELDailyBillings.MaximumDemandsSubSection);
						set.AddSubItem(maximumDemands);

						IEReportTable maximumDemandsTable = EGScheme.Factory.NewReportTable(false, false);
						maximumDemands.AddSubItem(maximumDemandsTable);
						maximumDemandsTable.AddColumn(ELDailyBillings.IndexColumnHeader);
						maximumDemandsTable.AddColumn(ELDailyBillings.ValueColumnHeader, ENReportTextJustification.Right);
						maximumDemandsTable.AddColumn(ELDailyBillings.SourceColumnHeader);
						maximumDemandsTable.AddColumn(ELDailyBillings.TimestampColumnHeader);

						// Each MD set is a block of rows in one table.
						for (byte setIndex2 = 0; setIndex2 < this.Group.MaximumMDSets; setIndex2++)
						{
							// A blank row separates MD sets; the check on setIndex2 keeps one from
							// appearing before the first block.
							if (setIndex2 > 0)
								maximumDemandsTable.AddRow();

							for (byte recordIndex = 0; recordIndex < this.Group.MaximumMDRecordsPerSet; recordIndex++)
							{
								// Records are filtered one by one, so a block can be empty and
								// leave only its separator row.
								if (this.ShowMDRegister(setIndex, setIndex2, recordIndex))
								{
									IEReportRow row = maximumDemandsTable.AddRow();
									(row[0]).Value = this.GetMDReference(setIndex2, recordIndex);
									(row[1]).Value = GetMDRegister(setIndex, setIndex2, recordIndex).ToString("N3");
									(row[2]).Value = this.RegisterToString(GetMDSource(setIndex, setIndex2, recordIndex));
									(row[3]).Value = GetMDTimestamp(setIndex, setIndex2, recordIndex);
								}
							}
						}

						IEReportSection cumulativeMaximumDemands = EGScheme.Factory.NewReportSection(ELDailyBillings.CumulativeMaximumDemandsSubSection);
						set.AddSubItem(cumulativeMaximumDemands);

						IEReportTable cumulativeMaximumDemandsTable = EGScheme.Factory.NewReportTable(false, false);
						cumulativeMaximumDemands.AddSubItem(cumulativeMaximumDemandsTable);
						cumulativeMaximumDemandsTable.AddColumn(ELDailyBillings.IndexColumnHeader);
						cumulativeMaximumDemandsTable.AddColumn(ELDailyBillings.ValueColumnHeader, ENReportTextJustification.Right);
						cumulativeMaximumDemandsTable.AddColumn(ELDailyBillings.SourceColumnHeader);

						for (byte registerIndex = 0; registerIndex < this.Group.MaximumCMDRegisters; registerIndex++)
						{
							if (this.ShowCMDRegister(setIndex, registerIndex))
							{
								IEReportRow row = cumulativeMaximumDemandsTable.AddRow();
								(row[0]).Value = String.Format(ELDailyBillings.CMDRef, registerIndex + 1);
								(row[1]).Value = GetCMDRegister(setIndex, registerIndex).ToString("N3");
								(row[2]).Value = this.RegisterToString(GetCMDSource(setIndex, registerIndex));
							}
						}

						IEReportSection billingEventDetails = EGScheme.Factory.NewReportSection(ELDailyBillings.BillingEventDetailsSection);
						set.AddSubItem(billingEventDetails);

						// The settings table holds one label/value row with the billing timestamp.
						// It uses a short time and, unlike GetMDTimestamp, applies no
						// default-timestamp check.
						IEReportSettingsTable billingTimestampTable = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
						billingEventDetails.AddSubItem(billingTimestampTable);
						DateTime billingTimestamp = this.GetBillingDate(setIndex);
						billingTimestampTable.AddRow(ELDailyBillings.BillingDateLabel, billingTimestamp.ToLongDateString() + " " + billingTimestamp.ToShortTimeString());

						IEReportSection reasons = EGScheme.Factory.NewReportSection(ELDailyBillings.BillingReasonsLabel);
						set.AddSubItem(reasons);

						IEReportTable reasonsTable = EGScheme.Factory.NewReportTable(false, false);
						reasons.AddSubItem(reasonsTable);
						reasonsTable.AddColumn("");
						
						// Each true flag becomes its own row, in the same order GetBillingReasons
						// uses; with no flags set, the table has only its empty-headed column.
						if (this.Group.GetBillingData(setIndex).IsBillingDate)
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonBillingDate;

						if (this.Group.GetBillingData(setIndex).IsSeasonChange)
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonSeasonChange;

						if (this.Group.GetBillingData(setIndex).IsTariffChangeover)
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonTariffChangeover;

						if (this.Group.GetBillingData(setIndex).IsViaSerialPort)
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonViaSerialPort;

						if (this.Group.GetBillingData(setIndex).IsViaOpticalPort)
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonViaOpticalPort;

						if (this.Group.GetBillingData(setIndex).IsBillingButton) 
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonBillingButton;

						if (this.Group.GetBillingData(setIndex).IsCTRatioChange) 
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonCTRatioChange;

						if (this.Group.GetBillingData(setIndex).IsPowerUp) 
							(reasonsTable.AddRow()[0]).Value = ELDailyBillings.BillingReasonPowerUp;
					}
				}
				else
				{
					// Shown when no set was read: a one-column table whose single row holds the
					// no-sets text.
					IEReportTable reading = EGScheme.Factory.NewReportTable(false, false);
					pReport.AddSubItem(reading);
					reading.AddColumn("");
					(reading.AddRow()[0]).Value = ELDailyBillings.NoSetsReadDescription;
				}
			}
			else
				pReport.AddSubItem(EGScheme.Factory.NewReportText(ELDailyBillings.AccessDenied));
		}

		/// <summary>
		/// Maps indices 0 to 15 to fixed register labels, with 14 and 15 as customer-defined
		/// registers 1 and 2. NO_SOURCE gets its own label, and any other value returns an empty
		/// string.
		/// </summary>
		public string RegisterToString(int pIndex)
		{
			switch (pIndex)
			{
				case 0: return ELDailyBillings.RegisterImportWh;	
				case 1: return ELDailyBillings.RegisterExportWh;	
				case 2: return ELDailyBillings.RegisterQ1varh;	
				case 3: return ELDailyBillings.RegisterQ2varh;	
				case 4: return ELDailyBillings.RegisterQ3varh;	
				case 5: return ELDailyBillings.RegisterQ4varh;	
				case 6: return ELDailyBillings.RegisterVAh1;	
				case 7: return ELDailyBillings.RegisterVAh2;	
				case 8: return ELDailyBillings.RegisterImportWhPhaseA;	
				case 9: return ELDailyBillings.RegisterImportWhPhaseB;	
				case 10: return ELDailyBillings.RegisterImportWhPhaseC;	
				case 11: return ELDailyBillings.RegisterExportWhPhaseA;	
				case 12: return ELDailyBillings.RegisterExportWhPhaseB;	
				case 13: return ELDailyBillings.RegisterExportWhPhaseC;	
				case 14: return ELDailyBillings.RegisterCustomerDefined + " 1";	
				case 15: return ELDailyBillings.RegisterCustomerDefined + " 2";	
				case NO_SOURCE: return ELDailyBillings.RegisterNoSource;	
				default: return "";
			}
		}

		/// <summary>
		/// Virtual, so a derived set can change how many sets InitialiseDataItems registers; the
		/// report loop uses the group's read count instead.
		/// </summary>
		public virtual byte MaximumDailyBillingSets => MAX_DAILY_BILLING_SETS;
		public byte MaximumTOURegistersToShow => MAXIMUM_TOU_REGISTERS_TO_SHOW;
	}
}
