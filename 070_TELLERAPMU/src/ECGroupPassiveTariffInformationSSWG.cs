/*
 * Keeps the pending tariff information for import (item instance 1) and export (instance 2). It
 * holds ten activation date-time items, sixteen change items and one operating-mode assert item,
 * all created in InitialiseDataItems and InitialiseAssertItems; these must run before
 * DoReadDataRecord, because that method dereferences every field. On read, one stored
 * TariffActivationTime column is copied to both tariff information activations, and also to each
 * component activation whose change flag is set; any other component gets the disabled time. On
 * write, only that one time and the sixteen change items go back to the record, so every component
 * activation is rebuilt from them on the next read. A change event from any activation's value
 * marks that item dirty.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupPassiveTariffInformationSSWG : ECGroupTariffInformationSSWGBase
    {
        #region Members

        // Properties sub-records
        private IEPMUItem<IEDLMSDateTime> FTariffInfoImportActivation;
        /// <summary>
        /// Each activation date-time is created with the disabled activation time and given its
        /// real value in DoReadDataRecord. Import and export copies are told apart by instance 1 or
        /// 2.
        /// </summary>
        private IEPMUItem<IEDLMSDateTime> FTariffInfoExportActivation;
        private IEPMUItem<IEDLMSDateTime> FPriceImportActivation;
        private IEPMUItem<IEDLMSDateTime> FPriceExportActivation;
        private IEPMUItem<IEDLMSDateTime> FStandingChargeActivation;
        private IEPMUItem<IEDLMSDateTime> FCalendarActivation;
        private IEPMUItem<IEDLMSDateTime> FBlockTariffConfigActivation;
        private IEPMUItem<IEDLMSDateTime> FRateLabelsImportActivation;
        private IEPMUItem<IEDLMSDateTime> FRateLabelsExportActivation;
        private IEPMUItem<IEDLMSDateTime> FCurrencyActivation;
        /// <summary>
        /// Each change flag defaults to DEF_CHANGE (false). Import and export copies share one item
        /// type per component and differ only by instance 1 or 2.
        /// </summary>
        private IEPMUItem<bool> FChangeImportPrice;
        private IEPMUItem<bool> FChangeImportStandingCharge;
        private IEPMUItem<bool> FChangeImportCalendar;
        private IEPMUItem<bool> FChangeImportBlockConfig;
        /// <summary>
        /// The thresholds are kept as a plain string that is loaded and saved unchanged; nothing in
        /// this class parses or checks its characters.
        /// </summary>
        private IEPMUItem<string> FChangeImportBlockThresholds;
        private IEPMUItem<bool> FChangeImportRateLabels;
        private IEPMUItem<bool> FChangeImportSpecialDays;
        private IEPMUItem<bool> FChangeImportCurrency;
        private IEPMUItem<bool> FChangeExportPrice;
        private IEPMUItem<bool> FChangeExportStandingCharge;
        private IEPMUItem<bool> FChangeExportCalendar;
        private IEPMUItem<bool> FChangeExportBlockConfig;
        private IEPMUItem<string> FChangeExportBlockThresholds;
        private IEPMUItem<bool> FChangeExportRateLabels;
        private IEPMUItem<bool> FChangeExportSpecialDays;
        private IEPMUItem<bool> FChangeExportCurrency;

        // Assert Items
        private IEPMUAssertItem<byte> FTariffOperatingMode;

        // Default values
        private const bool DEF_CHANGE = false;
        /// <summary>
        /// Nine-character default for both threshold items, used both when the items are created
        /// and as the fallback on read.
        /// </summary>
        private const string DEF_CHANGE_THRESHOLDS = "000000000";

        #endregion

        #region Construction

        /// <summary>
        /// Takes an IETariffSSWGPage rather than the IEPage the other groups accept, and registers
        /// four sets with the base.
        /// </summary>
        public ECGroupPassiveTariffInformationSSWG(IEDBConnection pDB, IETariffSSWGPage pPage) : base(pDB, pPage)
        {
            // Add the sets
            Sets.Add(new ECSetPassiveTariffInformationAS300PPP(this));
            Sets.Add(new ECSetPassiveTariffInformationAS300PSSWG(this));
            Sets.Add(new ECSetPassiveTariffInformationAM110RGasMirror(this));
            Sets.Add(new ECSetPassiveTariffInformationAM110RGasMirrorPP(this));
        }

        #endregion

        #region Override Methods

        protected override void InitialiseDataItems()
        {
            // The base items are created first; this override only adds its own items to the same
            // DataItems collection.
            base.InitialiseDataItems();
            
            // Items that reflect modifying data items
            FTariffInfoImportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassiveTariffInfoActivation, 1, EGTariff.DisabledActivationTime);
            // Priorities used in this method are 254 for the two tariff information activations,
            // 253 for rate labels and currency, 252 for prices and standing charge, and 249 for
            // calendar and block configuration; this class does not read them itself.
            FTariffInfoImportActivation.Priority = 254;
            // A write through Value.DLMSData changes the date-time object rather than the item.
            // This subscription is how the class marks the owning item dirty when that object
            // reports a change.
            FTariffInfoImportActivation.Value.OnChanged += new EventHandler(TariffInfoImportActivation_OnChanged);
            DataItems.Add(FTariffInfoImportActivation);
            // Uses the same item type as the import copy; instance 2 selects the export one.
            FTariffInfoExportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassiveTariffInfoActivation, 2, EGTariff.DisabledActivationTime);
            FTariffInfoExportActivation.Priority = 254;
            FTariffInfoExportActivation.Value.OnChanged += new EventHandler(TariffInfoExportActivation_OnChanged);
            DataItems.Add(FTariffInfoExportActivation);
            FPriceImportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PriceActivationPassiveModeImportImportActiveEnergy, 1, EGTariff.DisabledActivationTime);
            FPriceImportActivation.Priority = 252;
            FPriceImportActivation.Value.OnChanged += new EventHandler(PriceImportActivation_OnChanged);
            DataItems.Add(FPriceImportActivation);
            // Unlike the tariff information pair, which shares one type, the export price
            // activation has its own item type as well as instance 2.
            FPriceExportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PriceActivationPassiveModeExportExportActiveEnergy, 2, EGTariff.DisabledActivationTime);
            FPriceExportActivation.Priority = 252;
            FPriceExportActivation.Value.OnChanged += new EventHandler(PriceExportActivation_OnChanged);
            DataItems.Add(FPriceExportActivation);
            // There is only one standing charge activation, instance 1, and DoReadDataRecord gates
            // it on the import standing-charge flag.
            FStandingChargeActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassiveStandingChargeActivation, 1, EGTariff.DisabledActivationTime);
            FStandingChargeActivation.Priority = 252;
            FStandingChargeActivation.Value.OnChanged += new EventHandler(StandingChargeActivation_OnChanged);
            DataItems.Add(FStandingChargeActivation);
            // Calendar and block configuration also have one activation each, both gated on their
            // import flags.
            FCalendarActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassiveSeasonProfileActivation, 1, EGTariff.DisabledActivationTime);
            FCalendarActivation.Priority = 249;
            FCalendarActivation.Value.OnChanged += new EventHandler(CalendarActivation_OnChanged);
            DataItems.Add(FCalendarActivation);
            FBlockTariffConfigActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.BlockTariffConfigurationPassiveActivation, 1, EGTariff.DisabledActivationTime);
            FBlockTariffConfigActivation.Priority = 249;
            FBlockTariffConfigActivation.Value.OnChanged += new EventHandler(BlockTariffConfigActivation_OnChanged);
            DataItems.Add(FBlockTariffConfigActivation);
            // Rate labels form an import and export pair of one item type with instances 1 and 2,
            // each gated on its own change flag.
            FRateLabelsImportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassivePrepaymentTariffLabelActivation, 1, EGTariff.DisabledActivationTime);
            FRateLabelsImportActivation.Priority = 253;
            FRateLabelsImportActivation.Value.OnChanged += new EventHandler(RateLabelsImportActivation_OnChanged);
            DataItems.Add(FRateLabelsImportActivation);
            FRateLabelsExportActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassivePrepaymentTariffLabelActivation, 2, EGTariff.DisabledActivationTime);
            FRateLabelsExportActivation.Priority = 253;
            FRateLabelsExportActivation.Value.OnChanged += new EventHandler(RateLabelsExportActivation_OnChanged);
            DataItems.Add(FRateLabelsExportActivation);
            // Currency has a single activation, gated on ChangeImportCurrency.
            FCurrencyActivation = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(ENPMUItemType.PassiveCurrencyActivation, 1, EGTariff.DisabledActivationTime);
            FCurrencyActivation.Priority = 253;
            FCurrencyActivation.Value.OnChanged += new EventHandler(CurrencyActivation_OnChanged);
            DataItems.Add(FCurrencyActivation);
            
            // Import configuration changes
            FChangeImportPrice = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationPricePassive, 1, DEF_CHANGE);
            // Unlike the activations, the change items are added without an OnChanged
            // subscription.
            DataItems.Add(FChangeImportPrice);
            FChangeImportStandingCharge = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationStandingChargePassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportStandingCharge);
            FChangeImportCalendar = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationCalendarPassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportCalendar);
            FChangeImportBlockConfig = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationBlockConfigPassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportBlockConfig);
            // The threshold item starts from the nine-character string default rather than a
            // boolean.
            FChangeImportBlockThresholds = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ChangeTariffInformationBlockThresholdsPassive, 1, DEF_CHANGE_THRESHOLDS);
            DataItems.Add(FChangeImportBlockThresholds);
            FChangeImportRateLabels = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationRateLabelsPassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportRateLabels);
            FChangeImportSpecialDays = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationSpecialDaysPassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportSpecialDays);
            FChangeImportCurrency = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationCurrencyPassive, 1, DEF_CHANGE);
            DataItems.Add(FChangeImportCurrency);

            // Export configuration changes
            FChangeExportPrice = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationPricePassive, 2, DEF_CHANGE);
            // The export change items repeat the import list with instance 2 and the same
            // defaults.
            DataItems.Add(FChangeExportPrice);
            FChangeExportStandingCharge = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationStandingChargePassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportStandingCharge);
            FChangeExportCalendar = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationCalendarPassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportCalendar);
            FChangeExportBlockConfig = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationBlockConfigPassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportBlockConfig);
            FChangeExportBlockThresholds = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.ChangeTariffInformationBlockThresholdsPassive, 2, DEF_CHANGE_THRESHOLDS);
            DataItems.Add(FChangeExportBlockThresholds);
            FChangeExportRateLabels = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationRateLabelsPassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportRateLabels);
            FChangeExportSpecialDays = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationSpecialDaysPassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportSpecialDays);
            FChangeExportCurrency = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ChangeTariffInformationCurrencyPassive, 2, DEF_CHANGE);
            DataItems.Add(FChangeExportCurrency);
        }

        protected override void InitialiseAssertItems()
        {
            // Base assertions are added before this group's own.
            base.InitialiseAssertItems();

            // This instance-0 assert item is built from ELTariff.IncompatibleTariffOperatingMode
            // and the PricedCardPassiveLoadLimiting mode cast to byte. In this class its current
            // value is set only in DoTariffOperatingModeChanged.
            FTariffOperatingMode = EGScheme.Factory.NewAssertDataItem<byte>(ENPMUItemType.TariffOperatingModeUTRPUTRPPASSIVE, 0, ELTariff.IncompatibleTariffOperatingMode, (byte)ENTariffOperatingMode.PricedCardPassiveLoadLimiting);
            AssertItems.Add(FTariffOperatingMode);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The base reads its own columns first; this override then reads the columns below
            // from the same record.
            base.DoReadDataRecord(pRecord);

            // Get the activation time
            string activationTimeValue = Mapping.GetValue<string>(pRecord, "TariffActivationTime", EGTariff.DisabledActivationTime.DLMSData);
            // Both tariff information copies get the stored time regardless of any change flag.
            FTariffInfoImportActivation.Value.DLMSData = activationTimeValue;
            FTariffInfoExportActivation.Value.DLMSData = activationTimeValue;
            // Get the change booleans
            FChangeImportPrice.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportPrice", DEF_CHANGE));
            FChangeImportStandingCharge.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportStandingCharge", DEF_CHANGE));
            FChangeImportCalendar.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportCalendar", DEF_CHANGE));
            FChangeImportBlockConfig.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportBlockConfig", DEF_CHANGE));
            FChangeImportBlockThresholds.Load(Mapping.GetValue<string>(pRecord, "ChangeImportBlockThresholds", DEF_CHANGE_THRESHOLDS));
            FChangeImportRateLabels.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportRateLabels", DEF_CHANGE));
            FChangeImportSpecialDays.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportSpecialDays", DEF_CHANGE));
            FChangeImportCurrency.Load(Mapping.GetValue<bool>(pRecord, "ChangeImportCurrency", DEF_CHANGE));
            FChangeExportPrice.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportPrice", DEF_CHANGE));
            FChangeExportStandingCharge.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportStandingCharge", DEF_CHANGE));
            FChangeExportCalendar.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportCalendar", DEF_CHANGE));
            FChangeExportBlockConfig.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportBlockConfig", DEF_CHANGE));
            FChangeExportBlockThresholds.Load(Mapping.GetValue<string>(pRecord, "ChangeExportBlockThresholds", DEF_CHANGE_THRESHOLDS));
            FChangeExportRateLabels.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportRateLabels", DEF_CHANGE));
            FChangeExportSpecialDays.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportSpecialDays", DEF_CHANGE));
            FChangeExportCurrency.Load(Mapping.GetValue<bool>(pRecord, "ChangeExportCurrency", DEF_CHANGE));
            // Worked case: with stored time T, ChangeImportPrice true and ChangeExportPrice false,
            // the import price activation becomes T and the export one becomes the disabled time.
            FPriceImportActivation.Value.DLMSData = FChangeImportPrice.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            FPriceExportActivation.Value.DLMSData = FChangeExportPrice.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            // Standing charge, calendar, block configuration and currency follow only the import
            // flags. Several flags set no activation here: the export standing-charge, calendar,
            // block-config and currency flags, both special-days flags and both threshold strings.
            FStandingChargeActivation.Value.DLMSData = FChangeImportStandingCharge.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            FCalendarActivation.Value.DLMSData = FChangeImportCalendar.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            FBlockTariffConfigActivation.Value.DLMSData = FChangeImportBlockConfig.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            // Rate labels are the only component besides price that has separate import and export
            // gating.
            FRateLabelsImportActivation.Value.DLMSData = FChangeImportRateLabels.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            FRateLabelsExportActivation.Value.DLMSData = FChangeExportRateLabels.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
            FCurrencyActivation.Value.DLMSData = FChangeImportCurrency.Value ? activationTimeValue : EGTariff.DisabledActivationTime.DLMSData;
        }

        protected override void DoTariffOperatingModeChanged()
        {
            // Copies the base class's TariffOperatingMode into the assert item, so the item holds
            // the current mode after each change notification.
            FTariffOperatingMode.Value = (byte)TariffOperatingMode;
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Base columns are written before this group's own.
            base.DoWriteDataRecord(pRecord);

            // Write the change flags and activation value back to the database
            Mapping.SetValue(pRecord, "TariffActivationTime", FTariffInfoImportActivation.Value.DLMSData);
            // Each change item is written under the same column name it is read from in
            // DoReadDataRecord. Renaming only one side would make that flag fall back to its
            // default on the next read.
            Mapping.SetValue(pRecord, "ChangeImportPrice", FChangeImportPrice.Value);
            Mapping.SetValue(pRecord, "ChangeImportStandingCharge", FChangeImportStandingCharge.Value);
            Mapping.SetValue(pRecord, "ChangeImportCalendar", FChangeImportCalendar.Value);
            Mapping.SetValue(pRecord, "ChangeImportBlockConfig", FChangeImportBlockConfig.Value);
            Mapping.SetValue(pRecord, "ChangeImportBlockThresholds", FChangeImportBlockThresholds.Value);
            Mapping.SetValue(pRecord, "ChangeImportRateLabels", FChangeImportRateLabels.Value);
            Mapping.SetValue(pRecord, "ChangeImportSpecialDays", FChangeImportSpecialDays.Value);
            Mapping.SetValue(pRecord, "ChangeImportCurrency", FChangeImportCurrency.Value);
            Mapping.SetValue(pRecord, "ChangeExportPrice", FChangeExportPrice.Value);
            Mapping.SetValue(pRecord, "ChangeExportStandingCharge", FChangeExportStandingCharge.Value);
            Mapping.SetValue(pRecord, "ChangeExportCalendar", FChangeExportCalendar.Value);
            Mapping.SetValue(pRecord, "ChangeExportBlockConfig", FChangeExportBlockConfig.Value);
            Mapping.SetValue(pRecord, "ChangeExportBlockThresholds", FChangeExportBlockThresholds.Value);
            Mapping.SetValue(pRecord, "ChangeExportRateLabels", FChangeExportRateLabels.Value);
            Mapping.SetValue(pRecord, "ChangeExportSpecialDays", FChangeExportSpecialDays.Value);
            Mapping.SetValue(pRecord, "ChangeExportCurrency", FChangeExportCurrency.Value);
        }

        /// <summary>
        /// Gives the base the item type to use for this group's tariff label.
        /// </summary>
        protected override ENPMUItemType TariffLabelItemType
        {
            get { return ENPMUItemType.PassiveTariffLabel; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// These accessors return the item objects themselves, so callers can change values in
        /// place; a change to an activation's value then reaches the OnChanged handlers below.
        /// </summary>
        public IEPMUItem<IEDLMSDateTime> TariffInfoImportActivationItem
        {
            get { return FTariffInfoImportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> TariffInfoExportActivationItem
        {
            get { return FTariffInfoExportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> PriceImportActivationItem
        {
            get { return FPriceImportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> PriceExportActivationItem
        {
            get { return FPriceExportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> StandingChargeActivationItem
        {
            get { return FStandingChargeActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> CalendarActivationItem
        {
            get { return FCalendarActivation; }
        }
        
        public IEPMUItem<IEDLMSDateTime> BlockTariffConfigActivationItem
        {
            get { return FBlockTariffConfigActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> RateLabelsImportActivationItem
        {
            get { return FRateLabelsImportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> RateLabelsExportActivationItem
        {
            get { return FRateLabelsExportActivation; }
        }

        public IEPMUItem<IEDLMSDateTime> CurrencyActivationItem
        {
            get { return FCurrencyActivation; }
        }

        /// <summary>
        /// A flag set through these accessors is saved by DoWriteDataRecord, but the matching
        /// activation is only recomputed by the next DoReadDataRecord.
        /// </summary>
        public IEPMUItem<bool> ChangeImportPrice
        {
            get { return FChangeImportPrice; }
        }

        public IEPMUItem<bool> ChangeImportStandingCharge
        {
            get { return FChangeImportStandingCharge; }
        }

        public IEPMUItem<bool> ChangeImportCalendar
        {
            get { return FChangeImportCalendar; }
        }

        public IEPMUItem<bool> ChangeImportBlockConfig
        {
            get { return FChangeImportBlockConfig; }
        }

        public IEPMUItem<string> ChangeImportBlockThresholds
        {
            get { return FChangeImportBlockThresholds; }
        }

        public IEPMUItem<bool> ChangeImportRateLabels
        {
            get { return FChangeImportRateLabels; }
        }

        public IEPMUItem<bool> ChangeImportSpecialDays
        {
            get { return FChangeImportSpecialDays; }
        }

        public IEPMUItem<bool> ChangeImportCurrency
        {
            get { return FChangeImportCurrency; }
        }

        public IEPMUItem<bool> ChangeExportPrice
        {
            get { return FChangeExportPrice; }
        }

        public IEPMUItem<bool> ChangeExportStandingCharge
        {
            get { return FChangeExportStandingCharge; }
        }

        public IEPMUItem<bool> ChangeExportCalendar
        {
            get { return FChangeExportCalendar; }
        }

        public IEPMUItem<bool> ChangeExportBlockConfig
        {
            get { return FChangeExportBlockConfig; }
        }

        public IEPMUItem<string> ChangeExportBlockThresholds
        {
            get { return FChangeExportBlockThresholds; }
        }

        public IEPMUItem<bool> ChangeExportRateLabels
        {
            get { return FChangeExportRateLabels; }
        }

        public IEPMUItem<bool> ChangeExportSpecialDays
        {
            get { return FChangeExportSpecialDays; }
        }

        public IEPMUItem<bool> ChangeExportCurrency
        {
            get { return FChangeExportCurrency; }
        }

        /// <summary>
        /// Exposes the operating-mode assert item that DoTariffOperatingModeChanged keeps current.
        /// </summary>
        public IEPMUAssertItem<byte> TariffOperatingModeItem
        {
            get { return FTariffOperatingMode; }
        }

        #endregion

        #region Private Event Handling

        /// <summary>
        /// Each handler marks only its own item dirty and touches neither the flags nor the other
        /// activations.
        /// </summary>
        private void TariffInfoImportActivation_OnChanged(object sender, EventArgs e)
        {
            FTariffInfoImportActivation.SetDirty();
        }

        private void TariffInfoExportActivation_OnChanged(object sender, EventArgs e)
        {
            FTariffInfoExportActivation.SetDirty();
        }

        private void PriceImportActivation_OnChanged(object sender, EventArgs e)
        {
            FPriceImportActivation.SetDirty();
        }

        private void PriceExportActivation_OnChanged(object sender, EventArgs e)
        {
            FPriceExportActivation.SetDirty();
        }

        private void StandingChargeActivation_OnChanged(object sender, EventArgs e)
        {
            FStandingChargeActivation.SetDirty();
        }

        private void CalendarActivation_OnChanged(object sender, EventArgs e)
        {
            FCalendarActivation.SetDirty();
        }

        private void BlockTariffConfigActivation_OnChanged(object sender, EventArgs e)
        {
            FBlockTariffConfigActivation.SetDirty();
        }

        private void RateLabelsImportActivation_OnChanged(object sender, EventArgs e)
        {
            FRateLabelsImportActivation.SetDirty();
        }

        private void RateLabelsExportActivation_OnChanged(object sender, EventArgs e)
        {
            FRateLabelsExportActivation.SetDirty();
        }

        private void CurrencyActivation_OnChanged(object sender, EventArgs e)
        {
            FCurrencyActivation.SetDirty();
        }

        #endregion

    }
}
