/*
 * Turns the daily billing data of an ECGroupDailyBillingsAMI group into report sections, and
 * registers that group's data items. InitialiseDataItems iterates the group's flat register
 * collections rather than indexing by set. PopulateReport builds, for each set read, tables of
 * cumulative totals, rates, maximum demands, cumulative maximum demands and the billing timestamp.
 * The Show* methods filter rows by testing a source or register index against the EnabledRegisters
 * bitmask, and RegisterToString labels those indices.
 */
using System;
using System.Windows.Forms;
using TELLERA;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Binds the generic base to ECGroupDailyBillingsAMI, so Group returns that concrete group
	/// type.
	/// </summary>
	internal class ECSetDailyBillingsAMI : ECPMUSet<ECGroupDailyBillingsAMI>
	{
		/// <summary>
		/// Source value meaning no register; ShowMDRegister and ShowCMDRegister accept it before
		/// any bit test, and RegisterToString has a label for it.
		/// </summary>
		const byte NO_SOURCE = 255;
		const byte MAXIMUM_TOU_REGISTERS_TO_SHOW = 8;

		public ECSetDailyBillingsAMI(ECGroupDailyBillingsAMI pGroup)
		: 
			base(pGroup)
		{
		}
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.DailyBillingsAMI;
		}

		/// <summary>
		/// Items follow the order of the group's collections: cumulative register items; TOU
		/// register items, which carry no source item here; MD register, source and timestamp
		/// items; CMD register and source items; then billing timestamp items. No per-reason flag
		/// items are registered.
		/// </summary>
		protected override void InitialiseDataItems()
		{
			foreach (IEDailyCumulativeRegister register in this.Group.DailyBillingCumulativeRegisters)
			{
				this.DataItems.Add(register.RegisterItem);
			}

			foreach (IEDailyTOURegisterAMI register in this.Group.DailyBillingTOURegisters)
			{
				this.DataItems.Add(register.RegisterItem);
			}

			foreach (IEDailyMDRegister register in this.Group.DailyBillingMDRegisters)
			{
				this.DataItems.Add(register.RegisterItem);
				this.DataItems.Add(register.SourceItem);
				this.DataItems.Add(register.TimestampItem);
			}

			foreach (IEDailyCMDRegister register in this.Group.DailyBillingCMDRegisters)
			{
				this.DataItems.Add(register.RegisterItem);
				this.DataItems.Add(register.SourceItem);
			}

			foreach (IEDailyBillingDataAMI history in this.Group.DailyBillingBillingData)
			{
				this.DataItems.Add(history.BillingTimestampItem);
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

		public double GetMDRegister(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			return this.Group.GetMDRegister(pDailyBillingSetIndex, pSetIndex, pRecordIndex).Register;
		}

		public byte GetMDSource(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			return this.Group.GetMDRegister(pDailyBillingSetIndex, pSetIndex, pRecordIndex).Source;
		}

		/// <summary>
		/// Returns the not-available text for EGScheme.DefaultTimestamp; otherwise it returns the
		/// long date and long time joined by a space.
		/// </summary>
		public string GetMDTimestamp(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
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
		/// Visibility depends only on bit pIndex of EnabledRegisters; the register value is not
		/// read. For example, EnabledRegisters 0x0003 shows indices 0 and 1 only.
		/// </summary>
		public bool ShowCumulativeRegister(byte pIndex)
		{
			return ((Convert.ToUInt32(1 << pIndex) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Reads the source once for the NO_SOURCE test and again for the bit test; a source of 3
		/// with bit 3 set shows the row.
		/// </summary>
		public bool ShowMDRegister(byte pDailyBillingSetIndex, byte pSetIndex, byte pRecordIndex)
		{
			return GetMDSource(pDailyBillingSetIndex, pSetIndex, pRecordIndex) == NO_SOURCE || ((Convert.ToUInt32(1 << GetMDSource(pDailyBillingSetIndex, pSetIndex, pRecordIndex)) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Same rule as ShowMDRegister, applied to a cumulative maximum demand register's source.
		/// </summary>
		public bool ShowCMDRegister(byte pSetIndex, byte pRegisterIndex)
		{
			return GetCMDSource(pSetIndex, pRegisterIndex) == NO_SOURCE || ((Convert.ToUInt32(1 << GetCMDSource(pSetIndex, pRegisterIndex)) & this.EnabledRegisters) != 0);
		}

		/// <summary>
		/// Builds one subsection per read set, titled setIndex + 1 of numberOfSets; with no sets
		/// read, it adds a single-row table with the no-sets text instead.
		/// </summary>
		public override void PopulateReport(IEReportSection pReport)
		{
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

					// For cumulative totals the register index doubles as the source passed to
					// RegisterToString.
					for (byte registerIndex = 0; registerIndex < this.Group.MaximumCumulativeRegisters; registerIndex++)
					{
						if (this.ShowCumulativeRegister(registerIndex))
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

					// Every one of the first MaximumTOURegistersToShow TOU registers gets a row,
					// with no visibility check and no source column.
					for (byte registerIndex = 0; registerIndex < MaximumTOURegistersToShow; registerIndex++)
					{
						IEReportRow row = ratesTable.AddRow();
						(row[0]).Value = String.Format(ELDailyBillings.TOURef, registerIndex + 1);
						(row[1]).Value = GetTOURegister(setIndex, registerIndex).ToString("N3");
					}
                    
					IEReportSection maximumDemands = EGScheme.Factory.NewReportSection(ELDailyBillings.MaximumDemandsSubSection);
					set.AddSubItem(maximumDemands);

					IEReportTable maximumDemandsTable = EGScheme.Factory.NewReportTable(false, false);
					maximumDemands.AddSubItem(maximumDemandsTable);
					maximumDemandsTable.AddColumn(ELDailyBillings.IndexColumnHeader);
					maximumDemandsTable.AddColumn(ELDailyBillings.ValueColumnHeader, ENReportTextJustification.Right);
					maximumDemandsTable.AddColumn(ELDailyBillings.SourceColumnHeader);
					maximumDemandsTable.AddColumn(ELDailyBillings.TimestampColumnHeader);

					for (byte setIndex2 = 0; setIndex2 < this.Group.MaximumMDSets; setIndex2++)
					{
						// A blank row separates consecutive MD set blocks; none is added before
						// the first.
						if (setIndex2 > 0)
							maximumDemandsTable.AddRow();

						// Each record is filtered by ShowMDRegister, so a block can end up with
						// only its separator row.
						for (byte recordIndex = 0; recordIndex < this.Group.MaximumMDRecordsPerSet; recordIndex++)
						{
							if (this.ShowMDRegister(setIndex, setIndex2, recordIndex))
							{
								IEReportRow row = maximumDemandsTable.AddRow();
								(row[0]).Value = String.Format(ELDailyBillings.MDRef, setIndex2 + 1);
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

					// One label/value row holding the billing timestamp, with a short time and no
					// default-timestamp check.
					IEReportSettingsTable billingTimestampTable = EGScheme.Factory.NewReportSettingsTable(string.Empty, string.Empty);
					billingEventDetails.AddSubItem(billingTimestampTable);
					DateTime billingTimestamp = this.GetBillingDate(setIndex);
					billingTimestampTable.AddRow(ELDailyBillings.BillingDateLabel, billingTimestamp.ToLongDateString() + " " + billingTimestamp.ToShortTimeString());
				}
			}
			else
			{
				// Fallback when NumberDailyBillingSetsRead is zero: a one-column table with the
				// no-sets text.
				IEReportTable reading = EGScheme.Factory.NewReportTable(false, false);
				pReport.AddSubItem(reading);
				reading.AddColumn("");
				(reading.AddRow()[0]).Value = ELDailyBillings.NoSetsReadDescription;
			}
		}

		/// <summary>
		/// Maps indices 0 to 15 to fixed labels, with 14 and 15 as import and export varh.
		/// NO_SOURCE has its own label, and any other value gives an empty string.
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
				case 14: return ELDailyBillings.RegisterImportvarh;	
				case 15: return ELDailyBillings.RegisterExportvarh;	
				case NO_SOURCE: return ELDailyBillings.RegisterNoSource;	
				default: return "";
			}
		}

		/// <summary>
		/// Cap on how many TOU rows PopulateReport writes for each set.
		/// </summary>
		public byte MaximumTOURegistersToShow => MAXIMUM_TOU_REGISTERS_TO_SHOW;
	}
}
