/*
 * Keeps one entry of an A1120 display sequence: a display ID byte and a display definition (mask,
 * units, icon, format, chevron, label and OBIS characters), each held in a scheme data item that
 * tracks its own dirty state, and stores them as one database row. Setting DisplayID recomputes
 * format, chevron, icon, mask and units from the tariff manager and the owning group's register
 * sources. Setting OBISText turns the text into display characters and index points, using the
 * group's index field layout and a code from GetOBISSubstitution. In the other direction, a new
 * value in the definition item rebuilds the label and OBIS text through
 * DisplayDefinitionValueChanged, which ReadDataRecord detaches while loading.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECA1120DisplaySequenceItem : ECPersisted, IEA1120DisplaySequenceItem
    {
        #region Fields

        /// <summary>
        /// Owning group; it supplies the register sources, the index field layout, the format flag
        /// and the page ID used when saving.
        /// </summary>
        private readonly ECGroupA1120TariffAndDisplayBase FGroup;

        /// <summary>
        /// 0-based position in the sequence; together with FChannel it is what the list matches
        /// when loading rows.
        /// </summary>
        private int FIndex;

        //Identity fields
        private byte FChannel;

        /// <summary>
        /// Holds the display ID as a byte; DisplayID casts it to and from the enum.
        /// </summary>
        private readonly IEPMUItem<byte> FDisplayIDItem;
        /// <summary>
        /// Holds the definition whose fields back Chevron, Format, Icon, PhaseOrMDMask, Units and
        /// the label and OBIS characters.
        /// </summary>
        private readonly IEPMUItem<IEDisplayDefinitionA1120> FDisplayDefinitionItem;
        /// <summary>
        /// Set only by the channel constructor, the one that subscribes to definition changes;
        /// ReadDataRecord reattaches the handler only when this is true, so entries built otherwise
        /// stay unsubscribed after a load.
        /// </summary>
        private bool FRebuildTextsOnChange;

        private const byte DEF_DISPLAY_ID = 0;
        private const string DEF_OBIS_TEXT = "";
        private const string DEF_ENGLISH_TEXT = "";

        private string FOBISText = DEF_OBIS_TEXT; //never null
        private string FEnglishText = DEF_ENGLISH_TEXT; //never null

        #endregion Fields

        /// <summary>
        /// Sets the identity fields for every public constructor; the table name is the same one
        /// the list class uses.
        /// </summary>
        private ECA1120DisplaySequenceItem(IEDBConnection pDB, ECGroupA1120TariffAndDisplayBase pGroup, byte pChannel, int pIndex)
            : base(pDB, "A1120DisplaySequenceItem")
        {
            FGroup = pGroup;
            FChannel = pChannel;
            FIndex = pIndex;
        }
        /// <param name="pGroup">The group</param>
        /// <param name="pChannel">0-based register number</param>
        /// <param name="pIndex">0-based display number</param>
        /// <param name="pDisplayIDItem">The display ID type</param>
        /// <param name="pDisplayDefinitionItem">the display definition type</param>
        public ECA1120DisplaySequenceItem(IEDBConnection pDB, ECGroupA1120TariffAndDisplayBase pGroup, byte pChannel, int pIndex, ENPMUItemType pDisplayIDItem, ENPMUItemType pDisplayDefinitionItem)
            : this(pDB, pGroup, pChannel, pIndex)
        {
            // Both items are keyed by item type, channel and index, with a display ID default of 0
            // and a fresh definition as the default.
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(pDisplayIDItem, pChannel, pIndex, DEF_DISPLAY_ID);
            FDisplayDefinitionItem = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(pDisplayDefinitionItem, pChannel, pIndex, EGMeterType.Factory.NewDisplayDefinitionA1120());
            // Only this constructor subscribes, so a new definition pushed into the item rebuilds
            // the label and OBIS text here.
            FDisplayDefinitionItem.OnValueChanged += DisplayDefinitionValueChanged;
            FRebuildTextsOnChange = true;

            // The first display (index 0) keeps the default padding for its ID; later ones pad it
            // with 'F', and the definition item is padded with 'F' at any index.
            if (FIndex > 0)
                FDisplayIDItem.PaddingChar = 'F';

            FDisplayDefinitionItem.PaddingChar = 'F';
        }
        /// <param name="pGroup">The group</param>
        /// <param name="pIndex">0-based display number</param>
        /// <param name="pDisplayDefinitionItem">the display definition type</param>
        public ECA1120DisplaySequenceItem(IEDBConnection pDB, ECGroupA1120TariffAndDisplayBase pGroup, int pIndex, ENPMUItemType pDisplayDefinitionItem)
            : this(pDB, pGroup, 0, pIndex)
        {
            // This form creates the display ID item without an item type or channel and neither
            // subscribes to definition changes nor sets padding, so FRebuildTextsOnChange stays
            // false.
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(0, DEF_DISPLAY_ID);
            FDisplayDefinitionItem = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(pDisplayDefinitionItem, pIndex, EGMeterType.Factory.NewDisplayDefinitionA1120());
        }

        /// <param name="pGroup">The group</param>
        /// <param name="pDisplayID">Miscellaneous display type</param>
        public ECA1120DisplaySequenceItem(IEDBConnection pDB, ECGroupA1120TariffAndDisplayBase pGroup, ENA1120MiscellaneousDisplay pDisplayID)
            : this(pDB, pGroup, 0, (int)(byte)pDisplayID)
        {
            // The miscellaneous display value, cast to a byte, became the index in the chained
            // constructor; the definition item here uses the null item type.
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(0, DEF_DISPLAY_ID);
            FDisplayDefinitionItem = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(ENPMUItemType.NullItem, FIndex, EGMeterType.Factory.NewDisplayDefinitionA1120());

            // Fills the fixed definition for each known miscellaneous display through the property
            // setters, so each changed field marks the definition dirty; an unlisted value returns
            // and keeps the factory defaults. DisplayID is never set here, so the OBISText
            // substitution uses the default display ID.
            switch (pDisplayID)
            {
                case ENA1120MiscellaneousDisplay.Error:
                    OBISText = "F.F";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.TotalOrSufficient;
                    Units = 0;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "ERRoR";
                    Format = ENA1120DisplayFormats.Error;
                    Chevron = (byte)ENA1120Chevrons.None;
                    break;
                case ENA1120MiscellaneousDisplay.FrequencyPhaseA:
                    OBISText = "34.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.PhaseA;
                    Units = 0;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Frequency;
                    Chevron = (byte)ENA1120Chevrons.None;
                    break;
                case ENA1120MiscellaneousDisplay.FrequencyPhaseB:
                    OBISText = "54.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.PhaseB;
                    Units = 0;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Frequency;
                    Chevron = (byte)ENA1120Chevrons.None;
                    break;
                case ENA1120MiscellaneousDisplay.FrequencyPhaseC:
                    OBISText = "74.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.PhaseC;
                    Units = 0;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Frequency;
                    Chevron = (byte)ENA1120Chevrons.None;
                    break;
                case ENA1120MiscellaneousDisplay.FrequencyPhaseUnknown:
                    OBISText = "--.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.Invalid;
                    Units = 0;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Frequency;
                    Chevron = (byte)ENA1120Chevrons.None;
                    break;
                case ENA1120MiscellaneousDisplay.ImportSystemWatts:
                    OBISText = "1.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.TotalOrSufficient;
                    Units = 28;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Watts;
                    Chevron = (byte)ENA1120Chevrons.Import;
                    break;
                case ENA1120MiscellaneousDisplay.ExportSystemWatts:
                    OBISText = "2.7.0";
                    PhaseOrMDMask = (byte)ENA1120PhasesOrMDMasks.TotalOrSufficient;
                    Units = 28;
                    Icon = (byte)ENA1120Icons.None;
                    EnglishText = "1NS  ";
                    Format = ENA1120DisplayFormats.Watts;
                    Chevron = (byte)ENA1120Chevrons.Export;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Returns the code that stands in for the source placeholder in an OBIS text for the
        /// current DisplayID. The first switch maps a TOU display to its slot in the group's TOU
        /// sources and an MD display to its slot in the MD sources, or sets 'A' or 'B' directly for
        /// the two customer-defined displays. The later switches turn the chosen source into its
        /// code, and anything unmatched leaves '-'. Example: HistoricalTOU3 with TOUSources[2] set
        /// to ExportWh returns "2".
        /// </summary>
        private string GetOBISSubstitution()
        {
            string result = "-";

            // Both start as NotUsed and the first switch sets at most one of them, so at most one
            // of the two source switches can change the result.
            ENA1120TOUSources lTOUSource = ENA1120TOUSources.NotUsed;
            ENA1120MDSources lMDSource = ENA1120MDSources.NotUsed;

            switch (DisplayID)
            {
                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.HistoricalTOU1:
                case ENA1120DisplayDefaults.DailyTOU1:
                    // TOU displays 1 to 8, in live, historical and daily forms, read slots 0 to 7;
                    // the stored source value is cast to the TOU enum.
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[0].Source;
                    break;
                case ENA1120DisplayDefaults.TOU2:
                case ENA1120DisplayDefaults.HistoricalTOU2:
                case ENA1120DisplayDefaults.DailyTOU2:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[1].Source;
                    break;
                case ENA1120DisplayDefaults.TOU3:
                case ENA1120DisplayDefaults.HistoricalTOU3:
                case ENA1120DisplayDefaults.DailyTOU3:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[2].Source;
                    break;
                case ENA1120DisplayDefaults.TOU4:
                case ENA1120DisplayDefaults.HistoricalTOU4:
                case ENA1120DisplayDefaults.DailyTOU4:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[3].Source;
                    break;
                case ENA1120DisplayDefaults.TOU5:
                case ENA1120DisplayDefaults.HistoricalTOU5:
                case ENA1120DisplayDefaults.DailyTOU5:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[4].Source;
                    break;
                case ENA1120DisplayDefaults.TOU6:
                case ENA1120DisplayDefaults.HistoricalTOU6:
                case ENA1120DisplayDefaults.DailyTOU6:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[5].Source;
                    break;
                case ENA1120DisplayDefaults.TOU7:
                case ENA1120DisplayDefaults.HistoricalTOU7:
                case ENA1120DisplayDefaults.DailyTOU7:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[6].Source;
                    break;
                case ENA1120DisplayDefaults.TOU8:
                case ENA1120DisplayDefaults.HistoricalTOU8:
                case ENA1120DisplayDefaults.DailyTOU8:
                    lTOUSource = (ENA1120TOUSources)FGroup.TOUSources[7].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.MaximumDemand1Value:
                case ENA1120DisplayDefaults.MaximumDemand1Time:
                case ENA1120DisplayDefaults.MaximumDemand1Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand1Date:
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand1:
                case ENA1120DisplayDefaults.DailyMaximumDemand1Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand1Time:
                case ENA1120DisplayDefaults.DailyMaximumDemand1Date:
                    // The value, time, date and cumulative displays of one MD register, in all
                    // three forms, share one MD source slot, 0 to 3.
                    lMDSource = (ENA1120MDSources)FGroup.MDSources[0].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.MaximumDemand2Value:
                case ENA1120DisplayDefaults.MaximumDemand2Time:
                case ENA1120DisplayDefaults.MaximumDemand2Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand2Date:
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand2:
                case ENA1120DisplayDefaults.DailyMaximumDemand2Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand2Time:
                case ENA1120DisplayDefaults.DailyMaximumDemand2Date:
                    lMDSource = (ENA1120MDSources)FGroup.MDSources[1].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.MaximumDemand3Value:
                case ENA1120DisplayDefaults.MaximumDemand3Time:
                case ENA1120DisplayDefaults.MaximumDemand3Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand3Date:
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand3:
                case ENA1120DisplayDefaults.DailyMaximumDemand3Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand3Time:
                case ENA1120DisplayDefaults.DailyMaximumDemand3Date:
                    lMDSource = (ENA1120MDSources)FGroup.MDSources[2].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.MaximumDemand4Value:
                case ENA1120DisplayDefaults.MaximumDemand4Time:
                case ENA1120DisplayDefaults.MaximumDemand4Date:
                case ENA1120DisplayDefaults.HistoricalCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Value:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Time:
                case ENA1120DisplayDefaults.HistoricalMaximumDemand4Date:
                case ENA1120DisplayDefaults.DailyCumulativeMaximumDemand4:
                case ENA1120DisplayDefaults.DailyMaximumDemand4Value:
                case ENA1120DisplayDefaults.DailyMaximumDemand4Time:
                case ENA1120DisplayDefaults.DailyMaximumDemand4Date:
                    lMDSource = (ENA1120MDSources)FGroup.MDSources[3].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeCD1:
                case ENA1120DisplayDefaults.RisingDemandCD1:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                case ENA1120DisplayDefaults.DailyCumulativeCD1:
                    result = "A";
                    break;
                case ENA1120DisplayDefaults.CumulativeCD2:
                case ENA1120DisplayDefaults.RisingDemandCD2:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                case ENA1120DisplayDefaults.DailyCumulativeCD2:
                    result = "B";
                    break;
                default:
                    break;
            }

            // A source with no listed code, such as NotUsed, leaves the result from the first
            // switch.
            switch (lTOUSource)
            {
                case ENA1120TOUSources.ImportWh:
                    result = "1";
                    break;
                case ENA1120TOUSources.ExportWh:
                    result = "2";
                    break;
                case ENA1120TOUSources.Q1Varh:
                    result = "5";
                    break;
                case ENA1120TOUSources.Q2Varh:
                    result = "6";
                    break;
                case ENA1120TOUSources.Q3Varh:
                    result = "7";
                    break;
                case ENA1120TOUSources.Q4Varh:
                    result = "8";
                    break;
                case ENA1120TOUSources.Vah1:
                    result = "D";
                    break;
                case ENA1120TOUSources.Vah2:
                    result = "E";
                    break;
                case ENA1120TOUSources.ImportWhPhaseA:
                    result = "21";
                    break;
                case ENA1120TOUSources.ImportWhPhaseB:
                    result = "41";
                    break;
                case ENA1120TOUSources.ImportWhPhaseC:
                    result = "61";
                    break;
                case ENA1120TOUSources.ExportWhPhaseA:
                    result = "22";
                    break;
                case ENA1120TOUSources.ExportWhPhaseB:
                    result = "42";
                    break;
                case ENA1120TOUSources.ExportWhPhaseC:
                    result = "62";
                    break;
                case ENA1120TOUSources.CustomerDefined1:
                    result = "A";
                    break;
                case ENA1120TOUSources.CustomerDefined2:
                    result = "B";
                    break;
                default:
                    break;
            }

            switch (lMDSource)
            {
                case ENA1120MDSources.ImportW:
                    result = "1";
                    break;
                case ENA1120MDSources.ExportW:
                    result = "2";
                    break;
                case ENA1120MDSources.Q1Var:
                    result = "5";
                    break;
                case ENA1120MDSources.Q2Var:
                    result = "6";
                    break;
                case ENA1120MDSources.Q3Var:
                    result = "7";
                    break;
                case ENA1120MDSources.Q4Var:
                    result = "8";
                    break;
                case ENA1120MDSources.Va1:
                    result = "D";
                    break;
                case ENA1120MDSources.Va2:
                    result = "E";
                    break;
                case ENA1120MDSources.ImportWPhaseA:
                    result = "21";
                    break;
                case ENA1120MDSources.ImportWPhaseB:
                    result = "41";
                    break;
                case ENA1120MDSources.ImportWPhaseC:
                    result = "61";
                    break;
                case ENA1120MDSources.ExportWPhaseA:
                    result = "22";
                    break;
                case ENA1120MDSources.ExportWPhaseB:
                    result = "42";
                    break;
                case ENA1120MDSources.ExportWPhaseC:
                    result = "62";
                    break;
                case ENA1120MDSources.CustomerDefined1:
                    result = "A";
                    break;
                case ENA1120MDSources.CustomerDefined2:
                    result = "B";
                    break;
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// Chevron, icon and mask come from the tariff manager for the current DisplayID; the
        /// setters they go through mark the definition dirty only on a change.
        /// </summary>
        private void SetChevron()
        {
            Chevron = (byte)EGTariff.Manager.GetA1120ChevronForDisplayID(DisplayID);
        }
        private void SetIcon()
        {
            Icon = (byte)EGTariff.Manager.GetA1120IconForDisplayID(DisplayID);
        }
        private void SetPhaseOrMDMask()
        {
            PhaseOrMDMask = EGTariff.Manager.GetA1120PhaseOrMDMaskForDisplayID(DisplayID);
        }

        /// <summary>
        /// The entry is dirty when its own state is or when either data item is, which includes
        /// definition fields edited in place and then marked with SetDirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FDisplayIDItem.IsDirty || FDisplayDefinitionItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // Identity and position columns come first, with -1 passed as the fallback for the ID
            // and the index.
            ID = Mapping.GetValue(pRecord, "DisplaySequenceItemID", -1);
            FIndex = Mapping.GetValue(pRecord, "IndexNumber", -1);
            FChannel = Mapping.GetValue(pRecord, "Channel", (byte)0);
            // The display ID is loaded before OBISText is set below, because the OBIS setter's
            // substitution reads DisplayID.
            FDisplayIDItem.Load(Mapping.GetValue(pRecord, "DisplayID", DEF_DISPLAY_ID));

            // The handler is detached while loading so that the label and OBIS text, which are
            // read separately from their own columns, are not rebuilt from the new definition. The
            // handler is attached again once both texts are set, for entries that subscribe.
            FDisplayDefinitionItem.OnValueChanged -= DisplayDefinitionValueChanged;
            // A fresh definition supplies the fallback for each column, so a column that yields no
            // value keeps the factory default.
            var lDefinition = EGMeterType.Factory.NewDisplayDefinitionA1120();
            lDefinition.PhaseOrMDMask = Mapping.GetValue(pRecord, "PhaseOrMDMask", lDefinition.PhaseOrMDMask);
            lDefinition.Units = Mapping.GetValue(pRecord, "Units", lDefinition.Units);
            lDefinition.Icon = Mapping.GetValue(pRecord, "Icon", lDefinition.Icon);
            lDefinition.Format = Mapping.GetValue(pRecord, "Format", lDefinition.Format);
            lDefinition.Chevron = Mapping.GetValue(pRecord, "Chevron", lDefinition.Chevron);
            FDisplayDefinitionItem.Load(lDefinition);

            // The label is written to the field and the definition directly, bypassing the
            // EnglishText setter, so loading it does not call SetDirty.
            FEnglishText = Mapping.GetValue(pRecord, "EnglishText", DEF_ENGLISH_TEXT);
            FDisplayDefinitionItem.Value.EnglishText = FEnglishText;
            // OBISText goes through its setter so that the definition's OBIS characters and index
            // points are rebuilt from the stored text and the group's field layout.
            OBISText = Mapping.GetValue(pRecord, "OBISText", DEF_OBIS_TEXT);
            if (FRebuildTextsOnChange)
                FDisplayDefinitionItem.OnValueChanged += DisplayDefinitionValueChanged;
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Columns mirror those read in ReadDataRecord, plus PageID from the group's page; the
            // label and OBIS text are saved from the fields, not from the definition.
            Mapping.SetValue(pRecord, "DisplaySequenceItemID", ID);
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "IndexNumber", FIndex);
            Mapping.SetValue(pRecord, "Channel", FChannel);
            Mapping.SetValue(pRecord, "DisplayID", FDisplayIDItem.Value);
            Mapping.SetValue(pRecord, "PhaseOrMDMask", FDisplayDefinitionItem.Value.PhaseOrMDMask);
            Mapping.SetValue(pRecord, "Units", FDisplayDefinitionItem.Value.Units);
            Mapping.SetValue(pRecord, "Icon", FDisplayDefinitionItem.Value.Icon);
            Mapping.SetValue(pRecord, "Format", FDisplayDefinitionItem.Value.Format);
            Mapping.SetValue(pRecord, "Chevron", FDisplayDefinitionItem.Value.Chevron);
            Mapping.SetValue(pRecord, "EnglishText", FEnglishText);
            Mapping.SetValue(pRecord, "OBISText", FOBISText);
        }

        /// <summary>
        /// Resets to an undefined display with five-space texts; if the ID was different, setting
        /// it also recomputes format, chevron, icon, mask and units.
        /// </summary>
        public void Clear()
        {
            DisplayID = ENA1120DisplayDefaults.Undefined;
            OBISText = "     ";
            EnglishText = "     ";
        }

        /// <summary>
        /// DisplayID is copied first so its derived fields are recomputed from this entry's group,
        /// then the texts; OBISText comes after DisplayID so its substitution uses the copied ID.
        /// The source's definition fields themselves are not copied.
        /// </summary>
        public void CopyFrom(IEA1120DisplaySequenceItem pSource)
        {
            DisplayID = pSource.DisplayID;
            EnglishText = pSource.EnglishText;
            OBISText = pSource.OBISText;
        }

        public override string ToString()
        {
            return EGTariff.Name(DisplayID);
        }

        /// <summary>
        /// Asks the tariff manager for the format of the current display ID, passing the group's
        /// FormatCMDLikeDemand flag, and marks the definition dirty only when the byte differs.
        /// </summary>
        public void UpdateFormat()
        {
            byte lFormat = (byte)EGTariff.Manager.GetA1120FormatForDisplayID(DisplayID, FGroup.FormatCMDLikeDemand);
            if (lFormat != FDisplayDefinitionItem.Value.Format)
            {
                FDisplayDefinitionItem.Value.Format = lFormat;
                FDisplayDefinitionItem.SetDirty();
            }
        }

        public void UpdateUnits()
        {
            // Units come from the display ID and the group's TOU sources, MD sources and both
            // customer-defined register sources; within this class it runs only when DisplayID
            // changes.
            Units = EGTariff.Manager.GetA1120UnitsForDisplayID(DisplayID, FGroup.TOUSources.AsArray, FGroup.MDSources.AsArray, FGroup.CustomerDefinedRegister1Source.Value, FGroup.CustomerDefinedRegister2Source.Value);
        }

        /// <summary>
        /// The definition properties below edit the held definition in place and call SetDirty only
        /// when the value differs, so writing the same value leaves the entry clean.
        /// </summary>
        protected byte Chevron
        {
            get { return FDisplayDefinitionItem.Value.Chevron; }
            set
            {
                if (Chevron != value)
                {
                    FDisplayDefinitionItem.Value.Chevron = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        protected ENA1120DisplayFormats Format
        {
            // Format is kept as a byte in the definition and cast to the format enum.
            get { return (ENA1120DisplayFormats)FDisplayDefinitionItem.Value.Format; }
            set
            {
                if (Format != value)
                {
                    FDisplayDefinitionItem.Value.Format = (byte)value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        protected byte Icon
        {
            get { return FDisplayDefinitionItem.Value.Icon; }
            set
            {
                if (Icon != value)
                {
                    FDisplayDefinitionItem.Value.Icon = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        protected byte PhaseOrMDMask
        {
            get { return FDisplayDefinitionItem.Value.PhaseOrMDMask; }
            set
            {
                if (PhaseOrMDMask != value)
                {
                    FDisplayDefinitionItem.Value.PhaseOrMDMask = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        protected ushort Units
        {
            get { return FDisplayDefinitionItem.Value.Units; }
            set
            {
                if (Units != value)
                {
                    FDisplayDefinitionItem.Value.Units = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        /// <summary>
        /// Read-only; set at construction or from the Channel column on load.
        /// </summary>
        public byte Channel
        {
            get
            {
                return FChannel;
            }
        }
        public ENA1120DisplayDefaults DisplayID
        {
            // The enum is stored as one byte in the data item.
            get { return (ENA1120DisplayDefaults)FDisplayIDItem.Value; }
            set
            {
                // Derived fields are recomputed only on a real change, and only after the new byte
                // is stored, because each update reads DisplayID.
                if (DisplayID != value)
                {
                    FDisplayIDItem.Value = (byte)value;
                    UpdateFormat();
                    SetChevron();
                    SetIcon();
                    SetPhaseOrMDMask();
                    UpdateUnits();
                }
            }
        }

        /// <summary>
        /// Read-only 0-based position, set at construction or from IndexNumber on load.
        /// </summary>
        public int Index
        {
            get { return FIndex; }
        }

        /// <summary>
        /// Converts the text into display characters and a bitmask of index points through the
        /// scheme manager, using the group's index field layout. The points call gets the text with
        /// each '#' replaced by the substitution code, while the characters call gets the code as a
        /// separate argument. The setter runs even when the text is unchanged and does not call
        /// SetDirty.
        /// </summary>
        public string OBISText
        {
            get { return FOBISText; }
            set
            {
                FDisplayDefinitionItem.Value.OBISCharacters = EGScheme.Manager.GetDisplayCharacters(value, GetOBISSubstitution(), "", FGroup.IndexFieldDefinition);
                FDisplayDefinitionItem.Value.IndexPoints = EGScheme.Manager.GetDisplayPoints(value.Replace("#", GetOBISSubstitution()), FGroup.IndexFieldDefinition);
                FOBISText = value;
            }
        }

        /// <summary>
        /// Gets the DisplayEnglishText
        /// </summary>
        public string EnglishText
        {
            get { return FEnglishText; }
            set
            {
                if (EnglishText != value)
                {
                    // The label is mirrored into the definition so that both hold the same text.
                    // This path marks the item dirty.
                    FDisplayDefinitionItem.Value.EnglishText = value;
                    FEnglishText = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        /// <summary>
        /// Exposes the underlying items so callers can work with their values and dirty state
        /// directly.
        /// </summary>
        public IEPMUItem<byte> DisplayIDItem
        {
            get { return FDisplayIDItem; }
        }

        public IEPMUItem<IEDisplayDefinitionA1120> DisplayDefinitionItem
        {
            get { return FDisplayDefinitionItem; }
        }

        /// <summary>
        /// Rebuilds the label and OBIS text from a new definition, writing the fields directly so
        /// nothing is recomputed; a null definition clears both. The OBIS text is the definition's
        /// characters, with a '.' added after a character whenever the running sum of field widths
        /// reaches that position and that field's bit is set in IndexPoints. Example: widths
        /// {1,1,1}, characters "181" and points 0b011 give "1.8.1".
        /// </summary>
        private void DisplayDefinitionValueChanged(IEPMUItem<IEDisplayDefinitionA1120> pSender, IEDisplayDefinitionA1120 pNewValue)
        {
            if (pNewValue == null)
            {
                FEnglishText = "";
                FOBISText = "";
            }
            else
            {
                FEnglishText = pNewValue.EnglishText;
                string lOBISText = "";
                string lOBISCharaters = pNewValue.OBISCharacters;
                byte lIndexPoints = pNewValue.IndexPoints;

                for (int i = 0; i < lOBISCharaters.Length; i++)
                {
                    lOBISText += lOBISCharaters[i];
                    int lOBISLen = 0;
                    // j stops before the last field width, so no dot is ever added after the final
                    // field.
                    for (int j = 0; j < (FGroup.IndexFieldDefinition.Length - 1); j++)
                    {
                        lOBISLen += FGroup.IndexFieldDefinition[j];
                        if ((lOBISLen == (i + 1)) && ((lIndexPoints & (1 << j)) > 0))
                            lOBISText += ".";
                    }
                }
                FOBISText = lOBISText;
            }
        }
    }
}
