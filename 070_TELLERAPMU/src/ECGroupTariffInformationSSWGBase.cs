/*
 * Holds one tariff information row for a page. The operating mode and payment mode are plain
 * fields, and the import and export tariff labels are PMU data items registered in DataItems.
 * Reading maps each column onto these members, with defaults. FinaliseReading then replaces the
 * operating mode with the one the page derives from its thresholds and hands it back to the page.
 * Writing stores the current modes and labels, and resets the activation time, every change flag
 * and both threshold strings. Subclasses choose the label item type and may react to mode changes
 * through two hooks.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupTariffInformationSSWGBase:ECPMUGroup
    {
        /// <summary>
        /// The page is also passed to the base constructor; it is kept here so FinaliseReading can
        /// ask it for the threshold-derived operating mode.
        /// </summary>
        private readonly IETariffSSWGPage FPage;
        private ENTariffOperatingMode FTariffOperatingMode;
        private ENPaymentMode FPaymentMode;
        private IEPMUItem<String> FTariffLabelImport;
        private IEPMUItem<String> FTariffLabelExport;

        private const String DEF_TARIFF_LABEL = "";
        private const ENTariffOperatingMode DEF_MODE = ENTariffOperatingMode.TOUOnly;
        private const ENPaymentMode DEF_PAY_MODE = ENPaymentMode.CreditMode;

        /// <summary>
        /// Both labels are created with this item type; only the index (1 for import, 2 for export)
        /// tells them apart.
        /// </summary>
        protected abstract ENPMUItemType TariffLabelItemType { get; }

        protected ECGroupTariffInformationSSWGBase(IEDBConnection pDB,IETariffSSWGPage pPage)
            :base(pDB,EDGroupTariffInformationSSWG.TABLE_NAME,pPage)
        {
            FPage = pPage;
        }

        protected override void InitialiseDataItems()
        {
            FTariffLabelImport = (IEPMUItem<String>)EGScheme.
                Factory.NewDataItem<String>(TariffLabelItemType, 1, DEF_TARIFF_LABEL);
            DataItems.Add(FTariffLabelImport);

            FTariffLabelExport = (IEPMUItem<String>)EGScheme.
                Factory.NewDataItem<String>(TariffLabelItemType, 2, DEF_TARIFF_LABEL);
            DataItems.Add(FTariffLabelExport);

        }

        /// <summary>
        /// Relies on InitialiseDataItems having created the label items, since it calls Load on
        /// them; a null label field here would throw.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Both modes are stored as bytes and cast back to their enums; the cast does not check
            // the byte against the enum's named members.
            FTariffOperatingMode = (ENTariffOperatingMode)Mapping.GetValue<Byte>(pRecord,
                EDGroupTariffInformationSSWG.TARIFF_OPERATING_MODE, (byte)DEF_MODE);
            FPaymentMode = (ENPaymentMode)Mapping.GetValue<Byte>(pRecord,
                EDGroupTariffInformationSSWG.PAYMENT_MODE, (byte)DEF_PAY_MODE);
            FTariffLabelImport.Load(Mapping.GetValue<String>(pRecord,
                EDGroupTariffInformationSSWG.TARIFF_LABEL_IMPORT, DEF_TARIFF_LABEL));
            FTariffLabelExport.Load(Mapping.GetValue<String>(pRecord,
                EDGroupTariffInformationSSWG.TARIFF_LABEL_EXPORT, DEF_TARIFF_LABEL));
            // Only the operating-mode hook runs after a read. The fields are assigned directly, so
            // nothing calls SetDirty for the freshly loaded row.
            DoTariffOperatingModeChanged();
        }

        protected virtual void DoTariffOperatingModeChanged()
        {
        }

        protected virtual void DoPaymentModeChanged()
        {
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.TARIFF_OPERATING_MODE, FTariffOperatingMode);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.PAYMENT_MODE, FPaymentMode);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.TARIFF_LABEL_IMPORT, FTariffLabelImport.Value);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.TARIFF_LABEL_EXPORT, FTariffLabelExport.Value);
            // The activation time and the change flags are not kept in fields, so every write
            // resets them and overwrites whatever the row held.
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.TARIFF_ACTIVATION_DATE_TIME, "");
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_PRICE, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_STANDING_CHARGE, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_CALENDAR, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_BLOCK_CONFIG, false);
            // Nine characters, matching the Varchar width of 9 declared for both threshold
            // columns.
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_BLOCK_THRESHOLDS, "000000000");
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_RATE_LABEL, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_SPECIAL_DAYS, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_IMPORT_CURRENCY, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_PRICE, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_STANDING_CHARGE, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_CALENDAR, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_BLOCK_CONFIG, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_BLOCK_THRESHOLDS, "000000000");
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_RATE_LABEL, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_SPECIAL_DAYS, false);
            Mapping.SetValue(pRecord, EDGroupTariffInformationSSWG.CHANGE_EXPORT_CURRENCY, false);
        }

        public override void FinaliseReading()
        {
            base.FinaliseReading();
            // Assigned to the field rather than through the property, so neither the hook nor
            // SetDirty runs, and the mode read from the record is discarded.
            FTariffOperatingMode = FPage.GetTariffOperatingModeFromThresholds();
            FPage.TariffOperatingMode = FTariffOperatingMode;
        }

        public ENTariffOperatingMode TariffOperatingMode
        {
            get { return FTariffOperatingMode; }
            set
            {
                // Assigning the current value does nothing; a real change runs the hook before the
                // group is marked dirty.
                if (FTariffOperatingMode != value)
                {
                    FTariffOperatingMode = value;
                    DoTariffOperatingModeChanged();
                    SetDirty();
                }
            }
        }

        public ENPaymentMode PaymentMode
        {
            get { return FPaymentMode; }
            set
            {
                if (FPaymentMode != value)
                {
                    FPaymentMode = value;
                    DoPaymentModeChanged();
                    SetDirty();
                }
            }
        }

        public IEPMUItem<String> TariffLabelImportItem
        {
            get { return FTariffLabelImport; }
        }

        public IEPMUItem<String> TariffLabelExportItem
        { 
            get { return FTariffLabelExport; } 
        }
    }
}
