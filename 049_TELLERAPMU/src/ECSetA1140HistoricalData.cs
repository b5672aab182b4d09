/*
 * Registers the A1140 historical group's values as data items and turns them into display text and
 * a report. InitialiseDataItems adds every register and billing item the group holds. The helper
 * methods name sources, build MD references, format MD timestamps and join billing reasons, and
 * both PopulateReport and the editor use them. PopulateReport writes one section per set read and
 * leaves out registers that EnabledRegisters does not enable, whereas the editor lists them all.
 * Set indexes passed around are zero-based and run up to the group's NumberHistoricalSetsRead.
 */
using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// A1140 historical billing sets: cumulative totals, rates with sources, maximum demands,
    /// cumulative maximum demands and the billing record of each set.
    /// </summary>
    internal class ECSetA1140HistoricalData : ECPMUSet<ECGroupA1140HistoricalData>
    {
        /// <summary>
        /// Source value meaning no source: RegisterToString names it, and ShowSource always lets it
        /// through.
        /// </summary>
        private const byte NO_SOURCE = 255;
        /// <summary>
        /// Limit returned by MaximumHistoricalSets, which the page reports as its maximum number of
        /// billing sets.
        /// </summary>
        private const byte MAXIMUM_HISTORICAL_SETS = 36;

        public ECSetA1140HistoricalData(ECGroupA1140HistoricalData pGroup) : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A1140HistoricalData;
        }

        protected override void InitialiseDataItems()
        {
            // Items are added kind by kind in this order: cumulative, rates, MDs, cumulative MDs,
            // then billing data. Rates and MDs add their source, and MDs also add their timestamp.
            foreach (var lRegister in Group.HistoricalCumulativeRegisters)
            {
                DataItems.Add(lRegister.RegisterItem);
            }
            foreach (var lRegister in Group.HistoricalTOURegisters)
            {
                DataItems.Add(lRegister.RegisterItem);
                DataItems.Add(lRegister.SourceItem);
            }
            foreach (var lRegister in Group.HistoricalMDRegisters)
            {
                DataItems.Add(lRegister.RegisterItem);
                DataItems.Add(lRegister.SourceItem);
                DataItems.Add(lRegister.TimestampItem);
            }
            foreach (var lRegister in Group.HistoricalCMDRegisters)
            {
                DataItems.Add(lRegister.RegisterItem);
                DataItems.Add(lRegister.SourceItem);
            }
            foreach (var lData in Group.HistoricalBillingData)
            {
                DataItems.Add(lData.IsBillingDateItem);
                DataItems.Add(lData.IsSeasonChangeItem);
                DataItems.Add(lData.IsTariffChangeoverItem);
                DataItems.Add(lData.IsViaSerialPortItem);
                DataItems.Add(lData.IsViaOpticalPortItem);
                DataItems.Add(lData.IsBillingButtonItem);
                DataItems.Add(lData.IsCTRatioChangeItem);
                DataItems.Add(lData.IsPowerUpItem);
                DataItems.Add(lData.BillingTimestampItem);
            }
        }

        public string GetMDReference(byte pSetIndex, byte pRecordIndex)
        {
            // The set number is shown one-based and the record becomes a letter, so set index 0,
            // record 1 gives "MD 1b".
            return "MD " + (pSetIndex + 1).ToString() + (char)('a' + pRecordIndex);
        }

        public string GetMDTimestamp(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
        {
            DateTime lTimestamp = Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Timestamp;
            // A timestamp equal to the scheme default is taken as not read and shown as not
            // available instead of as a date.
            if (lTimestamp == EGScheme.DefaultTimestamp)
            {
                return ELHistoricalData.TimestampNotAvailable;
            }
            return lTimestamp.ToLongDateString() + " " + lTimestamp.ToLongTimeString();
        }

        public string GetBillingReasons(byte pSetIndex)
        {
            IEHistoricalBillingDataA1140 lData = Group.GetBillingData(pSetIndex);
            // Each reason flag that is set appends its text and a newline. The trailing newline is
            // trimmed, and with no flag set the result is empty.
            string lReasons = "";
            if (lData.IsBillingDate) lReasons += ELHistoricalData.BillingReasonBillingDate + "\n";
            if (lData.IsSeasonChange) lReasons += ELHistoricalData.BillingReasonSeasonChange + "\n";
            if (lData.IsTariffChangeover) lReasons += ELHistoricalData.BillingReasonTariffChangeover + "\n";
            if (lData.IsViaSerialPort) lReasons += ELHistoricalData.BillingReasonViaSerialPort + "\n";
            if (lData.IsViaOpticalPort) lReasons += ELHistoricalData.BillingReasonViaOpticalPort + "\n";
            if (lData.IsBillingButton) lReasons += ELHistoricalData.BillingReasonBillingButton + "\n";
            if (lData.IsCTRatioChange) lReasons += ELHistoricalData.BillingReasonCTRatioChange + "\n";
            if (lData.IsPowerUp) lReasons += ELHistoricalData.BillingReasonPowerUp + "\n";
            return lReasons.TrimEnd('\n');
        }

        public bool ShowCumulativeRegister(byte pIndex)
        {
            // Tests bit pIndex of EnabledRegisters, so index 3 checks the mask 8.
            return ((1UL << pIndex) & EnabledRegisters) != 0;
        }

        public bool ShowSource(byte pSource)
        {
            // The no-source value is always shown, so a register without a source still appears.
            // Any other source is shown only if its bit is enabled, so source 14 needs bit 14.
            return pSource == NO_SOURCE || ((1UL << pSource) & EnabledRegisters) != 0;
        }

        public string RegisterToString(int pIndex, bool pIsCumulative)
        {
            // The index picks the quantity and pIsCumulative picks the cumulative label over the
            // demand label. Indexes 8 to 13, negatives and anything above 15 other than 255 return
            // an empty string.
            switch (pIndex)
            {
                case 0: return pIsCumulative ? ELHistoricalData.RegisterImportWh : ELHistoricalData.RegisterImportW;
                case 1: return pIsCumulative ? ELHistoricalData.RegisterExportWh : ELHistoricalData.RegisterExportW;
                case 2: return pIsCumulative ? ELHistoricalData.RegisterQ1varh : ELHistoricalData.RegisterQ1var;
                case 3: return pIsCumulative ? ELHistoricalData.RegisterQ2varh : ELHistoricalData.RegisterQ2var;
                case 4: return pIsCumulative ? ELHistoricalData.RegisterQ3varh : ELHistoricalData.RegisterQ3var;
                case 5: return pIsCumulative ? ELHistoricalData.RegisterQ4varh : ELHistoricalData.RegisterQ4var;
                case 6: return pIsCumulative ? ELHistoricalData.RegisterVAh1 : ELHistoricalData.RegisterVA1;
                case 7: return pIsCumulative ? ELHistoricalData.RegisterVAh2 : ELHistoricalData.RegisterVA2;
                case 14: return pIsCumulative ? ELHistoricalData.RegisterImportvarh : ELHistoricalData.RegisterImportvar;
                case 15: return pIsCumulative ? ELHistoricalData.RegisterExportvarh : ELHistoricalData.RegisterExportvar;
                case NO_SOURCE: return ELHistoricalData.RegisterNoSource;
            }
            return "";
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            if (!EGPMUSecurity.CanView(ENSecurityItem.HistoricalData))
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalData.AccessDenied));
                return;
            }
            // Sets are reported from index 0 up to the number read; with none read, the report
            // gets a one-cell table saying so.
            byte lNumberOfSets = Group.NumberHistoricalSetsRead;
            if (lNumberOfSets == 0)
            {
                IEReportTable lNone = EGScheme.Factory.NewReportTable(false, false);
                pReport.AddSubItem(lNone);
                lNone.AddColumn("");
                lNone.AddRow()[0].Value = ELHistoricalData.NoSetsReadDescription;
                return;
            }
            for (byte lSet = 0; lSet < lNumberOfSets; lSet++)
            {
                // Each set heading gets its one-based number and the total, so set index 2 of 5
                // becomes set 3 of 5.
                IEReportSection lMainSection = EGScheme.Factory.NewReportSection(string.Format(ELHistoricalData.HistoricalSetSection, lSet + 1, lNumberOfSets));
                pReport.AddSubItem(lMainSection);

                // The cumulative table has no index column; each enabled register gives a row with
                // its value and name.
                IEReportTable lCumulative = AddTable(lMainSection, ELHistoricalData.CumulativeTotalsSubSection, ELHistoricalData.ValueColumnHeader, ELHistoricalData.SourceColumnHeader);
                for (byte i = 0; i < Group.MaximumCumulativeRegisters; i++)
                {
                    if (ShowCumulativeRegister(i))
                    {
                        IEReportRow lRow = lCumulative.AddRow();
                        lRow[0].Value = Group.GetCumulativeRegister(lSet, i).RegisterValue.ToString("N3");
                        lRow[1].Value = RegisterToString(i, true);
                    }
                }

                IEReportTable lRates = AddTable(lMainSection, ELHistoricalData.RatesSubSection, ELHistoricalData.IndexColumnHeader, ELHistoricalData.ValueColumnHeader, ELHistoricalData.SourceColumnHeader);
                for (byte i = 0; i < Group.MaximumTOURegisters; i++)
                {
                    IEHistoricalTOURegisterA1140 lRegister = Group.GetTOURegister(lSet, i);
                    if (ShowSource(lRegister.Source))
                    {
                        IEReportRow lRow = lRates.AddRow();
                        lRow[0].Value = string.Format(ELHistoricalData.TOURef, i + 1);
                        lRow[1].Value = lRegister.Register.ToString("N3");
                        lRow[2].Value = RegisterToString(lRegister.Source, true);
                    }
                }

                IEReportTable lMDs = AddTable(lMainSection, ELHistoricalData.MaximumDemandsSubSection, ELHistoricalData.IndexColumnHeader, ELHistoricalData.ValueColumnHeader, ELHistoricalData.SourceColumnHeader, ELHistoricalData.TimestampColumnHeader);
                for (byte i = 0; i < Group.MaximumMDSets; i++)
                {
                    // A blank row separates each MD set from the one before it.
                    if (i > 0)
                        lMDs.AddRow();
                    for (byte j = 0; j < Group.MaximumMDRecordsPerSet; j++)
                    {
                        IEHistoricalMDRegister lRegister = Group.GetMDRegister(lSet, i, j);
                        if (ShowSource(lRegister.Source))
                        {
                            IEReportRow lRow = lMDs.AddRow();
                            lRow[0].Value = GetMDReference(i, j);
                            lRow[1].Value = lRegister.Register.ToString("N3");
                            lRow[2].Value = RegisterToString(lRegister.Source, false);
                            lRow[3].Value = GetMDTimestamp(lSet, i, j);
                        }
                    }
                }

                IEReportTable lCMDs = AddTable(lMainSection, ELHistoricalData.CumulativeMaximumDemandsSubSection, ELHistoricalData.IndexColumnHeader, ELHistoricalData.ValueColumnHeader, ELHistoricalData.SourceColumnHeader);
                for (byte i = 0; i < Group.MaximumCMDRegisters; i++)
                {
                    IEHistoricalCMDRegister lRegister = Group.GetCMDRegister(lSet, i);
                    if (ShowSource(lRegister.Source))
                    {
                        IEReportRow lRow = lCMDs.AddRow();
                        lRow[0].Value = string.Format(ELHistoricalData.CMDRef, i + 1);
                        lRow[1].Value = lRegister.Register.ToString("N3");
                        lRow[2].Value = RegisterToString(lRegister.Source, false);
                    }
                }

                IEReportSection lBillingSection = EGScheme.Factory.NewReportSection(ELHistoricalData.BillingEventDetailsSection);
                lMainSection.AddSubItem(lBillingSection);
                IEReportSettingsTable lBilling = EGScheme.Factory.NewReportSettingsTable("", "");
                lBillingSection.AddSubItem(lBilling);
                // The billing date uses the short time, whereas MD timestamps use the long time.
                DateTime lBillingDate = Group.GetBillingData(lSet).BillingTimestamp;
                lBilling.AddRow(ELHistoricalData.BillingDateLabel, lBillingDate.ToLongDateString() + " " + lBillingDate.ToShortTimeString());
                lBilling.AddRow(ELHistoricalData.BillingReasonsLabel, GetBillingReasons(lSet));
            }
        }

        private static IEReportTable AddTable(IEReportSection pParent, string pTitle, params string[] pColumns)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(pTitle);
            pParent.AddSubItem(lSection);
            IEReportTable lTable = EGScheme.Factory.NewReportTable(false, false);
            lSection.AddSubItem(lTable);
            foreach (string lColumn in pColumns)
            {
                // Columns are justified by their header text: only a column titled with the value
                // header is right-aligned.
                lTable.AddColumn(lColumn, lColumn == ELHistoricalData.ValueColumnHeader ? ENReportTextJustification.Right : ENReportTextJustification.Left);
            }
            return lTable;
        }

        public byte MaximumHistoricalSets
        {
            get { return MAXIMUM_HISTORICAL_SETS; }
        }
    }
}
