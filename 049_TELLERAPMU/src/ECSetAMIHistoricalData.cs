/*
 * Renders historical AMI data for an ECGroupAMIHistoricalData group. InitialiseDataItems registers
 * the group's register, source and timestamp items as this set's data items. The Get methods look
 * values up in the group by index. PopulateReport checks view rights, then, for each historical
 * set read, adds sections for cumulative totals, TOU rates, maximum demands, cumulative maximum
 * demands and the billing date. Cumulative, MD and CMD rows are filtered through the
 * EnabledRegisters bit mask, with source 255 treated as "no source" and always shown.
 */
using System;

namespace TELLERA.PMU
{
    internal class ECSetAMIHistoricalData : ECPMUSet<ECGroupAMIHistoricalData>
    {
        /// <summary>
        /// Equals DEF_SOURCE in ECHistoricalMDRegister and is also a case in RegisterToString,
        /// which labels it as no source.
        /// </summary>
        private const byte NO_SOURCE = 255;

        public ECSetAMIHistoricalData(ECGroupAMIHistoricalData pGroup) : base(pGroup) { }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.AMIHistoricalData;
        }

        /// <summary>
        /// Items are added in a fixed order: cumulative values, TOU values, then MD value, source
        /// and timestamp per register, then CMD value and source (no timestamp), then each billing
        /// timestamp.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            foreach (var _Register in Group.HistoricalCumulativeRegisters)
            {
                DataItems.Add(_Register.RegisterItem);
            }
            foreach (var _Register in Group.HistoricalTOURegisters)
            {
                DataItems.Add(_Register.RegisterItem);
            }
            foreach (var _Register in Group.HistoricalMDRegisters)
            {
                DataItems.Add(_Register.RegisterItem);
                DataItems.Add(_Register.SourceItem);
                DataItems.Add(_Register.TimestampItem);
            }
            foreach (var _Register in Group.HistoricalCMDRegisters)
            {
                DataItems.Add(_Register.RegisterItem);
                DataItems.Add(_Register.SourceItem);
            }
            foreach (var _Event in Group.HistoricalBillingData)
            {
                DataItems.Add(_Event.BillingTimestampItem);
            }
        }

        public double GetCumulativeRegister(byte pSetIndex, byte pRegisterIndex)
        {
            // Unlike the other getters, this one reads the group entry's RegisterValue property
            // instead of Register.
            return Group.GetCumulativeRegister(pSetIndex, pRegisterIndex).RegisterValue;
        }

        public double GetTOURegister(byte pSetIndex, byte pRegisterIndex)
        {
            return Group.GetTOURegister(pSetIndex, pRegisterIndex).Register;
        }

        /// <summary>
        /// The label depends only on the MD set index, so every record in a set shares it: set
        /// index 0 gives "MD 1".
        /// </summary>
        public string GetMDReference(byte pSetIndex, byte pRecordIndex)
        {
            return String.Format("MD {0}", pSetIndex + 1);
        }

        public double GetMDRegister(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
        {
            return Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Register;
        }

        public byte GetMDSource(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
        {
            return Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Source;
        }

        public string GetMDTimestamp(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
        {
            DateTime _Timestamp = Group.GetMDRegister(pHistSetIndex, pSetIndex, pRecordIndex).Timestamp;
            // EGScheme.DefaultTimestamp is also the value a register holds before a timestamp is
            // loaded, so it is shown as not available. Otherwise the long date and long time are
            // joined by a space.
            if (_Timestamp == EGScheme.DefaultTimestamp)
            { return ELHistoricalData.TimestampNotAvailable; }
            else
            { return String.Format("{0} {1}", _Timestamp.ToLongDateString(), _Timestamp.ToLongTimeString()); }
        }

        public double GetCMDRegister(byte pSetIndex, byte pRegisterIndex)
        {
            return Group.GetCMDRegister(pSetIndex, pRegisterIndex).Register;
        }

        public byte GetCMDSource(byte pSetIndex, byte pRegisterIndex)
        {
            return Group.GetCMDRegister(pSetIndex, pRegisterIndex).Source;
        }

        public DateTime GetBillingDate(byte pSetIndex)
        {
            return Group.GetBillingData(pSetIndex).BillingTimestamp;
        }

        public bool ShowCumulativeRegister(byte pIndex)
        {
            // Tests bit pIndex of EnabledRegisters: for pIndex 2 the mask is 4, so the register is
            // shown only when bit 2 is set.
            return ((Convert.ToUInt32(1 << pIndex) & EnabledRegisters) != 0);
        }
        public bool ShowMDRegister(byte pHistSetIndex, byte pSetIndex, byte pRecordIndex)
        {
            // The source byte is used as the bit position in EnabledRegisters. Because ||
            // short-circuits, the shift is only computed for real sources and never for 255. The
            // source is looked up in the group up to twice.
            return ((GetMDSource(pHistSetIndex, pSetIndex, pRecordIndex) == NO_SOURCE) || ((Convert.ToUInt32(1 << GetMDSource(pHistSetIndex, pSetIndex, pRecordIndex)) & EnabledRegisters) != 0));
        }
        public bool ShowCMDRegister(byte pSetIndex, byte pRegisterIndex)
        {
            // Same rule as ShowMDRegister, applied to the cumulative maximum-demand register's
            // source.
            return ((GetCMDSource(pSetIndex, pRegisterIndex) == NO_SOURCE) || ((Convert.ToUInt32(1 << GetCMDSource(pSetIndex, pRegisterIndex)) & EnabledRegisters) != 0));
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            // Without view permission, the report gets only the access-denied text and no data.
            if (EGPMUSecurity.CanView(ENSecurityItem.HistoricalData))
            {
                // Historical sets are numbered from 0 up to this count minus one. The section
                // title gets a 1-based number plus the total, so the second of three sets formats
                // with 2 and 3.
                byte _NumberOfHistoricalSets = Group.NumberHistoricalSetsRead;

                if (_NumberOfHistoricalSets > 0)
                {
                    // Populate the report for each set

                    for (byte _SetIndex = 0; _SetIndex < _NumberOfHistoricalSets; _SetIndex++)
                    {
                        // The main section

                        IEReportSection _MainSection = EGScheme.Factory.NewReportSection(String.Format(ELHistoricalData.HistoricalSetSection, _SetIndex + 1, _NumberOfHistoricalSets));
                        pReport.AddSubItem(_MainSection);

                        // Cumulative totals

                        IEReportSection _RegistersSection = EGScheme.Factory.NewReportSection(ELHistoricalData.CumulativeTotalsSubSection);
                        _MainSection.AddSubItem(_RegistersSection);
                        IEReportTable _RegistersTable = EGScheme.Factory.NewReportTable(false, false);
                        _RegistersSection.AddSubItem(_RegistersTable);
                        _RegistersTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
                        _RegistersTable.AddColumn(ELHistoricalData.SourceColumnHeader);

                        // A register whose bit is clear in EnabledRegisters gets no row at all, so
                        // the table can have fewer rows than MaximumCumulativeRegisters.
                        for (byte _RegisterIndex = 0; _RegisterIndex < Group.MaximumCumulativeRegisters; _RegisterIndex++)
                        {
                            if (ShowCumulativeRegister(_RegisterIndex))
                            {
                                IEReportRow _Row = _RegistersTable.AddRow();
                                _Row[0].Value = GetCumulativeRegister(_SetIndex, _RegisterIndex).ToString("N3");
                                // The register index itself is the label key here, taking the
                                // cumulative branch of RegisterToString.
                                _Row[1].Value = RegisterToString(_RegisterIndex, true);
                            }
                        }

                        // Rates

                        IEReportSection _RatesSection = EGScheme.Factory.NewReportSection(ELHistoricalData.RatesSubSection);
                        _MainSection.AddSubItem(_RatesSection);
                        IEReportTable _RatesTable = EGScheme.Factory.NewReportTable(false, false);
                        _RatesSection.AddSubItem(_RatesTable);
                        _RatesTable.AddColumn(ELHistoricalData.IndexColumnHeader);
                        _RatesTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);

                        // TOU rows are not filtered; exactly MaximumTOURegistersToShow rows are
                        // added for every set.
                        for (byte _RegisterIndex = 0; _RegisterIndex < MaximumTOURegistersToShow; _RegisterIndex++)
                        {
                            IEReportRow _Row = _RatesTable.AddRow();
                            _Row[0].Value = String.Format(ELHistoricalData.TOURef, _RegisterIndex + 1);
                            _Row[1].Value = GetTOURegister(_SetIndex, _RegisterIndex).ToString("N3");
                        }

                        // Maximum demands

                        IEReportSection _MDsSection = EGScheme.Factory.NewReportSection(ELHistoricalData.MaximumDemandsSubSection);
                        _MainSection.AddSubItem(_MDsSection);
                        IEReportTable _MDsTable = EGScheme.Factory.NewReportTable(false, false);
                        _MDsSection.AddSubItem(_MDsTable);
                        _MDsTable.AddColumn(ELHistoricalData.IndexColumnHeader);
                        _MDsTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
                        _MDsTable.AddColumn(ELHistoricalData.SourceColumnHeader);
                        _MDsTable.AddColumn(ELHistoricalData.TimestampColumnHeader);

                        for (byte _MDSetIndex = 0; _MDSetIndex < Group.MaximumMDSets; _MDSetIndex++)
                        {
                            // An empty row separates consecutive MD sets. It is added even when
                            // the previous set had no visible records.
                            if (_MDSetIndex > 0)
                            {
                                _MDsTable.AddRow();
                            }
                            for (byte _MDRecordIndex = 0; _MDRecordIndex < Group.MaximumMDRecordsPerSet; _MDRecordIndex++)
                            {
                                // Records are filtered by their own source, so one MD set can show
                                // some records and hide others.
                                if (ShowMDRegister(_SetIndex, _MDSetIndex, _MDRecordIndex))
                                {
                                    IEReportRow _Row = _MDsTable.AddRow();
                                    _Row[0].Value = GetMDReference(_MDSetIndex, _MDRecordIndex);
                                    _Row[1].Value = GetMDRegister(_SetIndex, _MDSetIndex, _MDRecordIndex).ToString("N3");
                                    // MD sources use the non-cumulative labels, unlike the
                                    // cumulative totals table.
                                    _Row[2].Value = RegisterToString(GetMDSource(_SetIndex, _MDSetIndex, _MDRecordIndex), false);
                                    _Row[3].Value = GetMDTimestamp(_SetIndex, _MDSetIndex, _MDRecordIndex);
                                }
                            }
                        }

                        // Cumulative Maximum demands

                        IEReportSection _CMDsSection = EGScheme.Factory.NewReportSection(ELHistoricalData.CumulativeMaximumDemandsSubSection);
                        _MainSection.AddSubItem(_CMDsSection);
                        IEReportTable _CMDsTable = EGScheme.Factory.NewReportTable(false, false);
                        _CMDsSection.AddSubItem(_CMDsTable);
                        _CMDsTable.AddColumn(ELHistoricalData.IndexColumnHeader);
                        _CMDsTable.AddColumn(ELHistoricalData.ValueColumnHeader, ENReportTextJustification.Right);
                        _CMDsTable.AddColumn(ELHistoricalData.SourceColumnHeader);

                        // The loop value is passed as the register index of each cumulative
                        // maximum-demand register.
                        for (byte _CMDSetIndex = 0; _CMDSetIndex < Group.MaximumCMDRegisters; _CMDSetIndex++)
                        {
                            if (ShowCMDRegister(_SetIndex, _CMDSetIndex))
                            {
                                IEReportRow _Row = _CMDsTable.AddRow();
                                _Row[0].Value = String.Format(ELHistoricalData.CMDRef, _CMDSetIndex + 1);
                                _Row[1].Value = GetCMDRegister(_SetIndex, _CMDSetIndex).ToString("N3");
                                _Row[2].Value = RegisterToString(GetCMDSource(_SetIndex, _CMDSetIndex), false);
                            }
                        }

                        // Billing data

                        IEReportSection _BillingSection = EGScheme.Factory.NewReportSection(ELHistoricalData.BillingEventDetailsSection);
                        _MainSection.AddSubItem(_BillingSection);
                        IEReportSettingsTable _BillingTable = EGScheme.Factory.NewReportSettingsTable("", "");
                        _BillingSection.AddSubItem(_BillingTable);
                        var _BillingDate = GetBillingDate(_SetIndex);
                        // Unlike GetMDTimestamp, there is no check for the default timestamp here;
                        // the date is shown as long date plus short time.
                        _BillingTable.AddRow(ELHistoricalData.BillingDateLabel, _BillingDate.ToLongDateString() + " " + _BillingDate.ToShortTimeString());
                    }

                }
                else
                {
                    // When no sets were read, a one-column table with a single description row
                    // replaces all the per-set sections.
                    IEReportTable _MainSection = EGScheme.Factory.NewReportTable(false, false);
                    pReport.AddSubItem(_MainSection);
                    _MainSection.AddColumn("");
                    _MainSection.AddRow()[0].Value = ELHistoricalData.NoSetsReadDescription;
                }
            }
            else
            {
                // Only the access-denied text is added in this case.
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELHistoricalData.AccessDenied));
            }
        }

        /// <summary>
        /// Maps indices 0 to 15 and NO_SOURCE to labels. The cumulative branch returns the labels
        /// whose names end in h; the other branch returns the ones without it. Cumulative totals
        /// pass a register index, while MD and CMD rows pass a source byte.
        /// </summary>
        public string RegisterToString(int pIndex, bool pIsCumulative)
        {
            if (pIsCumulative)
            {
                switch (pIndex)
                {
                    case 0: return ELHistoricalData.RegisterImportWh;
                    case 1: return ELHistoricalData.RegisterExportWh;
                    case 2: return ELHistoricalData.RegisterQ1varh;
                    case 3: return ELHistoricalData.RegisterQ2varh;
                    case 4: return ELHistoricalData.RegisterQ3varh;
                    case 5: return ELHistoricalData.RegisterQ4varh;
                    case 6: return ELHistoricalData.RegisterVAh1;
                    case 7: return ELHistoricalData.RegisterVAh2;
                    case 8: return ELHistoricalData.RegisterImportWhPhaseA;
                    case 9: return ELHistoricalData.RegisterImportWhPhaseB;
                    case 10: return ELHistoricalData.RegisterImportWhPhaseC;
                    case 11: return ELHistoricalData.RegisterExportWhPhaseA;
                    case 12: return ELHistoricalData.RegisterExportWhPhaseB;
                    case 13: return ELHistoricalData.RegisterExportWhPhaseC;
                    case 14: return ELHistoricalData.RegisterImportvarh;
                    case 15: return ELHistoricalData.RegisterExportvarh;
                    case NO_SOURCE: return ELHistoricalData.RegisterNoSource;
                }
            }
            else
            {
                switch (pIndex)
                {
                    case 0: return ELHistoricalData.RegisterImportW;
                    case 1: return ELHistoricalData.RegisterExportW;
                    case 2: return ELHistoricalData.RegisterQ1var;
                    case 3: return ELHistoricalData.RegisterQ2var;
                    case 4: return ELHistoricalData.RegisterQ3var;
                    case 5: return ELHistoricalData.RegisterQ4var;
                    case 6: return ELHistoricalData.RegisterVA1;
                    case 7: return ELHistoricalData.RegisterVA2;
                    case 8: return ELHistoricalData.RegisterImportWPhaseA;
                    case 9: return ELHistoricalData.RegisterImportWPhaseB;
                    case 10: return ELHistoricalData.RegisterImportWPhaseC;
                    case 11: return ELHistoricalData.RegisterExportWPhaseA;
                    case 12: return ELHistoricalData.RegisterExportWPhaseB;
                    case 13: return ELHistoricalData.RegisterExportWPhaseC;
                    case 14: return ELHistoricalData.RegisterImportvar;
                    case 15: return ELHistoricalData.RegisterExportvar;
                    case NO_SOURCE: return ELHistoricalData.RegisterNoSource;
                }
            }
            // Any index outside 0 to 15 and 255, for example 16, yields an empty label.
            return "";
        }

        /// <summary>
        /// Fixed at 8, independent of the group, and used as the row count of the rates table.
        /// </summary>
        public byte MaximumTOURegistersToShow
        {
            get { return MAXIMUM_TOU_REGISTERS_TO_SHOW; }
        }
        private const byte MAXIMUM_TOU_REGISTERS_TO_SHOW = 8;
    }
}
