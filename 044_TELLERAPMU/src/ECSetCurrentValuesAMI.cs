/*
 * Presents a group's current-value registers (cumulative, TOU, MD, CMD and external) as one PMU
 * data set and writes them into a report. InitialiseDataItems collects each register's data items
 * into DataItems, and the Get methods read scaled values, sources and timestamps back through the
 * group. The Show methods decide which rows appear. They test a register's source, or for
 * cumulative registers its own index, against the inherited EnabledRegisters bitmask, and a source
 * of 255 is always shown. PopulateReport builds the sections only when the user may view current
 * values, and RegisterToString turns a source number into a register name.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECSetCurrentValuesAMI.
    /// </summary>
    internal class ECSetCurrentValuesAMI : ECPMUSet<ECGroupCurrentValuesAMI>
    {
        /// <summary>
        /// Marks a register that has no source. Such registers are always shown and are named with
        /// RegisterNoSource.
        /// </summary>
        private const byte NO_SOURCE = 255;
        /// <summary>
        /// Caps the rates table at eight rows, whatever the number of TOU registers in the group.
        /// </summary>
        private const byte MAXIMUM_TOU_REGISTERS_TO_SHOW = 8;

        public ECSetCurrentValuesAMI(ECGroupCurrentValuesAMI pGroup) : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CurrentValuesAMI;
        }

        /// <summary>
        /// Each kind of register adds a different number of items: one for cumulative, two for TOU
        /// and CMD, and three for MD and external registers.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            foreach(IECumulativeRegister register in Group.CumulativeRegisters)
                DataItems.Add(register.RegisterItem);

            foreach(IETOURegister register in Group.TOURegisters)
            {
                DataItems.Add(register.RegisterItem);
                DataItems.Add(register.SourceItem);
            }

            foreach(IEMDRegister register in Group.MDRegisters)
            {
                DataItems.Add(register.RegisterItem);
                DataItems.Add(register.SourceItem);
                DataItems.Add(register.TimestampItem);
            }

            foreach (IECMDRegister register in Group.CMDRegisters)
            {
                DataItems.Add(register.RegisterItem);
                DataItems.Add(register.SourceItem);
            }

            foreach (IEExternalRegisterAS230 register in Group.ExternalRegisters)
            {
                DataItems.Add(register.RegisterItem);
                DataItems.Add(register.DescriptionItem);
                DataItems.Add(register.TimestampItem);
            }

        }

        #region Current Values Interface

        public double GetCumulativeRegister(byte pIndex)
        {
            return Group.CumulativeRegisters[pIndex].Register;
        }

        public double GetTOURegister(byte pIndex)
        {
            return Group.TOURegisters[pIndex].Register;
        }

        public byte GetTOUSource(byte pIndex)
        {
            return Group.TOURegisters[pIndex].Source;
        }

        /// <summary>
        /// The label depends only on the set, so set 0 gives "MD 1" for every record in it.
        /// </summary>
        public string GetMDReference(byte pSetIndex, byte pRecordIndex)
        {
            return "MD " + (pSetIndex + 1);
        }

        public double GetMDRegister(byte pSetIndex, byte pRecordIndex)
        {
            return Group.GetMDRegister(pSetIndex, pRecordIndex).Register;
        }

        public byte GetMDSource(byte pSetIndex, byte pRecordIndex)
        {
            return Group.GetMDRegister(pSetIndex, pRecordIndex).Source;
        }

        public string GetMDTimestamp(byte pSetIndex, byte pRecordIndex)
        {
            DateTime timestamp = Group.GetMDRegister(pSetIndex, pRecordIndex).Timestamp;

            // The default timestamp means none was recorded, so a placeholder text is returned.
            // Otherwise the date and time use the current culture's long patterns.
            if (timestamp == EGScheme.DefaultTimestamp)
                return ELCurrentValues.TimestampNotAvailable;
            else
                return timestamp.ToLongDateString() + " " + timestamp.ToLongTimeString();
        }

        public double GetCMDRegister(byte pIndex)
        {
            return Group.CMDRegisters[pIndex].Register;
        }

        public byte GetCMDSource(byte pIndex)
        {
            return Group.CMDRegisters[pIndex].Source;
        }

        /// <summary>
        /// Both numbers are shown one-based: set 0 with index 2 is formatted with 1 and 3.
        /// </summary>
        public string GetExternalReference(byte pSet, byte pIndex)
        {
            return string.Format(ELCurrentValues.ExternalRegisterReference,
                                 pSet + 1, pIndex + 1);
        }

        public double GetExternalRegister(byte pSet, byte pIndex)
        {
            return Group.GetExternalRegister(pSet, pIndex).Register;
        }

        public string GetExternalDescription(byte pSet, byte pIndex)
        {
            return Group.GetExternalRegister(pSet, pIndex).Description;
        }

        public string GetExternalTimestamp(byte pSet, byte pIndex)
        {
            DateTime timestamp = Group.GetExternalRegister(pSet, pIndex).Timestamp;

            if (timestamp == EGScheme.DefaultTimestamp)
                return ELCurrentValues.TimestampNotAvailable;
            else
                return timestamp.ToLongDateString() + " " + timestamp.ToLongTimeString();
        }

        public bool ShowCumulativeRegister(byte pIndex)
        {
            // Cumulative registers carry no source, so the register's own index selects the bit.
            // Index 3 gives mask 8, and the row is shown only if bit 3 of EnabledRegisters is set.
            return (Convert.ToUInt32(1 << pIndex) & EnabledRegisters) != 0;
        }

        public bool ShowTOURegister(byte pIndex)
        {
            // The 255 test comes first and short-circuits, so a register without a source is shown
            // and is never shifted by 255. Otherwise source 5 gives mask 32, which is tested
            // against EnabledRegisters.
            return GetTOUSource(pIndex) == NO_SOURCE || (Convert.ToUInt32(1 << GetTOUSource(pIndex)) & EnabledRegisters) != 0;
        }

        public bool ShowMDRegister(byte pSetIndex, byte pRecordIndex)
        {
            // Applies the same rule as for TOU registers to the source of the MD record at this
            // set and record.
            return GetMDSource(pSetIndex, pRecordIndex) == NO_SOURCE || (Convert.ToUInt32(1 << GetMDSource(pSetIndex, pRecordIndex)) & EnabledRegisters) != 0;
        }

        public bool ShowCMDRegister(byte pIndex)
        {
            return GetCMDSource(pIndex) == NO_SOURCE || (Convert.ToUInt32(1 << GetCMDSource(pIndex)) & EnabledRegisters) != 0;
        }

        #endregion

        #region Report Facilities

        /// <summary>
        /// Without CurrentValues view rights, the report gets only an access-denied text. With
        /// them, three sections are added directly under pReport in this order: cumulative
        /// registers (with totals and rates subsections), MD (with MD and CMD subsections), and
        /// external registers.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            if(EGPMUSecurity.CanView(ENSecurityItem.CurrentValues))
            {
                IEReportSection cumulativeRegistersSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeRegistersSection);
                pReport.AddSubItem(cumulativeRegistersSection);

                IEReportSection cumulativeTotals = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeTotalsSubSection);
                cumulativeRegistersSection.AddSubItem(cumulativeTotals);

                IEReportTable cumulativeTable = EGScheme.Factory.NewReportTable(false, false);
                cumulativeTotals.AddSubItem(cumulativeTable);
                cumulativeTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
                cumulativeTable.AddColumn(ELCurrentValues.SourceColumnHeader);

                // The source column names each cumulative register from its own index, because
                // these registers carry no source.
                for (byte index = 0; index < Group.MaximumCumulativeRegisters; ++index)
                {
                    if (ShowCumulativeRegister(index))
                    {
                        IEReportRow row = cumulativeTable.AddRow();
                        // "N3" gives three decimals with group separators, for example 1234.5
                        // becomes "1,234.500" in an English culture.
                        row[0].Value = GetCumulativeRegister(index).ToString("N3");
                        row[1].Value = RegisterToString(index, true);
                    }
                }

                IEReportSection ratesSection = EGScheme.Factory.NewReportSection(ELCurrentValues.RatesSubSection);
                cumulativeRegistersSection.AddSubItem(ratesSection);

                IEReportTable rateTable = EGScheme.Factory.NewReportTable(false, false);
                ratesSection.AddSubItem(rateTable);
                rateTable.AddColumn(ELCurrentValues.IndexColumnHeader);
                rateTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
                rateTable.AddColumn(ELCurrentValues.SourceColumnHeader);

                // The loop runs up to the fixed cap of eight, not up to the group's count.
                for (byte index = 0; index < MaximumTOURegistersToShow; ++index)
                {
                    if (ShowTOURegister(index))
                    {
                        IEReportRow row = rateTable.AddRow();
                        row[0].Value = String.Format(ELCurrentValues.TOURateName, index + 1);
                        row[1].Value = GetTOURegister(index).ToString("N3");
                        // Passing true selects the same name list that cumulative registers use.
                        row[2].Value = RegisterToString(GetTOUSource(index), true);
                    }
                }

                IEReportSection mdSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSection);
                pReport.AddSubItem(mdSection);

                IEReportSection mdSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.MaximumDemandsSubSection);
                mdSection.AddSubItem(mdSubSection);

                IEReportTable mdTable = EGScheme.Factory.NewReportTable(false, false);
                mdSubSection.AddSubItem(mdTable);
                mdTable.AddColumn(ELCurrentValues.IndexColumnHeader);
                mdTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
                mdTable.AddColumn(ELCurrentValues.SourceColumnHeader);
                mdTable.AddColumn(ELCurrentValues.TimestampColumnHeader);

                for (byte setIndex = 0; setIndex < Group.MaximumMDSets; ++setIndex)
                {
                    // Add an empty row to separate set values
                    if (setIndex > 0)
                        mdTable.AddRow();

                    // The separator row is added before the records are tested, so a later set
                    // whose records are all hidden still shows as one blank row.
                    for (byte recordIndex = 0; recordIndex < Group.MaximumMDRecordsPerSet; ++recordIndex)
                    {
                        if (ShowMDRegister(setIndex, recordIndex))
                        {
                            IEReportRow row = mdTable.AddRow();
                            row[0].Value = GetMDReference(setIndex, recordIndex);
                            row[1].Value = GetMDRegister(setIndex, recordIndex).ToString("N3");
                            // Demand registers pass false and so get the second list of names.
                            row[2].Value = RegisterToString(GetMDSource(setIndex, recordIndex), false);
                            row[3].Value = GetMDTimestamp(setIndex, recordIndex);
                        }
                    }
                }

                IEReportSection cmdSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.CumulativeMaximumDemandsSubSection);
                mdSection.AddSubItem(cmdSubSection);

                IEReportTable cmdTable = EGScheme.Factory.NewReportTable(false, false);
                cmdSubSection.AddSubItem(cmdTable);
                cmdTable.AddColumn(ELCurrentValues.IndexColumnHeader);
                cmdTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
                cmdTable.AddColumn(ELCurrentValues.SourceColumnHeader);

                // CMD rows are labelled through CMDName with a one-based number and use the same
                // source names as MD rows.
                for (byte index = 0; index < Group.MaximumCMDRegisters; ++index)
                {
                    if (ShowCMDRegister(index))
                    {
                        IEReportRow row = cmdTable.AddRow();
                        row[0].Value = String.Format(ELCurrentValues.CMDName, index + 1);
                        row[1].Value = GetCMDRegister(index).ToString("N3");
                        row[2].Value = RegisterToString(GetCMDSource(index), false);
                    }
                }

                IEReportSection externalSubSection = EGScheme.Factory.NewReportSection(ELCurrentValues.ExternalRegistersSection);
                pReport.AddSubItem(externalSubSection);

                IEReportTable externalTable = EGScheme.Factory.NewReportTable(false, false);
                externalSubSection.AddSubItem(externalTable);
                externalTable.AddColumn(ELCurrentValues.IndexColumnHeader);
                externalTable.AddColumn(ELCurrentValues.ValueColumnHeader, ENReportTextJustification.Right);
                externalTable.AddColumn(ELCurrentValues.SourceColumnHeader);
                externalTable.AddColumn(ELCurrentValues.TimestampColumnHeader);

                for (byte setIndex = 0; setIndex < Group.MaximumExternalRegisterSets; ++setIndex)
                {
                    // Add an empty row to separate set values
                    if (setIndex > 0)
                        externalTable.AddRow();

                    // External records are not filtered by any Show test, so every set and
                    // position up to the group's maxima gets a row.
                    for (byte recordIndex = 0; recordIndex < Group.MaximumExternalRegistersPerSet; ++recordIndex)
                    {
                        IEReportRow row = externalTable.AddRow();
                        row[0].Value = GetExternalReference(setIndex, recordIndex);
                        row[1].Value = GetExternalRegister(setIndex, recordIndex).ToString("N3");
                        // The third column, headed as the source column, receives the register's
                        // description text.
                        row[2].Value = GetExternalDescription(setIndex, recordIndex);
                        row[3].Value = GetExternalTimestamp(setIndex, recordIndex);
                    }
                }
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELCurrentValues.AccessDenied));
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Maps a number to a register name from one of two lists, chosen by pIsCumulative. Both
        /// lists cover 0 to 6, 14, 15 and NO_SOURCE.
        /// </summary>
        public string RegisterToString(int pIndex, bool pIsCumulative)
        {
            if (pIsCumulative)
            {
                switch (pIndex)
                {
                    // Import Wh
                    case 0:
                        return ELCurrentValues.RegisterImportWh;
                    // Export Wh
                    case 1:
                        return ELCurrentValues.RegisterExportWh;
                    // Q1 varh
                    case 2:
                        return ELCurrentValues.RegisterQ1varh;
                    // Q2 varh
                    case 3:
                        return ELCurrentValues.RegisterQ2varh;
                    // Q3 varh
                    case 4:
                        return ELCurrentValues.RegisterQ3varh;
                    // Q4 varh
                    case 5:
                        return ELCurrentValues.RegisterQ4varh;
                    // VAh
                    case 6:
                        return ELCurrentValues.RegisterVAh1;

                    case 14:
                        return ELCurrentValues.RegisterImportvarh;

                    case 15:
                        return ELCurrentValues.RegisterExportvarh;

                    case NO_SOURCE:
                        return ELCurrentValues.RegisterNoSource;
                }
            }
            else
            {
                switch (pIndex)
                {
                    // Import
                    case 0:
                        return ELCurrentValues.RegisterImportW;
                    // Export
                    case 1:
                        return ELCurrentValues.RegisterExportW;
                    // Q1
                    case 2:
                        return ELCurrentValues.RegisterQ1var;
                    // Q2
                    case 3:
                        return ELCurrentValues.RegisterQ2var;
                    // Q3
                    case 4:
                        return ELCurrentValues.RegisterQ3var;
                    // Q4
                    case 5:
                        return ELCurrentValues.RegisterQ4var;
                    // VA
                    case 6:
                        return ELCurrentValues.RegisterVA1;

                    case 14:
                        return ELCurrentValues.RegisterImportvar;

                    case 15:
                        return ELCurrentValues.RegisterExportvar;

                    case NO_SOURCE:
                        return ELCurrentValues.RegisterNoSource;
                }
            }

            // Any other number, such as 7 to 13 or 16, falls through both switches and yields an
            // empty string.
            return "";
        }

        #endregion

        #region Properties

        public bool HasExternalRegisterData
        {
            // Only the first external register is checked. An empty list gives false without
            // indexing into it.
            get { return (Group.ExternalRegisters.Count > 0 && Group.ExternalRegisters[0].RegisterItem.HasValue); }
        }

        public byte MaximumTOURegistersToShow
        {
            get { return MAXIMUM_TOU_REGISTERS_TO_SHOW; }
        }

        #endregion
    }
}
