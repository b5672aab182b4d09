/*
 * Provides the shared tariff and display-sequence settings layer between its callers and a group
 * object (ETGroup) that owns the stored items. Most display-list editing is forwarded straight to
 * the group. Dropdown contents are built here by testing candidate sources and display IDs against
 * the EnabledRegisters bit set, so what can be picked follows which registers are on. Customer
 * defined registers are stored as bit fields in group items and decoded back into ordered source
 * pairs. The tariff checksum is rebuilt from the FLAG data of the items registered in
 * InitialiseDataItems, and PopulateReport writes sources, customer defined registers, display
 * sequences and that checksum into a report.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Generic over the group type, so Group exposes the display sequence lists, checksum item and
    /// limits used throughout. This class declares no instance fields; all state lives in the group
    /// or the base class. A concrete subclass must supply TariffChecksumCodes and InOBISMode, and
    /// it can override IsDisplayIDValid and DoDisplaySubReport to widen the display IDs offered or
    /// add report content.
    /// </summary>
    public abstract class ECSetA1120TariffAndDisplayBase<ETGroup>
        : ECSetPolyphaseTariffAndSourceBase<ETGroup>, IESetA1120TariffAndDisplayBase
        where ETGroup : ECGroupA1120TariffAndDisplayBase
    {
        #region ======> Fields and Constants <=====

        //- ID for the "general data" display sequence
        private const byte SEL_GENERAL = 0;

        //- ID for the "max demand" display sequence
        private const byte SEL_MAX_DEMAND = 1;

        //- ID for the "instrumentation" display sequence
        private const byte SEL_INSTRUMENTATION = 2;

        //- ID for the "security" display sequence
        private const byte SEL_SECURITY = 3;

        //- ID for the "event timestamps" display sequence
        private const byte SEL_EVENT_TIMESTAMPS = 4;

        //- ID for the "historical general data" display sequence
        private const byte SEL_HISTORICAL_GENERAL = 5;

        //- ID for the "historical max demand" display sequence
        private const byte SEL_HISTORICAL_MAX_DEMAND = 6;

        //- ID for the "historical security" display sequence
        private const byte SEL_HISTORICAL_SECURITY = 7;

        //- ID for the "daily general data" display sequence
        private const byte SEL_DAILY_GENERAL = 8;

        //- ID for the "daily max demand" display sequence
        private const byte SEL_DAILY_MAX_DEMAND = 9;

        //- Enabled register bits
        private const ulong REG_IMPORTWH = 1;
        /// <summary>
        /// Each REG_ value is a single bit of EnabledRegisters: the values 1, 2, 4 up to 128 are
        /// bits 0 to 7. Every test in this class uses (EnabledRegisters &amp; REG_x) &gt; 0 or !=
        /// 0, so any nonzero result counts as the register being on. The per-phase and customer
        /// defined registers are tested with MASK_ constants instead of these.
        /// </summary>
        private const ulong REG_EXPORTWH = 2;
        private const ulong REG_QVARH_1 = 4;
        private const ulong REG_QVARH_2 = 8;
        private const ulong REG_QVARH_3 = 16;
        private const ulong REG_QVARH_4 = 32;
        private const ulong REG_VAH_1 = 64;
        private const ulong REG_VAH_2 = 128;

        //- The range of meter types whose tariff checksum may not be shared with other meter types
        private const ENMeterType FIRST_SEPARATE_CHECKSUM_METER_TYPE = (ENMeterType)92;
        /// <summary>
        /// Inclusive upper bound paired with FIRST_SEPARATE_CHECKSUM_METER_TYPE. CalculateTariffCRC
        /// only checks whether each meter type lies in 92..105 or outside it; a scheme whose types
        /// are all inside, or all outside, can still share a checksum, but a scheme mixing the two
        /// cannot.
        /// </summary>
        private const ENMeterType LAST_SEPARATE_CHECKSUM_METER_TYPE = (ENMeterType)105;

        //- Comms method used when building the data for the tariff checksum
        private const ENCommsMethod TARIFF_CRC_COMMS_METHOD = (ENCommsMethod)1;

        #endregion

        #region ======> Abstract Properties <=====

        //- The data block codes that make up the tariff checksum
        protected abstract string[] TariffChecksumCodes
        {
            // CalculateTariffCRC extracts one block per code and passes each to the tariff
            // calculator in array order, so this array decides both which blocks make up the
            // checksum and the order they are fed in.
            get;
        }

        //- Whether the display sequences are shown with OBIS text
        public abstract bool InOBISMode
        {
            // Controls the report layout: when true, PopulateReport adds an OBIS text column to
            // each channel table and fills it from each item's OBISText; when false each table has
            // only the display index column.
            get;
            set;
        }

        #endregion

        #region ======> Constructors <=====

        /// <summary>
        /// Ownership of the group stays with the base class; this layer only reads and writes
        /// through the Group property.
        /// </summary>
        protected ECSetA1120TariffAndDisplayBase(ETGroup pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region ======> Methods <=====

        //- Get the description corresponding to a display channel (Automatic, manual or utility)
        private string GetChannelDescription(byte pChannel)
        {
            // Channel numbers 0, 1 and 2 map to the automatic, manual and utility headers. Any
            // other number gets the unknown header rather than an error, so a group reporting more
            // than three channels still produces a titled section for each.
            switch (pChannel)
            {
                case 0:
                {
                    return ELTariff.AutomaticHeader;
                }

                case 1:
                {
                    return ELTariff.ManualHeader;
                }

                case 2:
                {
                    return ELTariff.UtilityHeader;
                }

                default:
                {
                    return ELTariff.UnknownHeader;
                }
            }
        }

        /// <summary>
        /// Empty hook. PopulateReport calls it with the display section after every channel
        /// subsection has been added and before the checksum section, so a subclass override
        /// appends its content at the end of the display part of the report.
        /// </summary>
        protected virtual void DoDisplaySubReport(IEReportSection pReport)
        {
        }

        //- Get the name of a max demand source
        protected string GetMDDescription(int pMD)
        {
            // pMD is 1-based: MD 1 reads MDSources[0]. The text is the MD name formatted with that
            // number, a colon and space, then the name of the stored source after casting it to
            // the MD source enum. GetAvailableSources calls this with i + 1 for each visible MD
            // source.
            return string.Format(ELTariff.MDName, pMD) + ": " +
                EGTariff.Name((ENA1120MDSources)MDSources[pMD - 1].Source);
        }

        //- Get the name of a TOU source
        protected string GetRateDescription(int pTOU)
        {
            // Same pattern as GetMDDescription for rates: pTOU is 1-based, so rate 3 reads
            // TOUSources[2], and the stored source is named through the TOU source enum.
            return string.Format(ELTariff.RateName, pTOU) + ": " +
                EGTariff.Name((ENA1120TOUSources)TOUSources[pTOU - 1].Source);
        }

        /// <summary>
        /// The DataItems list filled here is what CalculateTariffCRC passes to GetFLAGDataToWrite,
        /// so an item that is neither added here nor by the base cannot contribute to the generated
        /// data or the tariff checksum.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The base items are added first, so they precede every item added below in DataItems.
            base.InitialiseDataItems();
            DataItems.Add(Group.CustomerDefinedRegister1Source);
            DataItems.Add(Group.CustomerDefinedRegister2Source);
            DataItems.Add(Group.TariffCRCItem);
            DataItems.Add(Group.ProcWriteDummyDisplayItem);
            DataItems.Add(Group.ProcWriteDummyDisplayIDItem);

            // For each channel 0 to MaximumChannels - 1, every sequence entry registers both its
            // definition item and its ID item. The misc and sourced register sequences below
            // register only their definition items.
            for (byte i = 0; i < Group.MaximumChannels; i++)
            {
                foreach (IEA1120DisplaySequenceItem myItem in Group.DisplaySequenceItemLists[i])
                {
                    DataItems.Add(myItem.DisplayDefinitionItem);
                    DataItems.Add(myItem.DisplayIDItem);
                }
            }

            foreach (IEA1120DisplaySequenceItem myItem in Group.MiscDisplaySequence)
            {
                DataItems.Add(myItem.DisplayDefinitionItem);
            }

            foreach (IEA1120DisplaySequenceItem myItem in Group.SourcedRegisterSequence)
            {
                DataItems.Add(myItem.DisplayDefinitionItem);
            }
        }

        //- Add a display format to a selection list
        private void AddDisplaySelection(List<IESelection<ESA1120Display>> pList, ENA1120DisplayDefaults pDisplayID)
        {
            // Adds the entry with no check at all. The selection builders use this for display IDs
            // that do not depend on enabled registers and AddValidDisplaySelection for those that
            // do.
            pList.Add(new ESA1120Display(pDisplayID).AsSelection);
        }

        //- Add a display format to a selection list, if it is valid for the current settings
        private void AddValidDisplaySelection(List<IESelection<ESA1120Display>> pList, ENA1120DisplayDefaults pDisplayID)
        {
            // The filter goes through the virtual IsDisplayIDValid, so a subclass override changes
            // which entries every list built by GetDisplayFormatSelections offers.
            if (IsDisplayIDValid(pDisplayID))
            {
                AddDisplaySelection(pList, pDisplayID);
            }
        }

        #endregion

        #region ======> IESetA1120TariffAndDisplayBase Members <=====

        #region ======> Properties <=====

        #region Read

        //- Add an item to the display sequence of a channel
        public IEA1120DisplayHelperItem AddDisplayItem(byte pChannel, ENA1120DisplayDefaults pDisplayID)
        {
            // Pure delegation: the group creates and places the new item and returns its helper;
            // no validity check against IsDisplayIDValid is made here.
            return Group.AddDisplayItem(pChannel, pDisplayID);
        }

        //- Calculate the tariff checksum, provided it is the same for all meter types of the scheme
        public override void CalculateTariffCRC()
        {
            // Nothing is recomputed while ChecksumHoldoff is set, while the group is being read,
            // or when there is no page or scheme. In those cases TariffCRCItem and
            // TariffCRCIsUnique keep whatever values they already had.
            if (!ChecksumHoldoff && Group != null && !Group.IsInReading && Group.Page != null && Group.Page.Scheme != null)
            {
                IEMeterTypeList myMeterTypes = Group.Page.Scheme.GetMeterTypes();
                // Zero means no display terminator has been recorded yet.
                byte myDisplayTerminator = 0;
                bool myHasSeparateType = false;
                bool myHasOtherType = false;

                // Start by assuming one checksum is shared by every meter type; the checks below
                // can only turn this off.
                Group.TariffCRCIsUnique = true;
                foreach (IEFLAGMeterType myMeterType in myMeterTypes.FLAG)
                {
                    // Display terminators must agree across the FLAG meter types. Trace with
                    // terminators 5, 5, 7: the first records 5, the second matches, the third
                    // differs while 5 is recorded, so the checksum is marked not unique and its
                    // value zeroed. A type with terminator 0 seen before any nonzero one is passed
                    // over, but a 0 after a recorded 5 counts as a mismatch.
                    if (myMeterType.Definition.DisplayTerminator != myDisplayTerminator)
                    {
                        if (myDisplayTerminator == 0)
                        {
                            myDisplayTerminator = myMeterType.Definition.DisplayTerminator;
                        }
                        else
                        {
                            Group.TariffCRCIsUnique = false;
                            Group.TariffCRCItem.Value = 0;
                            // Leaving the loop early can leave myHasSeparateType and
                            // myHasOtherType incomplete; that does not matter because uniqueness
                            // is already false and the later blocks both require it to be true.
                            break;
                        }
                    }

                    // Each type is only classed as inside or outside the separate-checksum range;
                    // what matters below is whether both kinds were seen.
                    if (myMeterType.MeterType >= FIRST_SEPARATE_CHECKSUM_METER_TYPE &&
                        myMeterType.MeterType <= LAST_SEPARATE_CHECKSUM_METER_TYPE)
                    {
                        myHasSeparateType = true;
                    }
                    else
                    {
                        myHasOtherType = true;
                    }
                }

                // A mix of types from inside and outside the range cannot share a checksum: for
                // example types 92 and 10 in one scheme give a zeroed, non-unique result. All
                // types inside, or all outside, leave the result unique.
                if (Group.TariffCRCIsUnique && myHasSeparateType && myHasOtherType)
                {
                    Group.TariffCRCIsUnique = false;
                    Group.TariffCRCItem.Value = 0;
                }

                // With no meter types at all the flag stays true but TariffCRCItem is left
                // untouched, because there is no type to generate data for.
                if (Group.TariffCRCIsUnique && myMeterTypes.Count > 0)
                {
                    List<ENCommsMethod> myCommsMethods = new List<ENCommsMethod>();
                    // The data is requested for the single comms method TARIFF_CRC_COMMS_METHOD,
                    // supplied as a one-entry list.
                    myCommsMethods.Add(TARIFF_CRC_COMMS_METHOD);

                    ECTariffCalculator myCalculator = new ECTariffCalculator(ENTariffCalculatorMethod.Normal);
                    IEFLAGDataSetCompatibleList myDataSets = EGScheme.Factory.NewFLAGDataSetCompatibleList();
                    // Since the checks above found one terminator and no mix across the range, the
                    // data is generated once, for the first FLAG meter type, from this set's
                    // DataItems and set type, into myDataSets.
                    EGScheme.Manager.GetFLAGDataToWrite(myMeterTypes.FLAG[0], myDataSets, DataItems, GetSetType(), myCommsMethods);

                    // Each code's block is pulled out of the generated data sets and passed to the
                    // calculator in TariffChecksumCodes order; the final CRC becomes the new
                    // TariffCRCItem value.
                    foreach (string myCode in TariffChecksumCodes)
                    {
                        myCalculator.Update(EGScheme.Manager.ExtractFLAGBlockData(myDataSets, myCode));
                    }
                    Group.TariffCRCItem.Value = myCalculator.CRC;
                }
            }
        }

        //-	Get the list of non-categorised registers
        public override List<IESelection<int>> GetAvailableSources()
        {
            // TOU sources get values 1 to N and MD sources 1000 plus 1 to M, so one int identifies
            // both kinds. With 8 visible TOU and 4 visible MD sources the values are 1 to 8 and
            // 1001 to 1004. Each entry's text comes from GetRateDescription or GetMDDescription
            // with the same 1-based number.
            List<IESelection<int>> mySources = new List<IESelection<int>>();

            for (int i = 0; i < Group.MaximumVisibleTOUSources; i++)
            {
                mySources.Add(EGFwk.Factory.NewSelection<int>(GetRateDescription(i + 1), i + 1));
            }

            for (int i = 0; i < Group.MaximumVisibleMDSources; i++)
            {
                mySources.Add(EGFwk.Factory.NewSelection<int>(GetMDDescription(i + 1), 1000 + i + 1));
            }

            return mySources;
        }

        //-	Get the selection list for the Customer Defined 1 Source 2 dropdown list
        public List<IESelection<byte>> GetCDSource2Selections(ENA1120TOUSources pSource1)
        {
            // The list always begins with the 255 'nothing' entry, so choosing no second source is
            // possible. Only sources from the same family as pSource1 follow, leaving out pSource1
            // itself and any whose register bit is off. A first source outside the families below,
            // such as NotUsed or a customer defined source, yields just the 'nothing' entry.
            List<IESelection<byte>> myMenuItems = new List<IESelection<byte>>();

            myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNothing, 255));

            switch (pSource1)
            {
                //- This is a "Secondary" source
                case ENA1120TOUSources.ImportWh:
                case ENA1120TOUSources.ExportWh:
                case ENA1120TOUSources.ImportWhPhaseA:
                case ENA1120TOUSources.ImportWhPhaseB:
                case ENA1120TOUSources.ImportWhPhaseC:
                case ENA1120TOUSources.ExportWhPhaseA:
                case ENA1120TOUSources.ExportWhPhaseB:
                case ENA1120TOUSources.ExportWhPhaseC:
                {
                    // Whole-meter import and export are gated by REG_ bits, the six phase
                    // registers by the MASK_ constants. Example: pSource1 ImportWhPhaseA with
                    // every register enabled gives nothing, ImportWh, ExportWh and the five other
                    // phase entries, in the fixed order below.
                    if ((pSource1 != ENA1120TOUSources.ImportWh) &&
                       ((EnabledRegisters & REG_IMPORTWH) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                    }
                    if ((pSource1 != ENA1120TOUSources.ExportWh) &&
                       ((EnabledRegisters & REG_EXPORTWH) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                    }
                    if ((pSource1 != ENA1120TOUSources.ImportWhPhaseA) &&
                       ((EnabledRegisters & MASK_IMPORT_A) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseA, (byte)ENA1120TOUSources.ImportWhPhaseA));
                    }
                    if ((pSource1 != ENA1120TOUSources.ImportWhPhaseB) &&
                       ((EnabledRegisters & MASK_IMPORT_B) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseB, (byte)ENA1120TOUSources.ImportWhPhaseB));
                    }
                    if ((pSource1 != ENA1120TOUSources.ImportWhPhaseC) &&
                       ((EnabledRegisters & MASK_IMPORT_C) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseC, (byte)ENA1120TOUSources.ImportWhPhaseC));
                    }
                    if ((pSource1 != ENA1120TOUSources.ExportWhPhaseA) &&
                       ((EnabledRegisters & MASK_EXPORT_A) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseA, (byte)ENA1120TOUSources.ExportWhPhaseA));
                    }
                    if ((pSource1 != ENA1120TOUSources.ExportWhPhaseB) &&
                       ((EnabledRegisters & MASK_EXPORT_B) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseB, (byte)ENA1120TOUSources.ExportWhPhaseB));
                    }
                    if ((pSource1 != ENA1120TOUSources.ExportWhPhaseC) &&
                       ((EnabledRegisters & MASK_EXPORT_C) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseC, (byte)ENA1120TOUSources.ExportWhPhaseC));
                    }
                    break;
                }

                // The four reactive quadrant sources pair only with each other, each gated by its
                // own REG_QVARH bit; with all four enabled, a first source Q2Varh yields nothing,
                // Q1Varh, Q3Varh and Q4Varh.
                case ENA1120TOUSources.Q1Varh:
                case ENA1120TOUSources.Q2Varh:
                case ENA1120TOUSources.Q3Varh:
                case ENA1120TOUSources.Q4Varh:
                {
                    if ((pSource1 != ENA1120TOUSources.Q1Varh) &&
                       ((EnabledRegisters & REG_QVARH_1) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q2Varh) &&
                       ((EnabledRegisters & REG_QVARH_2) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q3Varh) &&
                       ((EnabledRegisters & REG_QVARH_3) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                    }
                    if ((pSource1 != ENA1120TOUSources.Q4Varh) &&
                       ((EnabledRegisters & REG_QVARH_4) > 0))
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                    }
                    break;
                }

                // Vah1 and Vah2 pair only with each other, so each of these two cases adds at most
                // one entry beyond 'nothing'.
                case ENA1120TOUSources.Vah1:
                {
                    if ((EnabledRegisters & REG_VAH_2) > 0)
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                    }
                    break;
                }

                case ENA1120TOUSources.Vah2:
                {
                    if ((EnabledRegisters & REG_VAH_1) > 0)
                    {
                        myMenuItems.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                    }
                    break;
                }
            }
            return myMenuItems;
        }

        //-	Get the selection list for the basic display formats
        public List<IESelection<ESA1120Display>> GetDisplayFormatSelections(byte pSelection, byte pChannel)
        {
            // pSelection takes the values of the SEL_ constants that DisplayFormatSelectionTypes
            // hands out (0 general up to 9 daily max demand). Any other value falls through the
            // switch and returns an empty list. pChannel only affects the general data case.
            List<IESelection<ESA1120Display>> mySource = new List<IESelection<ESA1120Display>>();

            switch (pSelection)
            {
                // General data
                case 0:
                {
                    // Time and date are added unconditionally; the cumulative entries after them
                    // go through IsDisplayIDValid and drop out when the matching register is off.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CurrentTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CurrentDate);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeImportWh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeExportWh);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeQ1varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeQ2varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeQ3varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeQ4varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeVAh1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeVAh2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeImportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeImportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeImportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeExportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeExportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeExportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeCD1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeCD2);

                    // Rising demand entries follow the same register gating as the cumulative ones
                    // above; IsDisplayIDValid groups each rising demand ID with its cumulative
                    // counterpart under one register bit.
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandImportW);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandExportW);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandQ1var);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandQ2var);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandQ3var);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandQ4var);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandVA1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandVA2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandImportWPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandImportWPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandImportWPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandExportWPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandExportWPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandExportWPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandCD1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.RisingDemandCD2);

                    // The eight TOU displays are offered regardless of which registers are
                    // enabled.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU1);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU2);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU3);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU4);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU5);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU6);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU7);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TOU8);

                    // Of these three, the base IsDisplayIDValid lists only GSM signal strength as
                    // valid. WAN and HAN, like the external register entries, the user interface
                    // message and net consumption below, are returned false by the base and appear
                    // only if a subclass override accepts them.
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.GSMSignalStrength);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.WANSignalStrength);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HANSignalStrength);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.SegmentTest);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet1Register1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet1Register2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet1Register3);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet1Register4);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet2Register1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet2Register2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet2Register3);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet2Register4);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet3Register1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet3Register2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet3Register3);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.ExternalRegisterSet3Register4);
                    // The user interface message entry is considered only for channel 2, the one
                    // GetChannelDescription titles with the utility header.
                    if (pChannel == 2)
                    {
                        AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.UserInterfaceMessage1);
                    }
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.NetConsumption);

                    break;
                }

                // Max demand
                case 1:
                {
                    // Each of the four max demand blocks adds cumulative, value, time and date
                    // entries with no filtering; IsDisplayIDValid also lists all sixteen of these
                    // IDs as valid.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeMaximumDemand1);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand1Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand1Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand1Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeMaximumDemand2);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand2Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand2Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand2Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeMaximumDemand3);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand3Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand3Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand3Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CumulativeMaximumDemand4);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand4Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand4Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MaximumDemand4Date);

                    break;
                }

                // Instrumentation
                case 2:
                {
                    // Instrumentation entries are all added unconditionally.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.VRMSPhaseA);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.VRMSPhaseB);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.VRMSPhaseC);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.IRMSPhaseA);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.IRMSPhaseB);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.IRMSPhaseC);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.WattsPhaseA);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.WattsPhaseB);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.WattsPhaseC);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.WattsSystem);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseAnglePhaseA);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseAnglePhaseB);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseAnglePhaseC);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseRotation);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFactorPhaseA);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFactorPhaseB);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFactorPhaseC);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFactorSystem);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.Frequency);

                    break;
                }

                // Security
                case 3:
                {
                    // Only the battery-life and invalid-password counts are filtered. The base
                    // IsDisplayIDValid does not list either, so they are dropped unless a subclass
                    // accepts them.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ReverseRunEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseFailureEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFailEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ProgrammingEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CTRatioProgrammingEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MainCoverEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TerminalCoverEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.BillingEventCount);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventCount);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventCount);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.InServiceHours);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.EstimatedBatteryLife);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CTRatio);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ActiveTariffChecksum);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.DeferredTariffChecksum);

                    break;
                }

                // Event timestamps
                case 4:
                {
                    // Every timestamp pair is added unconditionally except the battery-life and
                    // invalid-password ones, which pass through the same filter as their counts.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ReverseRunTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ReverseRunDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseFailureTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PhaseFailureDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFailTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.PowerFailDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ProgrammingTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.ProgrammingDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CTRatioProgrammingTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.CTRatioProgrammingDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MainCoverTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.MainCoverDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TerminalCoverTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.TerminalCoverDate);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.BillingTime);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.BillingDate);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventTime);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InternalBatteryLifeExceededWarningEventDate);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventTime);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.InvalidPasswordAccessAttemptEventDate);
                    break;
                }

                // Historical general data
                case 5:
                {
                    // These go through IsDisplayIDValid, where the base passes only the
                    // whole-meter import, export, quadrant, VAh and customer defined IDs, each by
                    // its register bit; the historical phase IDs are not listed there and return
                    // false.
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeImportWh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeExportWh);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeQ1varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeQ2varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeQ3varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeQ4varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeVAh1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeVAh2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeImportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeExportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeCD1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeCD2);

                    // Historical TOU entries are added without filtering.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU1);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU2);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU3);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU4);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU5);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU6);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU7);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTOU8);

                    break;
                }

                // Historical max demand
                case 6:
                {
                    // Historical max demand entries are added without filtering, matching their
                    // always-valid listing in IsDisplayIDValid.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand1Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand1Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand1Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand2Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand2Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand2Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand3Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand3Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand3Date);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand4Value);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand4Time);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMaximumDemand4Date);

                    break;
                }

                // Historical security
                case 7:
                {
                    // Same shape as the current security case: all counts are unfiltered except
                    // the battery-life and invalid-password ones.
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalReverseRunEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalPowerFailEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalProgrammingEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalMainCoverEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalBillingEventCount);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalInternalBatteryLifeExceededWarningEventCount);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalInvalidPasswordAccessAttemptEventCount);

                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalInServiceHours);
                    AddDisplaySelection(mySource, ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife);

                    break;
                }

                // Daily general data
                case 8:
                {
                    // Every daily entry is filtered, and the base IsDisplayIDValid returns false
                    // for all daily IDs, so this case yields an empty list unless a subclass
                    // accepts them; DisplayFormatSelectionTypes also hides this kind in that case.
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeImportWh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeExportWh);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeQ1varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeQ2varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeQ3varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeQ4varh);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeVAh1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeVAh2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeImportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseA);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseB);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeExportWhPhaseC);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeCD1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeCD2);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU3);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU4);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU5);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU6);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU7);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyTOU8);

                    break;
                }

                // Daily max demand
                case 9:
                {
                    // As with daily general data, all daily max demand entries depend on an
                    // override of IsDisplayIDValid to appear.
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand1Value);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand1Time);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand1Date);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand2Value);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand2Time);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand2Date);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand3Value);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand3Time);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand3Date);

                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand4Value);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand4Time);
                    AddValidDisplaySelection(mySource, ENA1120DisplayDefaults.DailyMaximumDemand4Date);

                    break;
                }
            }

            return mySource;
        }

        //- Move a display item up or down its list
        public void MoveDisplayItem(byte pChannel, bool pMoveDown, IEA1120DisplayHelperItem pItem)
        {
            // Reordering is done entirely by the group; this set adds no checks of its own.
            Group.MoveDisplayItem(pChannel, pMoveDown, pItem);
        }

        //- Paste display items of a particular channel on to the end of its current list
        //- Return the list of items actually pasted.
        public List<IEA1120DisplayHelperItem> PasteDisplayItems(byte pChannel, List<IEA1120DisplayHelperItem> pClipboard)
        {
            // The group decides which clipboard items are accepted and returns those; nothing is
            // filtered here.
            return Group.PasteDisplayItems(pChannel, pClipboard);
        }

        //- Write the register sources, customer defined registers, display sequences and checksum to the report
        public override void PopulateReport(IEReportSection pReport)
        {
            // Without view rights for tariff settings, the report gets only an access denied text
            // and none of the sections below.
            if (EGPMUSecurity.CanView(ENSecurityItem.Tariff))
            {
                IEReportSection mySourcesSection = EGScheme.Factory.NewReportSection(ELTariff.RegisterSourcesSection);
                pReport.AddSubItem(mySourcesSection);

                IEReportTable myTOUTable = EGScheme.Factory.NewReportTable(false, false);
                myTOUTable.AddColumn(ELTariff.RateHeader);
                myTOUTable.AddColumn(ELTariff.SourceHeader);
                // TOU sources holding 255 are unused and get no row. Row labels come from each
                // source's own Index plus one rather than from the row position.
                foreach (IETOUSource myTOUSource in TOUSources)
                {
                    if (myTOUSource.Source != 255)
                    {
                        IEReportRow myRow = myTOUTable.AddRow();
                        myRow[0].Value = ELTariff.RateHeader + " " + (myTOUSource.Index + 1);
                        myRow[1].Value = EGTariff.Name((ENA1120TOUSources)myTOUSource.Source);
                    }
                }
                mySourcesSection.AddSubItem(myTOUTable);
                // An empty text item separates the TOU table from the MD table inside the register
                // sources section.
                mySourcesSection.AddSubItem(EGScheme.Factory.NewReportText());

                IEReportTable myMDTable = EGScheme.Factory.NewReportTable(false, false);
                myMDTable.AddColumn(ELTariff.MDHeader);
                myMDTable.AddColumn(ELTariff.SourceHeader);
                foreach (IEMDSource myMDSource in MDSources)
                {
                    // As with TOU sources, 255 marks an unused MD source, which is left out of the
                    // table.
                    if (myMDSource.Source != 255)
                    {
                        IEReportRow myRow = myMDTable.AddRow();
                        myRow[0].Value = ELTariff.MDHeader + " " + (myMDSource.Index + 1);
                        myRow[1].Value = EGTariff.Name((ENA1120MDSources)myMDSource.Source);
                    }
                }
                mySourcesSection.AddSubItem(myMDTable);

                IEReportSection myCDSection = EGScheme.Factory.NewReportSection(ELTariff.CustomerDefinedSection);
                pReport.AddSubItem(myCDSection);
                IEReportSettingsTable myCDTable = EGScheme.Factory.NewReportSettingsTable("", "");
                myCDSection.AddSubItem(myCDTable);

                // The second source is appended after ' + ' only when both are in use; a single
                // source gives just its name, and no source gives the name of NotUsed.
                string myCD1Text = EGTariff.Name(CustomerDefined1Source1);
                if (CustomerDefined1Source1 != ENA1120TOUSources.NotUsed && CustomerDefined1Source2 != ENA1120TOUSources.NotUsed)
                {
                    myCD1Text = myCD1Text + " + " + EGTariff.Name(CustomerDefined1Source2);
                }
                string myCD2Text = EGTariff.Name(CustomerDefined2Source1);
                if (CustomerDefined2Source1 != ENA1120TOUSources.NotUsed && CustomerDefined2Source2 != ENA1120TOUSources.NotUsed)
                {
                    myCD2Text = myCD2Text + " + " + EGTariff.Name(CustomerDefined2Source2);
                }
                myCDTable.AddRow(ELTariff.CustomerDefined1Label, myCD1Text);
                myCDTable.AddRow(ELTariff.CustomerDefined2Label, myCD2Text);

                // The base report sections are inserted here, so in the output they sit between
                // the customer defined section and the display section.
                base.PopulateReport(pReport);

                IEReportSection myDisplaySection = EGScheme.Factory.NewReportSection(ELTariff.DisplayHeader);
                pReport.AddSubItem(myDisplaySection);
                // One subsection per channel, 0 to MaximumChannels - 1, titled by
                // GetChannelDescription.
                for (byte i = 0; i < Group.MaximumChannels; i++)
                {
                    IEReportSection myChannelSection = EGScheme.Factory.NewReportSection(GetChannelDescription(i));
                    myDisplaySection.AddSubItem(myChannelSection);

                    // Only channel 1 carries the note that manual items follow the automatic ones.
                    if (i == 1)
                    {
                        IEReportText myText = EGScheme.Factory.NewReportText();
                        myChannelSection.AddSubItem(myText);
                        myText.Value = ELTariff.ManualItemsFollowAutomaticItemsText;
                    }

                    IEReportTable myChannelTable = EGScheme.Factory.NewReportTable(false, false);
                    myChannelSection.AddSubItem(myChannelTable);
                    myChannelTable.AddColumn(ELTariff.DisplayIndexHeader);
                    // The OBIS column is added and filled under the same InOBISMode test; the two
                    // checks must stay in step or rows would be written to a column that was never
                    // added.
                    if (InOBISMode)
                    {
                        myChannelTable.AddColumn(ELTariff.DisplayOBISTextHeader);
                    }

                    foreach (IEA1120DisplaySequenceItem myItem in Group.DisplaySequenceItemLists[i])
                    {
                        // The terminator ends the listed sequence; any entries stored after it are
                        // not reported.
                        if (myItem.DisplayID == ENA1120DisplayDefaults.DisplayTerminator)
                        {
                            break;
                        }
                        IEReportRow myRow = myChannelTable.AddRow();
                        myRow[0].Value = EGTariff.Name(myItem.DisplayID);
                        if (InOBISMode)
                        {
                            myRow[1].Value = myItem.OBISText;
                        }
                    }
                }
                // Called once after every channel subsection, so subclass additions land at the
                // end of the display section.
                DoDisplaySubReport(myDisplaySection);

                IEReportSection myChecksumSection = EGScheme.Factory.NewReportSection(ELTariff.ChecksumSection);
                pReport.AddSubItem(myChecksumSection);
                IEReportSettingsTable myChecksumTable = EGScheme.Factory.NewReportSettingsTable("", "");
                myChecksumSection.AddSubItem(myChecksumTable);
                // A unique checksum prints as four upper-case hex digits, padded with zeros: 4779
                // becomes 12AB and 255 becomes 00FF. When not unique, the not-unique text is shown
                // instead of the stored value.
                myChecksumTable.AddRow(ELTariff.ChecksumLabel, TariffCRCIsUnique ? string.Format("{0:X4}", TariffCRC) : ELTariff.TariffCRCNotUnique);
            }
            else
            {
                pReport.AddSubItem(EGScheme.Factory.NewReportText(ELTariff.AccessDenied));
            }
        }

        //- Clear any TOU or MD source whose register is no longer enabled
        public void RefreshValidRegisters()
        {
            // A source value is used as a bit position in EnabledRegisters: source 3 tests bit
            // value 8. Any TOU source whose bit is off is reset to 255, the unused marker that
            // PopulateReport skips.
            foreach (IETOUSource myTOUSource in TOUSources)
            {
                if (myTOUSource.Source != 255 && (EnabledRegisters & (1UL << myTOUSource.Source)) == 0)
                {
                    myTOUSource.Source = 255;
                }
            }

            // MD sources are tested the same way, by their own numeric value as a bit position,
            // and reset to 255 when that bit is off.
            foreach (IEMDSource myMDSource in MDSources)
            {
                if (myMDSource.Source != 255 && (EnabledRegisters & (1UL << myMDSource.Source)) == 0)
                {
                    myMDSource.Source = 255;
                }
            }
        }

        //- Remove an item from a display item sequence
        public void RemoveDisplayItem(byte pChannel, IEA1120DisplayHelperItem pItem)
        {
            Group.RemoveDisplayItem(pChannel, pItem);
        }

        //- Change the first Customer Defined Register Sources
        public void SetCustomerDefined1Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2)
        {
            // Each source sets the bit at its own value: sources 2 and 5 give 4 | 32 = 36.
            // pSource2 counts only when pSource1 is used, so (NotUsed, anything) stores 0, and
            // passing one source twice sets a single bit.
            UInt16 myBitField = new UInt16();

            if (pSource1 != ENA1120TOUSources.NotUsed)
            {
                myBitField |= (UInt16)(1 << (byte)pSource1);
                if (pSource2 != ENA1120TOUSources.NotUsed)
                {
                    myBitField |= (UInt16)(1 << (byte)pSource2);
                }
            }

            // Storing the field and then calling UpdateSequenceItems rebuilds the sourced register
            // and channel sequences from the new customer defined setting.
            Group.CustomerDefinedRegister1Source.Value = myBitField;
            UpdateSequenceItems();
        }

        //- Change the second Customer Defined Register Sources
        public void SetCustomerDefined2Sources(ENA1120TOUSources pSource1, ENA1120TOUSources pSource2)
        {
            UInt16 myBitField = new UInt16();

            // Same encoding as SetCustomerDefined1Sources, written to the second customer defined
            // register item.
            if (pSource1 != ENA1120TOUSources.NotUsed)
            {
                myBitField |= (UInt16)(1 << (byte)pSource1);
                if (pSource2 != ENA1120TOUSources.NotUsed)
                {
                    myBitField |= (UInt16)(1 << (byte)pSource2);
                }
            }

            Group.CustomerDefinedRegister2Source.Value = myBitField;
            UpdateSequenceItems();
        }

        public void UpdateSequenceItems()
        {
            // The sourced and daily sourced registers are reset from defaults first, then the
            // group updates each channel's sequence in turn from 0 to MaximumChannels - 1. Both
            // customer defined setters call this after changing a bit field.
            Group.InitialiseSourcedRegistersFromDefaults();
            Group.InitialiseDailySourcedRegistersFromDefaults();
            for (byte i = 0; i < Group.MaximumChannels; i++)
            {
                Group.UpdateSequenceItems(i);
            }
        }

        protected List<ENA1120TOUSources> CustomerDefined1Sources
        {
            get
            {
                // Decodes the stored bit field, keeping only bits that are also set in
                // EnabledRegisters, for positions below the CustomerDefined1 value. Results come
                // out in ascending order, so after SetCustomerDefined1Sources(5, 2) the list reads
                // 2 then 5, and a source whose register is disabled is left out without changing
                // the stored field.
                List<ENA1120TOUSources> myCDRSources = new List<ENA1120TOUSources>();

                for (int i = 0; i < (byte)ENA1120TOUSources.CustomerDefined1; i++)
                {
                    if (((Group.CustomerDefinedRegister1Source.Value & EnabledRegisters) & (1UL << i)) > 0)
                    {
                        myCDRSources.Add((ENA1120TOUSources)i);
                    }
                }
                return myCDRSources;
            }
        }

        protected List<ENA1120TOUSources> CustomerDefined2Sources
        {
            get
            {
                // Same decoding for the second register. The upper bound is again the
                // CustomerDefined1 value, so neither customer register can decode a customer
                // defined source.
                List<ENA1120TOUSources> myCDRSources = new List<ENA1120TOUSources>();

                for (int i = 0; i < (byte)ENA1120TOUSources.CustomerDefined1; i++)
                {
                    if (((Group.CustomerDefinedRegister2Source.Value & EnabledRegisters) & (1UL << i)) > 0)
                    {
                        myCDRSources.Add((ENA1120TOUSources)i);
                    }
                }
                return myCDRSources;
            }
        }
        #endregion 

        /// <summary>
        /// Base class limits are taken from the group. The TOU and MD source counts use the visible
        /// maxima, while the in-meter register counts below use the full maxima.
        /// </summary>
        protected override int MaxNoExclusionDates
        {
            get
            {
                return Group.MaximumExclusionDates;
            }
        }

        protected override int MaxNoTOUSources
        {
            get
            {
                return Group.MaximumVisibleTOUSources;
            }
        }

        protected override int MaxNoMDSources
        {
            get
            {
                return Group.MaximumVisibleMDSources;
            }
        }

        protected override int MaxNoMDRegistersInMeter
        {
            get
            {
                return Group.MaximumMDSources;
            }
        }

        protected override int MaxNoTOURegistersInMeter
        {
            get
            {
                return Group.MaximumTOUSources;
            }
        }

        //-	Used to populate a dropdown, containing the manufacturer's sources only
        public List<IESelection<byte>> CDSource1Selections
        {
            get
            {
                // Starts with the 255 'nothing' entry, then each enabled register in fixed order.
                // Customer defined sources are never offered here, so a customer register cannot
                // be built from another one.
                List<IESelection<byte>> myCDSource1 = new List<IESelection<byte>>();

                myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNothing, 255));
                if ((EnabledRegisters & REG_IMPORTWH) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                }
                if ((EnabledRegisters & REG_EXPORTWH) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                }
                if ((EnabledRegisters & REG_QVARH_1) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                }
                if ((EnabledRegisters & REG_QVARH_2) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                }
                if ((EnabledRegisters & REG_QVARH_3) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                }
                if ((EnabledRegisters & REG_QVARH_4) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                }
                if ((EnabledRegisters & REG_VAH_1) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                }
                if ((EnabledRegisters & REG_VAH_2) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                }
                if ((EnabledRegisters & MASK_IMPORT_A) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseA, (byte)ENA1120TOUSources.ImportWhPhaseA));
                }
                if ((EnabledRegisters & MASK_IMPORT_B) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseB, (byte)ENA1120TOUSources.ImportWhPhaseB));
                }
                if ((EnabledRegisters & MASK_IMPORT_C) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseC, (byte)ENA1120TOUSources.ImportWhPhaseC));
                }
                if ((EnabledRegisters & MASK_EXPORT_A) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseA, (byte)ENA1120TOUSources.ExportWhPhaseA));
                }
                if ((EnabledRegisters & MASK_EXPORT_B) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseB, (byte)ENA1120TOUSources.ExportWhPhaseB));
                }
                if ((EnabledRegisters & MASK_EXPORT_C) > 0)
                {
                    myCDSource1.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseC, (byte)ENA1120TOUSources.ExportWhPhaseC));
                }
                return myCDSource1;
            }
        }

        public ENA1120TOUSources CustomerDefined1Source1
        {
            get
            {
                // The lower-numbered decoded source, not necessarily the first one passed to the
                // setter; NotUsed when nothing decodes, including when the stored sources'
                // registers are all disabled.
                List<ENA1120TOUSources> myCDRSources = this.CustomerDefined1Sources;
                if (myCDRSources.Count >= 1)
                {
                    return myCDRSources[0];
                }
                return ENA1120TOUSources.NotUsed;
            }
        }

        public ENA1120TOUSources CustomerDefined1Source2
        {
            get
            {
                // The second decoded source, or NotUsed with fewer than two; any further set bits
                // in the stored field are not reported by either property.
                List<ENA1120TOUSources> myCDRSources = this.CustomerDefined1Sources;
                if (myCDRSources.Count >= 2)
                {
                    return myCDRSources[1];
                }
                return ENA1120TOUSources.NotUsed;
            }
        }

        public ENA1120TOUSources CustomerDefined2Source1
        {
            get
            {
                // Same rule as CustomerDefined1Source1, applied to the second register's decoded
                // list.
                List<ENA1120TOUSources> myCDRSources = this.CustomerDefined2Sources;
                if (myCDRSources.Count >= 1)
                {
                    return myCDRSources[0];
                }
                return ENA1120TOUSources.NotUsed;
            }
        }

        public ENA1120TOUSources CustomerDefined2Source2
        {
            get
            {
                // Same rule as CustomerDefined1Source2, applied to the second register's decoded
                // list.
                List<ENA1120TOUSources> myCDRSources = this.CustomerDefined2Sources;
                if (myCDRSources.Count >= 2)
                {
                    return myCDRSources[1];
                }
                return ENA1120TOUSources.NotUsed;
            }
        }

        public List<IESelection<byte>> DisplayFormatSelectionTypes
        {
            get
            {
                // Values are the SEL_ constants, matching the switch cases in
                // GetDisplayFormatSelections. The eight non-daily kinds are always listed; each
                // daily kind appears only when IsDisplayIDValid accepts its first daily entry,
                // which the base implementation does not.
                List<IESelection<byte>> mySource = new List<IESelection<byte>>();

                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionGeneral, SEL_GENERAL));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionMaximumDemand, SEL_MAX_DEMAND));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionInstrumentation, SEL_INSTRUMENTATION));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionSecurity, SEL_SECURITY));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionEventTimestamps, SEL_EVENT_TIMESTAMPS));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionHistoricalGeneral, SEL_HISTORICAL_GENERAL));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionHistoricalMaximumDemand, SEL_HISTORICAL_MAX_DEMAND));
                mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionHistoricalSecurity, SEL_HISTORICAL_SECURITY));
                if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeImportWh))
                {
                    mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionDailyGeneral, SEL_DAILY_GENERAL));
                }
                if (IsDisplayIDValid(ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1))
                {
                    mySource.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SelectionDailyMaximumDemand, SEL_DAILY_MAX_DEMAND));
                }
                return mySource;
            }
        }


        //- Format as CMD; changing it updates the format of every displayed item
        public bool FormatCMDLikeDemand
        {
            get
            {
                return Group.FormatCMDLikeDemand;
            }

            set
            {
                // Setting the current value does nothing. A change stores the new flag in the
                // group first, then reformats the items of every channel so each picks up the new
                // setting.
                if (FormatCMDLikeDemand != value)
                {
                    Group.FormatCMDLikeDemand = value;
                    for (byte i = 0; i < Group.MaximumChannels; i++)
                    {
                        foreach (IEA1120DisplaySequenceItem myItem in Group.DisplaySequenceItemLists[i])
                        {
                            // Items after a channel's terminator are not reformatted.
                            if (myItem.DisplayID == ENA1120DisplayDefaults.DisplayTerminator)
                            {
                                break;
                            }
                            myItem.UpdateFormat();
                        }
                    }
                }
            }
        }

        //- Index field definition
        public byte[] IndexFieldDefinition
        {
            get
            {
                return Group.IndexFieldDefinition;
            }
        }
        
        //- Check whether a DisplayID is valid for the current 4190's settings
        public virtual bool IsDisplayIDValid(ENA1120DisplayDefaults pDisplayID)
        {
            // Register-dependent IDs return whether their bit is set, using REG_ bits for
            // whole-meter registers and MASK_CD1 or MASK_CD2 for customer defined ones. IDs in the
            // long shared case list return true. Every other ID, including all daily, phase
            // cumulative, WAN, HAN and external register IDs, returns false unless a subclass
            // overrides this.
            switch (pDisplayID)
            {
                // Import only
                case ENA1120DisplayDefaults.CumulativeImportWh:
                case ENA1120DisplayDefaults.RisingDemandImportW:
                case ENA1120DisplayDefaults.HistoricalCumulativeImportWh:
                {
                    // Example: with EnabledRegisters = 5 (bits 1 and 4 set) the import and Q1 IDs
                    // pass, while export, Q2 to Q4 and VAh IDs return false.
                    return ((EnabledRegisters & REG_IMPORTWH) != 0);
                }
                // Export only
                case ENA1120DisplayDefaults.CumulativeExportWh:
                case ENA1120DisplayDefaults.RisingDemandExportW:
                case ENA1120DisplayDefaults.HistoricalCumulativeExportWh:
                {
                    return ((EnabledRegisters & REG_EXPORTWH) != 0);
                }
                // Q1 Var only
                case ENA1120DisplayDefaults.CumulativeQ1varh:
                case ENA1120DisplayDefaults.RisingDemandQ1var:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ1varh:
                {
                    return ((EnabledRegisters & REG_QVARH_1) != 0);
                }
                // Q2 Var only
                case ENA1120DisplayDefaults.CumulativeQ2varh:
                case ENA1120DisplayDefaults.RisingDemandQ2var:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ2varh:
                {
                    return ((EnabledRegisters & REG_QVARH_2) != 0);
                }
                // Q3 Var only
                case ENA1120DisplayDefaults.CumulativeQ3varh:
                case ENA1120DisplayDefaults.RisingDemandQ3var:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ3varh:
                {
                    return ((EnabledRegisters & REG_QVARH_3) != 0);
                }
                // Q4 Var only
                case ENA1120DisplayDefaults.CumulativeQ4varh:
                case ENA1120DisplayDefaults.RisingDemandQ4var:
                case ENA1120DisplayDefaults.HistoricalCumulativeQ4varh:
                {
                    return ((EnabledRegisters & REG_QVARH_4) != 0);
                }
                // VAh 1 only
                case ENA1120DisplayDefaults.CumulativeVAh1:
                case ENA1120DisplayDefaults.RisingDemandVA1:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh1:
                {
                    return ((EnabledRegisters & REG_VAH_1) != 0);
                }
                // VAh 2 only
                case ENA1120DisplayDefaults.CumulativeVAh2:
                case ENA1120DisplayDefaults.RisingDemandVA2:
                case ENA1120DisplayDefaults.HistoricalCumulativeVAh2:
                {
                    return ((EnabledRegisters & REG_VAH_2) != 0);
                }
                // CD 1 only
                case ENA1120DisplayDefaults.CumulativeCD1:
                case ENA1120DisplayDefaults.RisingDemandCD1:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                {
                    // Customer defined IDs use the MASK_ constants rather than a REG_ bit, so they
                    // are enabled or not independently of the eight whole-meter registers.
                    return ((EnabledRegisters & MASK_CD1) != 0);
                }
                // CD 2 only
                case ENA1120DisplayDefaults.CumulativeCD2:
                case ENA1120DisplayDefaults.RisingDemandCD2:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                {
                    return ((EnabledRegisters & MASK_CD2) != 0);
                }
                // Always shown
                case ENA1120DisplayDefaults.SegmentTest:

                case ENA1120DisplayDefaults.CumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.MaximumDemand1Time:
                case ENA1120DisplayDefaults.MaximumDemand1Date:

                case ENA1120DisplayDefaults.CumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.MaximumDemand2Time:
                case ENA1120DisplayDefaults.MaximumDemand2Date:

                case ENA1120DisplayDefaults.CumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.MaximumDemand3Time:
                case ENA1120DisplayDefaults.MaximumDemand3Date:

                case ENA1120DisplayDefaults.CumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.MaximumDemand4Time:
                case ENA1120DisplayDefaults.MaximumDemand4Date:

                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.TOU2:
                case ENA1120DisplayDefaults.TOU3:
                case ENA1120DisplayDefaults.TOU4:
                case ENA1120DisplayDefaults.TOU5:
                case ENA1120DisplayDefaults.TOU6:
                case ENA1120DisplayDefaults.TOU7:
                case ENA1120DisplayDefaults.TOU8:

                case ENA1120DisplayDefaults.ReverseRunEventCount:
                case ENA1120DisplayDefaults.ReverseRunTime:
                case ENA1120DisplayDefaults.ReverseRunDate:

                case ENA1120DisplayDefaults.PhaseFailureEventCount:
                case ENA1120DisplayDefaults.PhaseFailureTime:
                case ENA1120DisplayDefaults.PhaseFailureDate:

                case ENA1120DisplayDefaults.PowerFailEventCount:
                case ENA1120DisplayDefaults.PowerFailTime:
                case ENA1120DisplayDefaults.PowerFailDate:

                case ENA1120DisplayDefaults.ProgrammingEventCount:
                case ENA1120DisplayDefaults.ProgrammingTime:
                case ENA1120DisplayDefaults.ProgrammingDate:

                case ENA1120DisplayDefaults.CTRatioProgrammingEventCount:
                case ENA1120DisplayDefaults.CTRatioProgrammingTime:
                case ENA1120DisplayDefaults.CTRatioProgrammingDate:

                case ENA1120DisplayDefaults.MainCoverEventCount:
                case ENA1120DisplayDefaults.MainCoverTime:
                case ENA1120DisplayDefaults.MainCoverDate:

                case ENA1120DisplayDefaults.TerminalCoverEventCount:
                case ENA1120DisplayDefaults.TerminalCoverTime:
                case ENA1120DisplayDefaults.TerminalCoverDate:

                case ENA1120DisplayDefaults.BillingEventCount:
                case ENA1120DisplayDefaults.BillingTime:
                case ENA1120DisplayDefaults.BillingDate:

                case ENA1120DisplayDefaults.InServiceHours:
                case ENA1120DisplayDefaults.EstimatedBatteryLife:

                case ENA1120DisplayDefaults.CurrentTime:
                case ENA1120DisplayDefaults.CurrentDate:

                case ENA1120DisplayDefaults.CTRatio:
                case ENA1120DisplayDefaults.ActiveTariffChecksum:
                case ENA1120DisplayDefaults.DeferredTariffChecksum:
 
                case ENA1120DisplayDefaults.HistoricalTOU1:
                case ENA1120DisplayDefaults.HistoricalTOU2:
                case ENA1120DisplayDefaults.HistoricalTOU3:
                case ENA1120DisplayDefaults.HistoricalTOU4:
                case ENA1120DisplayDefaults.HistoricalTOU5:
                case ENA1120DisplayDefaults.HistoricalTOU6:
                case ENA1120DisplayDefaults.HistoricalTOU7:
                case ENA1120DisplayDefaults.HistoricalTOU8:

                case ENA1120DisplayDefaults.HistoricalReverseRunEventCount:
                case ENA1120DisplayDefaults.HistoricalPhaseFailureEventCount:
                case ENA1120DisplayDefaults.HistoricalPowerFailEventCount:
                case ENA1120DisplayDefaults.HistoricalProgrammingEventCount:
                case ENA1120DisplayDefaults.HistoricalCTRatioProgrammingEventCount:
                case ENA1120DisplayDefaults.HistoricalMainCoverEventCount:
                case ENA1120DisplayDefaults.HistoricalTerminalCoverEventCount:
                case ENA1120DisplayDefaults.HistoricalBillingEventCount:
                case ENA1120DisplayDefaults.HistoricalInServiceHours:
                case ENA1120DisplayDefaults.HistoricalEstimatedBatteryLife:
                
                case ENA1120DisplayDefaults.VRMSPhaseA:
                case ENA1120DisplayDefaults.VRMSPhaseB:
                case ENA1120DisplayDefaults.VRMSPhaseC:
                case ENA1120DisplayDefaults.IRMSPhaseA:
                case ENA1120DisplayDefaults.IRMSPhaseB:
                case ENA1120DisplayDefaults.IRMSPhaseC:
                case ENA1120DisplayDefaults.WattsPhaseA:
                case ENA1120DisplayDefaults.WattsPhaseB:
                case ENA1120DisplayDefaults.WattsPhaseC:
                case ENA1120DisplayDefaults.WattsSystem:
                case ENA1120DisplayDefaults.PhaseAnglePhaseA:
                case ENA1120DisplayDefaults.PhaseAnglePhaseB:
                case ENA1120DisplayDefaults.PhaseAnglePhaseC:
                case ENA1120DisplayDefaults.PhaseRotation:
                case ENA1120DisplayDefaults.PowerFactorPhaseA:
                case ENA1120DisplayDefaults.PowerFactorPhaseB:
                case ENA1120DisplayDefaults.PowerFactorPhaseC:
                case ENA1120DisplayDefaults.PowerFactorSystem:
                case ENA1120DisplayDefaults.Frequency:

                case ENA1120DisplayDefaults.GSMSignalStrength:

                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Date:
                {
                    // All the cases above share this result; adding an ID to the list makes it
                    // available whatever registers are enabled.
                    return true;
                }
            }
            // Reached by any ID not named in a case above.
            return false;
        }

        public byte MaxIndexCharacters
        {
            get
            {
                return Group.MaxIndexCharacters;
            }
        }

        public byte MaxIndexTextSize
        {
            get
            {
                return Group.MaxIndexTextSize;
            }
        }

        //-	Used to populate a dropdown, containing the manufacturer's sources only
        public List<IESelection<byte>> MDSourcesSelections
        {
            get
            {
                // MD sources are gated by the same bits as their energy counterparts, e.g. ImportW
                // by REG_IMPORTWH and the phase ones by the MASK_ constants. Unlike
                // CDSource1Selections there is no 255 entry at the top, the customer defined
                // sources are offered when their masks are set, and NotUsed is always appended
                // last, so the list is never empty.
                List<IESelection<byte>> myMaxDemandSources = new List<IESelection<byte>>();

                if ((EnabledRegisters & REG_IMPORTWH) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportW, (byte)ENA1120MDSources.ImportW));
                }
                if ((EnabledRegisters & REG_EXPORTWH) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportW, (byte)ENA1120MDSources.ExportW));
                }
                if ((EnabledRegisters & REG_QVARH_1) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Var, (byte)ENA1120MDSources.Q1Var));
                }
                if ((EnabledRegisters & REG_QVARH_2) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Var, (byte)ENA1120MDSources.Q2Var));
                }
                if ((EnabledRegisters & REG_QVARH_3) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Var, (byte)ENA1120MDSources.Q3Var));
                }
                if ((EnabledRegisters & REG_QVARH_4) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Var, (byte)ENA1120MDSources.Q4Var));
                }
                if ((EnabledRegisters & REG_VAH_1) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVa1, (byte)ENA1120MDSources.Va1));
                }
                if ((EnabledRegisters & REG_VAH_2) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVa2, (byte)ENA1120MDSources.Va2));
                }
                if ((EnabledRegisters & MASK_IMPORT_A) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWPhaseA, (byte)ENA1120MDSources.ImportWPhaseA));
                }
                if ((EnabledRegisters & MASK_IMPORT_B) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWPhaseB, (byte)ENA1120MDSources.ImportWPhaseB));
                }
                if ((EnabledRegisters & MASK_IMPORT_C) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWPhaseC, (byte)ENA1120MDSources.ImportWPhaseC));
                }
                if ((EnabledRegisters & MASK_EXPORT_A) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWPhaseA, (byte)ENA1120MDSources.ExportWPhaseA));
                }
                if ((EnabledRegisters & MASK_EXPORT_B) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWPhaseB, (byte)ENA1120MDSources.ExportWPhaseB));
                }
                if ((EnabledRegisters & MASK_EXPORT_C) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWPhaseC, (byte)ENA1120MDSources.ExportWPhaseC));
                }
                if ((EnabledRegisters & MASK_CD1) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceCustomerDefined1, (byte)ENA1120MDSources.CustomerDefined1));
                }
                if ((EnabledRegisters & MASK_CD2) > 0)
                {
                    myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceCustomerDefined2, (byte)ENA1120MDSources.CustomerDefined2));
                }
                myMaxDemandSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNotUsed, (byte)ENA1120MDSources.NotUsed));

                return myMaxDemandSources;

            }
        }

        public ushort TariffCRC
        {
            get
            {
                // A zero here can mean the scheme could not share one checksum, so
                // TariffCRCIsUnique decides whether the value is meaningful, as PopulateReport
                // does.
                return Group.TariffCRCItem.Value;
            }
        }

        public bool TariffCRCIsUnique
        {
            get
            {
                return Group.TariffCRCIsUnique;
            }
        }

        public IEPMUItem<ushort> TariffCRCItem
        {
            get
            {
                // Exposes the group item itself; CalculateTariffCRC writes its Value, and
                // InitialiseDataItems registers it in DataItems.
                return Group.TariffCRCItem;
            }
        }

        //-	Used to populate a dropdown, containing the manufacturer's sources only
        public List<IESelection<byte>> TOUSourcesSelections
        {
            get
            {
                // Same order and register gating as MDSourcesSelections but with TOU source codes;
                // NotUsed is always last.
                List<IESelection<byte>> myTOUSources = new List<IESelection<byte>>();

                if ((EnabledRegisters & REG_IMPORTWH) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWh, (byte)ENA1120TOUSources.ImportWh));
                }
                if ((EnabledRegisters & REG_EXPORTWH) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWh, (byte)ENA1120TOUSources.ExportWh));
                }
                if ((EnabledRegisters & REG_QVARH_1) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ1Varh, (byte)ENA1120TOUSources.Q1Varh));
                }
                if ((EnabledRegisters & REG_QVARH_2) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ2Varh, (byte)ENA1120TOUSources.Q2Varh));
                }
                if ((EnabledRegisters & REG_QVARH_3) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ3Varh, (byte)ENA1120TOUSources.Q3Varh));
                }
                if ((EnabledRegisters & REG_QVARH_4) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceQ4Varh, (byte)ENA1120TOUSources.Q4Varh));
                }
                if ((EnabledRegisters & REG_VAH_1) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah1, (byte)ENA1120TOUSources.Vah1));
                }
                if ((EnabledRegisters & REG_VAH_2) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceVah2, (byte)ENA1120TOUSources.Vah2));
                }
                if ((EnabledRegisters & MASK_IMPORT_A) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseA, (byte)ENA1120TOUSources.ImportWhPhaseA));
                }
                if ((EnabledRegisters & MASK_IMPORT_B) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseB, (byte)ENA1120TOUSources.ImportWhPhaseB));
                }
                if ((EnabledRegisters & MASK_IMPORT_C) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceImportWhPhaseC, (byte)ENA1120TOUSources.ImportWhPhaseC));
                }
                if ((EnabledRegisters & MASK_EXPORT_A) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseA, (byte)ENA1120TOUSources.ExportWhPhaseA));
                }
                if ((EnabledRegisters & MASK_EXPORT_B) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseB, (byte)ENA1120TOUSources.ExportWhPhaseB));
                }
                if ((EnabledRegisters & MASK_EXPORT_C) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceExportWhPhaseC, (byte)ENA1120TOUSources.ExportWhPhaseC));
                }
                if ((EnabledRegisters & MASK_CD1) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceCustomerDefined1, (byte)ENA1120TOUSources.CustomerDefined1));
                }
                if ((EnabledRegisters & MASK_CD2) > 0)
                {
                    myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceCustomerDefined2, (byte)ENA1120TOUSources.CustomerDefined2));
                }
                myTOUSources.Add(EGFwk.Factory.NewSelection<byte>(ELTariff.SourceNotUsed, (byte)ENA1120TOUSources.NotUsed));

                return myTOUSources;

            }
        }
        #endregion

        #endregion
    }
}
