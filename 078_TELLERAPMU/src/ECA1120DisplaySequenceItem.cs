/*
 * Keeps one entry of a tariff-and-display group's display sequence: a byte display ID paired with
 * a display definition holding phase or MD mask, units, icon, format, chevron, English text and
 * encoded OBIS text. Setting DisplayID derives the format, chevron, icon, mask and units from the
 * tariff manager. Setting OBISText encodes the text into display characters and index points,
 * using the group's index field definition and a substitution character chosen from the group's
 * TOU or MD sources. For entries that subscribe, a change to the definition value rebuilds the
 * cached English and OBIS text from it. ReadDataRecord and WriteDataRecord move the entry to and
 * from a row of the EDA1120DisplaySequenceItem table, and the entry is dirty when either inner
 * item is.
 */
using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Every instance reads its owning group (FGroup) on demand for TOU and MD sources, the index
    /// field definition, the format setting and the page ID, so the group must be set and populated
    /// before DisplayID or OBISText is changed or a record is written.
    /// </summary>
    class ECA1120DisplaySequenceItem : ECPersisted, IEA1120DisplaySequenceItem
    {
        #region Members

        /// <summary>
        /// These defaults seed the display ID item, and the text defaults are the fallbacks
        /// ReadDataRecord uses when a record has no EnglishText or OBISText value.
        /// </summary>
        private const byte      DEF_DISPLAY_ID   = 0;
        private const string    DEF_OBIS_TEXT    = "";
        private const string    DEF_ENGLISH_TEXT = "";

        /// <summary>
        /// Owning group; besides the lookups above, ToString asks it for the display name.
        /// </summary>
        private ECGroupA1120TariffAndDisplayBase FGroup;

        /// <summary>
        /// FIndex and FChannel are the keys the list uses to match a stored row to an existing
        /// entry; they have no setters and change only through ReadDataRecord.
        /// </summary>
        private int         FIndex;
        private byte        FChannel;
        /// <summary>
        /// The display ID is kept as a raw byte; the DisplayID property casts it to and from
        /// ENA1120DisplayDefaults.
        /// </summary>
        private IEPMUItem<byte>                        FDisplayIDItem;
        /// <summary>
        /// All display attributes share this one definition value; the protected properties below
        /// write its fields in place and call SetDirty, because changing a field of the value does
        /// not go through the item's Value setter.
        /// </summary>
        private IEPMUItem<IEDisplayDefinitionA1120>    FDisplayDefinitionItem;
        /// <summary>
        /// Set only by the channel constructor; ReadDataRecord re-subscribes the change handler
        /// only when this is true, so the other two kinds of entry stay unsubscribed after loading.
        /// </summary>
        private bool        FRebuildTextsOnChange;
        /// <summary>
        /// Cached texts: FOBISText keeps the text as entered while the definition holds its encoded
        /// form, and WriteDataRecord saves these cached strings rather than the encoded characters.
        /// </summary>
        private string      FOBISText     = "";
        private string      FEnglishText  = "";

        #endregion

        #region Constructors

        /// <summary>
        /// Channel entry: both items are keyed by item type, channel and index, and the handler is
        /// subscribed so later definition changes refresh the cached texts.
        /// </summary>
        public ECA1120DisplaySequenceItem(ECGroupA1120TariffAndDisplayBase pGroup, byte pChannel, int pIndex, ENPMUItemType pDisplayIDItem, ENPMUItemType pDisplayDefinitionItem)
        {
            FGroup  = pGroup;

            FChannel = pChannel;
            FIndex   = pIndex;
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(pDisplayIDItem, pChannel, pIndex, DEF_DISPLAY_ID);
            FDisplayDefinitionItem = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(pDisplayDefinitionItem, pChannel, pIndex, EGScheme.Factory.NewDisplayDefinitionA1120());
            FDisplayDefinitionItem.OnValueChanged += new EHPMUItemValueChanged<IEDisplayDefinitionA1120>(DisplayDefinitionValueChanged);
            FRebuildTextsOnChange = true;

            // The display ID item at index 0 keeps its default padding; every other index pads
            // with '0'. The definition item pads with '0' for all indexes.
            if (FIndex > 0)
            {
                FDisplayIDItem.PaddingChar = '0';
            }

            FDisplayDefinitionItem.PaddingChar = '0';
        }

        /// <summary>
        /// Channel-less entry (channel 0): the display ID item is created with type Undefined, and
        /// the definition is keyed by index alone. No handler is subscribed and
        /// FRebuildTextsOnChange stays false, so definition changes never refresh the cached texts,
        /// not even after loading.
        /// </summary>
        public ECA1120DisplaySequenceItem(ECGroupA1120TariffAndDisplayBase pGroup, int pIndex, ENPMUItemType pDisplayDefinitionItem)
        {
            FGroup = pGroup;
            FChannel = 0;
            FIndex   = pIndex;
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.Undefined, DEF_DISPLAY_ID);
            FDisplayDefinitionItem  = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(pDisplayDefinitionItem, pIndex, EGScheme.Factory.NewDisplayDefinitionA1120());
        }

        /// <summary>
        /// Miscellaneous entry: the index is the numeric value of pDisplayID, and the definition is
        /// filled with fixed values. Any value not listed in the switch keeps the factory default
        /// definition.
        /// </summary>
        public ECA1120DisplaySequenceItem(ECGroupA1120TariffAndDisplayBase pGroup, ENA1120MiscellaneousDisplay pDisplayID)
        {
            FGroup = pGroup;
            FChannel = 0;
            FIndex         = (byte)pDisplayID;
            FDisplayIDItem = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.Undefined, DEF_DISPLAY_ID);
            FDisplayDefinitionItem  = EGScheme.Factory.NewDataItem<IEDisplayDefinitionA1120>(ENPMUItemType.A1120MiscellaneousDisplayItem, FIndex, EGScheme.Factory.NewDisplayDefinitionA1120());

            // The values go through the property setters, so each change marks the definition
            // dirty. DisplayID is never set here and still holds its default 0, so the OBISText
            // setter takes its substitution character from that default ID.
            switch (pDisplayID)
            {
                case ENA1120MiscellaneousDisplay.Error:
                    this.OBISText        = "F.F";
                    this.PhaseOrMDMask  = 0;
                    this.Units          = 0;
                    this.Icon           = 0;
                    this.EnglishText       = "ERRoR";
                    this.Format         = ENA1120DisplayFormats.Error;
                    this.Chevron        = 0;
                    break;

                case ENA1120MiscellaneousDisplay.FrequencyPhaseA:
                    this.OBISText        = "34.7.0";
                    this.PhaseOrMDMask  = 1;
                    this.Units          = 0;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Frequency;
                    this.Chevron        = 0;
                    break;

                case ENA1120MiscellaneousDisplay.FrequencyPhaseB:
                    this.OBISText        = "54.7.0";
                    this.PhaseOrMDMask  = 2;
                    this.Units          = 0;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Frequency;
                    this.Chevron        = 0;
                    break;

                case ENA1120MiscellaneousDisplay.FrequencyPhaseC:
                    this.OBISText        = "74.7.0";
                    this.PhaseOrMDMask  = 4;
                    this.Units          = 0;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Frequency;
                    this.Chevron        = 0;
                    break;

                case ENA1120MiscellaneousDisplay.FrequencyPhaseUnknown:
                    this.OBISText        = "--.7.0";
                    this.PhaseOrMDMask  = 8;
                    this.Units          = 0;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Frequency;
                    this.Chevron        = 0;
                    break;

                case ENA1120MiscellaneousDisplay.ImportSystemWatts:
                    this.OBISText        = "1.7.0";
                    this.PhaseOrMDMask  = 0;
                    this.Units          = 0x1C;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Watts;
                    this.Chevron        = 1;
                    break;

                case ENA1120MiscellaneousDisplay.ExportSystemWatts:
                    this.OBISText        = "2.7.0";
                    this.PhaseOrMDMask  = 0;
                    this.Units          = 0x1C;
                    this.Icon           = 0;
                    this.EnglishText       = "1NS  ";
                    this.Format         = ENA1120DisplayFormats.Watts;
                    this.Chevron        = 2;
                    break;
            }
       }
        #endregion

        #region Private methodss

        /// <summary>
        /// Works in two stages. The first switch picks which TOU slot (0–7) or MD slot (0–3) of the
        /// group applies to the current DisplayID. The later switches turn that slot's source into
        /// a character. Example: HistoricalTOU3 reads TOUSources[2]; if its source is ExportWh, the
        /// result is "2". The CD1 and CD2 displays set "A" or "B" directly and leave both sources
        /// at NotUsed, which neither later switch lists, so that letter survives. Any other
        /// display, or an unmapped source, returns "-".
        /// </summary>
        private string GetOBISSubstitution()
        {
            string vSubstitution = "-";
            ENA1120TOUSources    vTOUSource    = ENA1120TOUSources.NotUsed;
            ENA1120MDSources     vMDSource     = ENA1120MDSources.NotUsed;
            switch (this.DisplayID)
            {
                case ENA1120DisplayDefaults.TOU1:
                case ENA1120DisplayDefaults.HistoricalTOU1:
                case ENA1120DisplayDefaults.DailyTOU1:
                    vTOUSource =(ENA1120TOUSources)FGroup.TOUSources[0].Source;
                    break;
                case ENA1120DisplayDefaults.TOU2:
                case ENA1120DisplayDefaults.HistoricalTOU2:
                case ENA1120DisplayDefaults.DailyTOU2:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[1].Source;
                    break;
                case ENA1120DisplayDefaults.TOU3:
                case ENA1120DisplayDefaults.HistoricalTOU3:
                case ENA1120DisplayDefaults.DailyTOU3:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[2].Source;
                    break;
                case ENA1120DisplayDefaults.TOU4:
                case ENA1120DisplayDefaults.HistoricalTOU4:
                case ENA1120DisplayDefaults.DailyTOU4:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[3].Source;
                    break;
                case ENA1120DisplayDefaults.TOU5:
                case ENA1120DisplayDefaults.HistoricalTOU5:
                case ENA1120DisplayDefaults.DailyTOU5:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[4].Source;
                    break;
                case ENA1120DisplayDefaults.TOU6:
                case ENA1120DisplayDefaults.HistoricalTOU6:
                case ENA1120DisplayDefaults.DailyTOU6:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[5].Source;
                    break;
                case ENA1120DisplayDefaults.TOU7:
                case ENA1120DisplayDefaults.HistoricalTOU7:
                case ENA1120DisplayDefaults.DailyTOU7:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[6].Source;
                    break;
                case ENA1120DisplayDefaults.TOU8:
                case ENA1120DisplayDefaults.HistoricalTOU8:
                case ENA1120DisplayDefaults.DailyTOU8:
                    vTOUSource = (ENA1120TOUSources)FGroup.TOUSources[7].Source;
                    break;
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
                    vMDSource = (ENA1120MDSources)FGroup.MDSources[0].Source;
                    break;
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
                    vMDSource = (ENA1120MDSources)FGroup.MDSources[1].Source;
                    break;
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
                    vMDSource = (ENA1120MDSources)FGroup.MDSources[2].Source;
                    break;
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
                    vMDSource = (ENA1120MDSources)FGroup.MDSources[3].Source;
                    break;
                case ENA1120DisplayDefaults.CumulativeCD1:
                case ENA1120DisplayDefaults.RisingDemandCD1:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD1:
                case ENA1120DisplayDefaults.DailyCumulativeCD1:
                    vSubstitution = "A";
                    break;
                case ENA1120DisplayDefaults.CumulativeCD2:
                case ENA1120DisplayDefaults.RisingDemandCD2:
                case ENA1120DisplayDefaults.HistoricalCumulativeCD2:
                case ENA1120DisplayDefaults.DailyCumulativeCD2:
                    vSubstitution = "B";
                    break;

            }
            // The case lists above do not overlap, so at most one of vTOUSource and vMDSource is
            // set and at most one of these two switches changes the result.
            switch (vTOUSource)
            {
                case ENA1120TOUSources.ImportWh:
                    vSubstitution = "1";
                    break;
                case ENA1120TOUSources.ExportWh:
                    vSubstitution = "2";
                    break;
                case ENA1120TOUSources.Q1Varh:
                    vSubstitution = "5";
                    break;
                case ENA1120TOUSources.Q2Varh:
                    vSubstitution = "6";
                    break;
                case ENA1120TOUSources.Q3Varh:
                    vSubstitution = "7";
                    break;
                case ENA1120TOUSources.Q4Varh:
                    vSubstitution = "8";
                    break;
                case ENA1120TOUSources.Vah1:
                    vSubstitution = "D";
                    break;
                case ENA1120TOUSources.Vah2:
                    vSubstitution = "E";
                    break;
                case ENA1120TOUSources.CustomerDefined1:
                    vSubstitution = "A";
                    break;
                case ENA1120TOUSources.CustomerDefined2:
                    vSubstitution = "B";
                    break;
            }
            // The MD source mapping matches the TOU one above: 1, 2, 5–8, D, E, A, B.
            switch (vMDSource)
            {
                case ENA1120MDSources.ImportW:
                    vSubstitution = "1";
                    break;
                case ENA1120MDSources.ExportW:
                    vSubstitution = "2";
                    break;
                case ENA1120MDSources.Q1Var:
                    vSubstitution = "5";
                    break;
                case ENA1120MDSources.Q2Var:
                    vSubstitution = "6";
                    break;
                case ENA1120MDSources.Q3Var:
                    vSubstitution = "7";
                    break;
                case ENA1120MDSources.Q4Var:
                    vSubstitution = "8";
                    break;
                case ENA1120MDSources.Va1:
                    vSubstitution = "D";
                    break;
                case ENA1120MDSources.Va2:
                    vSubstitution = "E";
                    break;
                case ENA1120MDSources.CustomerDefined1:
                    vSubstitution = "A";
                    break;
                case ENA1120MDSources.CustomerDefined2:
                    vSubstitution = "B";
                    break;
            }
            return vSubstitution;
        }

        /// <summary>
        /// These three helpers, along with UpdateFormat and UpdateUnits, look up the value for the
        /// current DisplayID, so they must run after the new ID is stored.
        /// </summary>
        private void SetChevron()
        {
            this.Chevron = EGTariff.Manager.GetA1120ChevronForDisplayID(this.DisplayID);
        }

        private void SetIcon()
        {
            this.Icon = EGTariff.Manager.GetA1120IconForDisplayID(this.DisplayID);
        }

        private void SetPhaseOrMDMask()
        {
            this.PhaseOrMDMask = EGTariff.Manager.GetA1120PhaseOrMDMaskForDisplayID(this.DisplayID);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// No extra get, save, state or validation work is done here; loading and saving run
        /// entirely through ReadDataRecord and WriteDataRecord.
        /// </summary>
        protected override void DoSubGet()
        {
        }

        protected override void DoSubSave()
        {
        }

        protected override void DoSubState(IEState pState)
        {
        }

        protected override void DoValidate()
        {
        }

        /// <summary>
        /// Supplies the table whose columns match the names read and written below.
        /// </summary>
        protected override IEDataTable GetDataTable()
        {
            return new EDA1120DisplaySequenceItem();
        }

        /// <summary>
        /// Changes to the display ID or the definition count as unsaved even when the base object's
        /// own state is clean.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FDisplayIDItem.IsDirty || FDisplayDefinitionItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            // Missing ID or index columns give -1, and a missing channel gives 0.
            this.ID = pRecord.GetIntByName("DisplaySequenceItemID", -1);
            FIndex = pRecord.GetIntByName("IndexNumber",-1);
            FChannel = pRecord.GetByteByName("Channel", 0);
            // Load is used instead of the DisplayID setter, so the stored format, chevron, icon,
            // mask and units are kept rather than derived again from the tariff manager.
            FDisplayIDItem.Load(pRecord.GetByteByName("DisplayID", 0));
            // The change handler is removed before loading so that loading the definition does not
            // overwrite the cached English and OBIS text. The handler is added back once both
            // texts are set, for entries that subscribe.
            FDisplayDefinitionItem.OnValueChanged -= new EHPMUItemValueChanged<IEDisplayDefinitionA1120>(DisplayDefinitionValueChanged);
            // A fresh definition supplies the fallback for each column that the record lacks.
            IEDisplayDefinitionA1120 vDefinition = EGScheme.Factory.NewDisplayDefinitionA1120();
            vDefinition.PhaseOrMDMask = pRecord.GetByteByName("PhaseOrMDMask",vDefinition.PhaseOrMDMask);
            vDefinition.Units         = pRecord.GetUInt16ByName("Units",vDefinition.Units);
            vDefinition.Icon          = pRecord.GetByteByName("Icon",vDefinition.Icon);
            vDefinition.Format        = pRecord.GetByteByName("Format",vDefinition.Format);
            vDefinition.Chevron       = pRecord.GetByteByName("Chevron",vDefinition.Chevron);
            FDisplayDefinitionItem.Load(vDefinition);
            FEnglishText = pRecord.GetStringByName("EnglishText", DEF_ENGLISH_TEXT);
            // The English text is written straight onto the loaded value, skipping the EnglishText
            // setter and its SetDirty call.
            FDisplayDefinitionItem.Value.EnglishText = FEnglishText;
            // This goes through the OBISText setter, which rebuilds OBISCharacters and IndexPoints
            // from the stored text. It has to come after the DisplayID load, because the
            // substitution character depends on DisplayID and on the group's sources.
            OBISText    = pRecord.GetStringByName("OBISText", DEF_OBIS_TEXT);
            if (FRebuildTextsOnChange)
                FDisplayDefinitionItem.OnValueChanged += new EHPMUItemValueChanged<IEDisplayDefinitionA1120>(DisplayDefinitionValueChanged);
        }

        /// <summary>
        /// PageID comes from the group's page. OBISCharacters and IndexPoints are not stored;
        /// ReadDataRecord rebuilds them from OBISText.
        /// </summary>
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("DisplaySequenceItemID",this.ID);
            pRecord.SetValue("PageID",FGroup.Page.ID);
            pRecord.SetValue("IndexNumber",FIndex);
            pRecord.SetValue("Channel",FChannel);
            pRecord.SetValue("DisplayID", FDisplayIDItem.Value);
            pRecord.SetValue("PhaseOrMDMask", FDisplayDefinitionItem.Value.PhaseOrMDMask);
            pRecord.SetValue("Units", FDisplayDefinitionItem.Value.Units);
            pRecord.SetValue("Icon", FDisplayDefinitionItem.Value.Icon);
            pRecord.SetValue("Format", FDisplayDefinitionItem.Value.Format);
            pRecord.SetValue("Chevron", FDisplayDefinitionItem.Value.Chevron);
            pRecord.SetValue("EnglishText",FEnglishText);
            pRecord.SetValue("OBISText",FOBISText);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Setting Undefined runs the DisplayID setter, which derives the attributes again; both
        /// texts become five spaces.
        /// </summary>
        public void Clear()
        {
            this.DisplayID = ENA1120DisplayDefaults.Undefined;
            this.OBISText  = "     ";
            this.EnglishText  = "     ";
        }

        /// <summary>
        /// DisplayID is copied first, so the OBIS text that follows is encoded with the
        /// substitution character for the new ID.
        /// </summary>
        public void CopyFrom(IEA1120DisplaySequenceItem pSource)
        {
            this.DisplayID = pSource.DisplayID;
            this.EnglishText  = pSource.EnglishText;
            this.OBISText  = pSource.OBISText;
        }

        /// <summary>
        /// The display name comes from the group for the current DisplayID, not from the stored
        /// texts.
        /// </summary>
        public override string ToString()
        {
            return FGroup.GetDisplayName(this.DisplayID);
        }

        /// <summary>
        /// The format depends on the display ID and on the group's FormatCMDLikeDemand flag. The
        /// field is written, and marked dirty, only when the value differs, the same way the Format
        /// property does it.
        /// </summary>
        public void UpdateFormat()
        {
            byte vFormat = (byte)EGTariff.Manager.GetA1120FormatForDisplayID(this.DisplayID, FGroup.FormatCMDLikeDemand);
            if (vFormat != FDisplayDefinitionItem.Value.Format)
            {
                FDisplayDefinitionItem.Value.Format = vFormat;
                FDisplayDefinitionItem.SetDirty();
            }
        }

        /// <summary>
        /// Units depend on the display ID and on all of the group's TOU sources, MD sources and
        /// both customer-defined register sources, so they must be refreshed when any of these
        /// change.
        /// </summary>
        public void UpdateUnits()
        {
            this.Units = EGTariff.Manager.GetA1120UnitsForDisplayID(this.DisplayID, FGroup.TOUSources.AsArray, FGroup.MDSources.AsArray, FGroup.CustomerDefinedRegister1Source.Value, FGroup.CustomerDefinedRegister2Source.Value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each of these protected setters compares first and calls SetDirty only on a real change,
        /// so assigning the same value leaves the item clean.
        /// </summary>
        protected byte Chevron
        {
            get { return FDisplayDefinitionItem.Value.Chevron; }
            set
            {
                if (this.Chevron != value)
                {
                    FDisplayDefinitionItem.Value.Chevron = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        protected ENA1120DisplayFormats Format
        {
            get { return (ENA1120DisplayFormats)FDisplayDefinitionItem.Value.Format; }
            set
            {
                if (this.Format != value)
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
                if (this.Icon != value)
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
                if (this.PhaseOrMDMask != value)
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
                if (this.Units != value)
                {
                    FDisplayDefinitionItem.Value.Units = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        public byte Channel
        {
            get { return FChannel; }
        }

        /// <summary>
        /// Assigning the current ID does nothing. A new ID is stored first, because each follow-up
        /// step reads this.DisplayID: format, chevron, icon, mask and units are all derived again,
        /// and any manual values are overwritten.
        /// </summary>
        public ENA1120DisplayDefaults DisplayID
        {
            get { return (ENA1120DisplayDefaults)FDisplayIDItem.Value; }
            set
            {
                if (this.DisplayID != value)
                {
                    FDisplayIDItem.Value = (byte)value;
                    this.UpdateFormat();
                    this.SetChevron();
                    this.SetIcon();
                    this.SetPhaseOrMDMask();
                    this.UpdateUnits();
                }
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        /// <summary>
        /// There is no equality check, so every assignment encodes the text again. Both the
        /// characters and the points use the group's IndexFieldDefinition, and the characters also
        /// use the substitution for the current DisplayID.
        /// </summary>
        public string OBISText
        {
            get { return FOBISText; }
            set 
            {
                FDisplayDefinitionItem.Value.OBISCharacters = EGScheme.Manager.GetDisplayCharacters(value, this.GetOBISSubstitution(), "", FGroup.IndexFieldDefinition);
                FDisplayDefinitionItem.Value.IndexPoints = EGScheme.Manager.GetDisplayPoints(value, FGroup.IndexFieldDefinition);
                FOBISText = value;
            }
        }

        /// <summary>
        /// The cached copy is what WriteDataRecord saves and what the change handler refreshes.
        /// </summary>
        public string EnglishText
        {
            get { return FEnglishText; }
            set
            {
                // The English text is stored both in the definition and in the cached field. This
                // setter marks the definition dirty.
                if (this.EnglishText != value)
                {
                    FDisplayDefinitionItem.Value.EnglishText = value;
                    FEnglishText = value;
                    FDisplayDefinitionItem.SetDirty();
                }
            }
        }

        public IEPMUItem<byte> DisplayIDItem
        {
            get { return FDisplayIDItem; }
        }
        
        public IEPMUItem<IEDisplayDefinitionA1120> DisplayDefinitionItem
        {
            get { return FDisplayDefinitionItem; }
        }
        #endregion

        #region Event handlers

        /// <summary>
        /// Rebuilds the cached texts from a new definition value. The English text is copied as is.
        /// The OBIS text is rebuilt by inserting '.' after each position where the running sum of
        /// IndexFieldDefinition entries matches and the matching IndexPoints bit is set. Example:
        /// with field lengths {2,1,1}, characters "ABCD" and points 3, the sums are 2 and 3 with
        /// bits 0 and 1 set, giving "AB.C.D".
        /// </summary>
        void DisplayDefinitionValueChanged(IEPMUItem<IEDisplayDefinitionA1120> pSender, IEDisplayDefinitionA1120 pNewValue)
        {
            FEnglishText = pNewValue.EnglishText;
            string vOBIS = "";
            string vBuffer = pNewValue.OBISCharacters;
            byte vField = pNewValue.IndexPoints;
            for(int vPos=0;vPos<vBuffer.Length;vPos++)
            {
                vOBIS += vBuffer[vPos];
                int vFieldTotal = 0;
                // The last field length is left out, so no point can follow the final field.
                for(int vBit=0;vBit<FGroup.IndexFieldDefinition.Length-1;vBit++)
                {
                    vFieldTotal +=FGroup.IndexFieldDefinition[vBit]; 
                    if (vFieldTotal == (vPos+1) && ((int)vField&(1<<vBit))>0)
                    {
                        vOBIS+=".";
                    }
                }
            }
            FOBISText = vOBIS;
        }
        #endregion
    }
}
