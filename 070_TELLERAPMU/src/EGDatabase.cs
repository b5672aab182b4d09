using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Holds the database identifiers, the open connections and the one list of every table the
    /// application defines.
    /// </summary>
    public static class EGDatabase
    {
        
        #region Membership

        /// <summary>
        /// Identifiers and names for each database; each name is paired with the id declared just
        /// above it.
        /// </summary>
        public const byte MAIN_DB_ID = 1;
        public const string MAIN_DB = "MAIN";

        public const byte IMPORT_DB_ID = 100;
        public const string IMPORT_DB = "IMPORT";

        public const byte EXPORT_DB_ID = 200;
        public const string EXPORT_DB = "Export File";

        public const byte SECURITY_DB_ID = 10;
        public const string SECURITY_DB = "Security";

        /// <summary>
        /// Builds the built-in table list once, when FDBTables is initialised. Every table class
        /// must appear here, or be passed to RegisterDBTable before MainDB is set, to be part of
        /// the schema.
        /// </summary>
        private static List<IEDBTable> InitialiseTables()
        {
            return new List<IEDBTable>
            {
                new EDA1120DisplayDefaultText(),
                new EDA1120DisplaySequenceItem(),
                new EDA1700DisplayDefaultText(),
                new EDA1700DisplayItem(),
                new EDA1700DisplaySequence(),
                new EDA1700UserMessageText(),
                new EDAMIDisplayDefaultText(),
                new EDAMIDisplaySequenceItem(),
                new EDCDSource(),
                new EDChangeoverDate(),
                new EDDayDefinition(),
                new EDDayProfile(),
                new EDExclusionDate(),
                new EDGroupAMITariff(),
                new EDMDSource(),
#if SCHEME_PAGE_TABLES // the DLMS/SSWG tariff tables, whose classes stay out of the build (see README)
                new EDDemandThreshold(),
                new EDEnergyBlockTariffConfiguration(),
#endif
                new EDPage(),
                new EDPPMChangeoverDate(),
                new EDPPMExclusionAction(),
                new EDPPMExclusionDate(),
                new EDScript(),
                new EDScriptAction(),
                new EDSDSource(),
                new EDSeasonDefinition(),
                new EDSeasonProfile(),
                new EDSpecialDay(),
                new EDSwitchingPoint(),
                new EDSwitchingTime(),
                new EDSwitchingTimeTemplate(),
                new EDTOUSource(),
                new EDWeekProfile(),
#if SCHEME_PAGE_TABLES // the DLMS/SSWG tariff tables, whose classes stay out of the build (see README)
                new EDPrice(),
                new EDRateLabels(),
                new EDTOUBlockThresholds(),
#endif
                new EDSelectedChannel(),
#if SCHEME_PAGE_TABLES // the DLMS/SSWG tariff tables, whose classes stay out of the build (see README)
                new EDLoadProfilePeriod12Channel(),
                new EDGroupLoadProfile12Channels(),
                new EDGroupDeferredSetupC1(),
                new EDGroupDeferredSetupC2(),
                new EDGroupActivityCalendarContract1(),
                new EDGroupActivityCalendarContract2(),
                new EDGroupActivityCalendarContract3(),
                new EDTOUBlockThresholdsSSWG(),
                new EDGroupSpecialDaysContract1(),
                new EDGroupSpecialDaysContract2(),
                new EDGroupSpecialDaysContract3(),
                new EDGroupDemandThresholds(),
#endif
                new EDLoadProfilePeriod8Channel(),
                new EDGroupLoadProfile8Channels(),
#if SCHEME_PAGE_TABLES // the DLMS/SSWG tariff tables, whose classes stay out of the build (see README)
                new EDGroupActivityCalendarContract1SSWG02(),
                new EDGroupBlockConfigurationExportWh(),
                new EDGroupBlockConfigurationImportWh(),
                new EDGroupPeakDayProfileN1Setup(),
                new EDGroupPeakDayProfileN2Setup(),
                new EDGroupPeakDayProfileN3Setup(),
                new EDGroupBlockConfigurationImportWhSSWG(),
                new EDGroupCurrency(),
                new EDGroupPriceInformationExportWh(),
                new EDGroupPriceInformationExportWhSSWG(),
                new EDGroupPriceInformationImportWh(),
                new EDGroupPriceInformationImportWhSSWG(),
                new EDGroupStandingCharge(),
                new EDGroupTariffLabelExportWh(),
                new EDGroupTariffLabelImportWh(),
                new EDGroupTariffOperatingModeExportWh(),
                new EDGroupTariffOperatingModeImportWh(),
                new EDGroupTariffRateLabelsExportWh(),
                new EDGroupTariffRateLabelsImportWh(),
                new EDPriceSSWG(),
                new EDGroupScrollModeCycle(),
                new EDGroupActivityCalendarSSWG(),
                new EDGroupBlockTariffConfigurationSSWG(),
                new EDGroupBlockTariffConfigurationAM110RGasMirror(),
                new EDGroupTariffInformationSSWG(),
                new EDTOUBlockThresholdSSWG(),
                new EDGroupBlockThresholdsSSWG(),
                new EDGroupEnergyPricesSSWG(),
                new EDEnergyPriceSSWG(),
                new EDGroupRateLabelsSSWG(),
                new EDRateLabelSSWG(),
                new EDGroupBacklightTimeout(),
#endif
                new EDSelectedRestrictionItem(),
                new EDSelectedRestrictionItemPrepay(),
                new EDGroupScrollModeDisplay(),
                new EDGroupScrollModeDisplayEC(),
                new EDGroupScrollModeDisplayPrepay(),
                new EDCaptureObjectDefinition(),
                new EDGroupMenuMode(),
                new EDGroupMenuModeEC(),
                new EDGroupMenuModePrepay(),
                new EDGroupBillingConfiguration(),
                new EDGroupAutoConfiguration(),
                new EDGroupEngineeringPIN(),
                new EDGroupConsumerPIN(),
#if SCHEME_PAGE_TABLES // the DLMS/SSWG tariff tables, whose classes stay out of the build (see README)
                new EDGroupTariffPaymentMode(),
#endif
            };
        }

        /// <summary>
        /// Adds a table supplied from outside this list. It must run before MainDB is assigned,
        /// since the table set is treated as fixed once the main connection exists.
        /// </summary>
        public static void RegisterDBTable(IEDBTable pTable)
        {
            // A non-null MainDB marks initialisation as done, and a table added after that point
            // is refused with an exception.
            if (MainDB != null)
            {
                throw EGFwk.Factory.NewException(String.Format(ELScheme.CannotRegisterDatabaseTableAfterInitialisation, pTable.Name));
            }

            // Table names must be unique across the list. A second table with the same name raises
            // an exception rather than replacing the first. Names are compared exactly, with case
            // counting.
            if (FDBTables.Any(pItem => pItem.Name == pTable.Name))
            {
                throw EGFwk.Factory.NewException(String.Format(ELScheme.DuplicateTableRegistration, pTable.Name));
            }
            FDBTables.Add(pTable);
        }

        /// <summary>
        /// This returns the live list and not a copy, so callers can change it without the checks
        /// in RegisterDBTable.
        /// </summary>
        public static List<IEDBTable> DBTables { get { return FDBTables; } }
        public static IEDBConnection MainDB { get; set; }
        public static IEDBConnection SecurityDB { get; set; }

        /// <summary>
        /// A static readonly field initialiser, so the built-in tables are created once per
        /// application domain, before first use of the class.
        /// </summary>
        private static readonly List<IEDBTable> FDBTables = InitialiseTables();

        #endregion Membership
    }
}
