using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base class for all AS300P TariffInformation set implementations.
    /// </summary>
    public class ECSetPassiveTariffInformationAS300PBase : ECSetPassiveTariffInformationBase
    {
        #region Construction ...
        /// <summary>
        /// Construction
        /// </summary>
        /// <param name="pGroup">Group holding the data that this set requires</param>
        internal ECSetPassiveTariffInformationAS300PBase(ECGroupPassiveTariffInformationSSWG pGroup) : base(pGroup)
        {
            // No other construction code required
        } // ECSetPassiveTariffInformationAS300PBase
        #endregion

        #region Overridden Methods ...
        /// <summary>
        /// Gets the set type
        /// </summary>
        /// <returns>Set type</returns>
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PassiveTariffInformationAS300PBase;
        } // GetSetType

        /// <summary>
        /// Initialises the list of data items that this set holds
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();

            // The export change flags and activation items are added on top of the base import
            // items.
            DataItems.Add(Group.TariffInfoExportActivationItem);
            DataItems.Add(Group.BlockTariffConfigActivationItem);
            DataItems.Add(Group.RateLabelsExportActivationItem);
            DataItems.Add(Group.ChangeExportPrice);
            DataItems.Add(Group.ChangeExportStandingCharge);
            DataItems.Add(Group.ChangeExportCalendar);
            DataItems.Add(Group.ChangeExportBlockConfig);
            DataItems.Add(Group.ChangeExportBlockThresholds);
            DataItems.Add(Group.ChangeExportRateLabels);
            DataItems.Add(Group.ChangeExportSpecialDays);
            DataItems.Add(Group.ChangeExportCurrency);
        } // InitialiseDataItems

        /// <summary>
        /// Populates a report table with set information
        /// </summary>
        /// <param name="pTable">Table to add information to</param>
        protected override void PopulateReportTable(IEReportSettingsTable pTable)
        {
            base.PopulateReportTable(pTable);
            // The export tariff name is placed after the rows written by the base.
            pTable.AddRow(ELTariff.TariffNameExport, TariffLabelExport);
        } // PopulateReportTable

        public override void Reset()
        {
            base.Reset();
            // Clearing these flags also sets their activation items to the disabled time.
            ChangeBlockConfig = false;
            ChangeBlockThresholds = false;
            ChangeExportPrice = false;
            ChangeExportRateLabels = false;
        } // Reset

        public override void SetActivationDate(IEDLMSDateTime pDateTime)
        {
            base.SetActivationDate(pDateTime);

            // The export tariff info is always activated. The other items get the date only when
            // their change flag is set, and otherwise get the disabled time.
            Group.TariffInfoExportActivationItem.Value.DLMSData = pDateTime.DLMSData;
            Group.PriceExportActivationItem.Value.DLMSData = ChangeExportPrice ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.BlockTariffConfigActivationItem.Value.DLMSData = ChangeBlockConfig ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            Group.RateLabelsExportActivationItem.Value.DLMSData = ChangeExportRateLabels ? pDateTime.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
        } // SetActivationDate
        #endregion

        #region Properties ...
        /// <summary>
        /// Gets or sets whether the tariff operating mode is being asserted.  Must be true when resetting tariff information
        /// </summary>
        public bool AssertingTariffOperatingMode
        {
            // The tariff operating mode is asserted only while its item is in AssertItems. The
            // setter adds or removes it only when the state changes, so the item is never added
            // twice.
            get { return AssertItems.Contains(Group.TariffOperatingModeItem); }
            set
            {
                if (value && !AssertingTariffOperatingMode)
                    AssertItems.Add(Group.TariffOperatingModeItem);
                else if (!value && AssertingTariffOperatingMode)
                    AssertItems.Remove(Group.TariffOperatingModeItem);
            } // set
        } // AssertingTariffOperatingMode

        /// <summary>
        /// Gets or sets whether changes are being made to the import standing charge
        /// </summary>
        public override bool ChangeStandingCharge
        {
            get { return base.ChangeStandingCharge; }
            set
            {
                // The export flag is kept the same as the import one, so both change together.
                Group.ChangeExportStandingCharge.Value = value;
                base.ChangeStandingCharge = value;
            } // set
        } // ChangeStandingCharge

        /// <summary>
        /// Gets or sets whether changes are being made to the import calendar
        /// </summary>
        public override bool ChangeCalendar
        {
            get { return base.ChangeCalendar; }
            set
            {
                Group.ChangeExportCalendar.Value = value;
                base.ChangeCalendar = value;
            } // set
        } // ChangeCalendar

        /// <summary>
        /// Gets or sets whether changes are being made to import block configuration
        /// </summary>
        public bool ChangeBlockConfig
        {
            get { return Group.ChangeImportBlockConfig.Value; }
            set
            {
                Group.ChangeImportBlockConfig.Value = value;
                // The activation follows the import tariff info date that is current at the time
                // of the set; if that date changes later, SetActivationDate writes the new one.
                Group.BlockTariffConfigActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            } // set
        } // ChangeBlockConfig

        /// <summary>
        /// Gets or sets whether changes are being made to the import block thresholds
        /// </summary>
        public bool ChangeBlockThresholds
        {
            // Only the first character is read; an empty string means false.
            get { return Group.ChangeImportBlockThresholds.Value.Length > 0 && Group.ChangeImportBlockThresholds.Value[0] == '1'; }
            // All nine positions are set together.
            set { Group.ChangeImportBlockThresholds.Value = value ? "111111111" : "000000000"; }
        } // ChangeBlockThresholds

        /// <summary>
        /// Gets or sets whether changes are being made to special days
        /// </summary>
        public override bool ChangeSpecialDays
        {
            get { return base.ChangeSpecialDays; }
            set
            {
                Group.ChangeExportSpecialDays.Value = value;
                base.ChangeSpecialDays = value;
            } // set
        } // ChangeSpecialDays

        /// <summary>
        /// Gets or sets whether changes are being made to the currency
        /// </summary>
        public override bool ChangeCurrency
        {
            get { return base.ChangeCurrency; }
            set
            {
                Group.ChangeExportCurrency.Value = value;
                base.ChangeCurrency = value;
            } // set
        } // ChangeCurrency

        /// <summary>
        /// Gets or sets whether changes are being made to export prices
        /// </summary>
        public bool ChangeExportPrice
        {
            get { return Group.ChangeExportPrice.Value; }
            set
            {
                Group.ChangeExportPrice.Value = value;
                // The date is copied from the import activation, in the same way as
                // ChangeBlockConfig.
                Group.PriceExportActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            } // set
        } // ChangeExportPrice

        /// <summary>
        /// Gets or sets whether changes are being made to export rate labels
        /// </summary>
        public bool ChangeExportRateLabels
        {
            get { return Group.ChangeExportRateLabels.Value; }
            set
            {
                Group.ChangeExportRateLabels.Value = value;
                Group.RateLabelsExportActivationItem.Value.DLMSData = value ? Group.TariffInfoImportActivationItem.Value.DLMSData : EGTariff.DisabledActivationTime.DLMSData;
            } // set
        } // ChangeExportRateLabels
        #endregion
    } // ECSetPassiveTariffInformationAS300PBase
} // TELLERA.PMU
