namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class ELTariff {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ELTariff", typeof(ELTariff).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string A1700ConsumerHeader {
            get {
                return ResourceManager.GetString("A1700ConsumerHeader", resourceCulture);
            }
        }
        
        internal static string A1700DefaultHeader {
            get {
                return ResourceManager.GetString("A1700DefaultHeader", resourceCulture);
            }
        }
        
        internal static string A1700DisplayTooLarge {
            get {
                return ResourceManager.GetString("A1700DisplayTooLarge", resourceCulture);
            }
        }
        
        internal static string A1700MessagesHeader {
            get {
                return ResourceManager.GetString("A1700MessagesHeader", resourceCulture);
            }
        }
        
        internal static string ACORFWChecksum {
            get {
                return ResourceManager.GetString("ACORFWChecksum", resourceCulture);
            }
        }
        
        internal static string ACORFWversion {
            get {
                return ResourceManager.GetString("ACORFWversion", resourceCulture);
            }
        }
        
        internal static string AM110RIMEI {
            get {
                return ResourceManager.GetString("AM110RIMEI", resourceCulture);
            }
        }
        
        internal static string AM110RIMSI {
            get {
                return ResourceManager.GetString("AM110RIMSI", resourceCulture);
            }
        }
        
        internal static string AM110RMACAddress {
            get {
                return ResourceManager.GetString("AM110RMACAddress", resourceCulture);
            }
        }
        
        internal static string AM110RPANID {
            get {
                return ResourceManager.GetString("AM110RPANID", resourceCulture);
            }
        }
        
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        internal static string AccumulatedDebt {
            get {
                return ResourceManager.GetString("AccumulatedDebt", resourceCulture);
            }
        }
        
        internal static string Activation {
            get {
                return ResourceManager.GetString("Activation", resourceCulture);
            }
        }
        
        internal static string ActivationDateText {
            get {
                return ResourceManager.GetString("ActivationDateText", resourceCulture);
            }
        }
        
        internal static string ActivationTimeLabel {
            get {
                return ResourceManager.GetString("ActivationTimeLabel", resourceCulture);
            }
        }
        
        internal static string ActivePINCodeLabel {
            get {
                return ResourceManager.GetString("ActivePINCodeLabel", resourceCulture);
            }
        }
        
        internal static string ActivePINTimeoutLabel {
            get {
                return ResourceManager.GetString("ActivePINTimeoutLabel", resourceCulture);
            }
        }
        
        internal static string ActivePower {
            get {
                return ResourceManager.GetString("ActivePower", resourceCulture);
            }
        }
        
        internal static string ActiveRatesHeader {
            get {
                return ResourceManager.GetString("ActiveRatesHeader", resourceCulture);
            }
        }
        
        internal static string ActiveText {
            get {
                return ResourceManager.GetString("ActiveText", resourceCulture);
            }
        }
        
        internal static string ActivityCalendarActivationTime {
            get {
                return ResourceManager.GetString("ActivityCalendarActivationTime", resourceCulture);
            }
        }
        
        internal static string ActivityCalendarActivationTimeContract1 {
            get {
                return ResourceManager.GetString("ActivityCalendarActivationTimeContract1", resourceCulture);
            }
        }
        
        internal static string ActivityCalendarActivationTimeContract2 {
            get {
                return ResourceManager.GetString("ActivityCalendarActivationTimeContract2", resourceCulture);
            }
        }
        
        internal static string ActivityCalendarText {
            get {
                return ResourceManager.GetString("ActivityCalendarText", resourceCulture);
            }
        }
        
        internal static string AddButtonText {
            get {
                return ResourceManager.GetString("AddButtonText", resourceCulture);
            }
        }
        
        internal static string AddDayProfile {
            get {
                return ResourceManager.GetString("AddDayProfile", resourceCulture);
            }
        }
        
        internal static string AddSpecialDayText {
            get {
                return ResourceManager.GetString("AddSpecialDayText", resourceCulture);
            }
        }
        
        internal static string AddWeekProfileText {
            get {
                return ResourceManager.GetString("AddWeekProfileText", resourceCulture);
            }
        }
        
        internal static string AdvancedSeasonChangeLabel {
            get {
                return ResourceManager.GetString("AdvancedSeasonChangeLabel", resourceCulture);
            }
        }
        
        internal static string AggregatedDebt {
            get {
                return ResourceManager.GetString("AggregatedDebt", resourceCulture);
            }
        }
        
        internal static string Alarmcode {
            get {
                return ResourceManager.GetString("Alarmcode", resourceCulture);
            }
        }
        
        internal static string Amount {
            get {
                return ResourceManager.GetString("Amount", resourceCulture);
            }
        }
        
        internal static string ApparentPower {
            get {
                return ResourceManager.GetString("ApparentPower", resourceCulture);
            }
        }
        
        internal static string AutoConfigurationLabel {
            get {
                return ResourceManager.GetString("AutoConfigurationLabel", resourceCulture);
            }
        }
        
        internal static string AutoConfigurationSection {
            get {
                return ResourceManager.GetString("AutoConfigurationSection", resourceCulture);
            }
        }
        
        internal static string AutoConfigurationTOU {
            get {
                return ResourceManager.GetString("AutoConfigurationTOU", resourceCulture);
            }
        }
        
        internal static string AutoCycleSequence {
            get {
                return ResourceManager.GetString("AutoCycleSequence", resourceCulture);
            }
        }
        
        internal static string AutomaticHeader {
            get {
                return ResourceManager.GetString("AutomaticHeader", resourceCulture);
            }
        }
        
        internal static string AvailableCredit {
            get {
                return ResourceManager.GetString("AvailableCredit", resourceCulture);
            }
        }
        
        internal static string AverageCurrent {
            get {
                return ResourceManager.GetString("AverageCurrent", resourceCulture);
            }
        }
        
        internal static string AverageLineFrequency {
            get {
                return ResourceManager.GetString("AverageLineFrequency", resourceCulture);
            }
        }
        
        internal static string AverageTime {
            get {
                return ResourceManager.GetString("AverageTime", resourceCulture);
            }
        }
        
        internal static string AverageVoltage {
            get {
                return ResourceManager.GetString("AverageVoltage", resourceCulture);
            }
        }
        
        internal static string BOOTFWversion {
            get {
                return ResourceManager.GetString("BOOTFWversion", resourceCulture);
            }
        }
        
        internal static string BacklightTimeout {
            get {
                return ResourceManager.GetString("BacklightTimeout", resourceCulture);
            }
        }
        
        internal static string BillingResetText {
            get {
                return ResourceManager.GetString("BillingResetText", resourceCulture);
            }
        }
        
        internal static string Block {
            get {
                return ResourceManager.GetString("Block", resourceCulture);
            }
        }
        
        internal static string BlockConfigurationSection {
            get {
                return ResourceManager.GetString("BlockConfigurationSection", resourceCulture);
            }
        }
        
        internal static string BlockOnlyMode {
            get {
                return ResourceManager.GetString("BlockOnlyMode", resourceCulture);
            }
        }
        
        internal static string BlockPeriodInDays {
            get {
                return ResourceManager.GetString("BlockPeriodInDays", resourceCulture);
            }
        }
        
        internal static string BlockPeriodInMinutes {
            get {
                return ResourceManager.GetString("BlockPeriodInMinutes", resourceCulture);
            }
        }
        
        internal static string BlockPeriodInMonths {
            get {
                return ResourceManager.GetString("BlockPeriodInMonths", resourceCulture);
            }
        }
        
        internal static string BlockPeriodInWeeks {
            get {
                return ResourceManager.GetString("BlockPeriodInWeeks", resourceCulture);
            }
        }
        
        internal static string BlockPeriodLabel {
            get {
                return ResourceManager.GetString("BlockPeriodLabel", resourceCulture);
            }
        }
        
        internal static string BlockPriceHeader {
            get {
                return ResourceManager.GetString("BlockPriceHeader", resourceCulture);
            }
        }
        
        internal static string BlockStartTimeLabel {
            get {
                return ResourceManager.GetString("BlockStartTimeLabel", resourceCulture);
            }
        }
        
        internal static string BlockThresholdsImport {
            get {
                return ResourceManager.GetString("BlockThresholdsImport", resourceCulture);
            }
        }
        
        internal static string BlockThresholdsMaskLabel {
            get {
                return ResourceManager.GetString("BlockThresholdsMaskLabel", resourceCulture);
            }
        }
        
        internal static string BlockThresholdsSection {
            get {
                return ResourceManager.GetString("BlockThresholdsSection", resourceCulture);
            }
        }
        
        internal static string BlockThresholdsText {
            get {
                return ResourceManager.GetString("BlockThresholdsText", resourceCulture);
            }
        }
        
        internal static string BottomLineLabel {
            get {
                return ResourceManager.GetString("BottomLineLabel", resourceCulture);
            }
        }
        
        internal static string ByDaysLabel {
            get {
                return ResourceManager.GetString("ByDaysLabel", resourceCulture);
            }
        }
        
        internal static string ByMonthsLabel {
            get {
                return ResourceManager.GetString("ByMonthsLabel", resourceCulture);
            }
        }
        
        internal static string CDHeader {
            get {
                return ResourceManager.GetString("CDHeader", resourceCulture);
            }
        }
        
        internal static string CalendarMustBeChecked {
            get {
                return ResourceManager.GetString("CalendarMustBeChecked", resourceCulture);
            }
        }
        
        internal static string CalendarNameText {
            get {
                return ResourceManager.GetString("CalendarNameText", resourceCulture);
            }
        }
        
        internal static string CalendarRadioButtonList1 {
            get {
                return ResourceManager.GetString("CalendarRadioButtonList1", resourceCulture);
            }
        }
        
        internal static string CalendarRadioButtonList2 {
            get {
                return ResourceManager.GetString("CalendarRadioButtonList2", resourceCulture);
            }
        }
        
        internal static string CalendarRadioButtonList3 {
            get {
                return ResourceManager.GetString("CalendarRadioButtonList3", resourceCulture);
            }
        }
        
        internal static string CalendarRadioButtonListLength {
            get {
                return ResourceManager.GetString("CalendarRadioButtonListLength", resourceCulture);
            }
        }
        
        internal static string CalendarRadioButtonList_FileName {
            get {
                return ResourceManager.GetString("CalendarRadioButtonList_FileName", resourceCulture);
            }
        }
        
        internal static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        internal static string CategoryDailyBilling {
            get {
                return ResourceManager.GetString("CategoryDailyBilling", resourceCulture);
            }
        }
        
        internal static string CategoryExternalMeters {
            get {
                return ResourceManager.GetString("CategoryExternalMeters", resourceCulture);
            }
        }
        
        internal static string CategoryGeneral {
            get {
                return ResourceManager.GetString("CategoryGeneral", resourceCulture);
            }
        }
        
        internal static string CategoryMonthlyBilling {
            get {
                return ResourceManager.GetString("CategoryMonthlyBilling", resourceCulture);
            }
        }
        
        internal static string CategoryPrepayment {
            get {
                return ResourceManager.GetString("CategoryPrepayment", resourceCulture);
            }
        }
        
        internal static string CategoryUtilityMenu {
            get {
                return ResourceManager.GetString("CategoryUtilityMenu", resourceCulture);
            }
        }
        
        internal static string ChangeOverDateTimeLabel {
            get {
                return ResourceManager.GetString("ChangeOverDateTimeLabel", resourceCulture);
            }
        }
        
        internal static string ChangeOverEnabledLabel {
            get {
                return ResourceManager.GetString("ChangeOverEnabledLabel", resourceCulture);
            }
        }
        
        internal static string CheckBlockThresholds {
            get {
                return ResourceManager.GetString("CheckBlockThresholds", resourceCulture);
            }
        }
        
        internal static string CheckDayDefinitionReference {
            get {
                return ResourceManager.GetString("CheckDayDefinitionReference", resourceCulture);
            }
        }
        
        internal static string ChecksumLabel {
            get {
                return ResourceManager.GetString("ChecksumLabel", resourceCulture);
            }
        }
        
        internal static string ChecksumSection {
            get {
                return ResourceManager.GetString("ChecksumSection", resourceCulture);
            }
        }
        
        internal static string Circuit1ProgramA {
            get {
                return ResourceManager.GetString("Circuit1ProgramA", resourceCulture);
            }
        }
        
        internal static string Circuit1ProgramB {
            get {
                return ResourceManager.GetString("Circuit1ProgramB", resourceCulture);
            }
        }
        
        internal static string Circuit1ProgramC {
            get {
                return ResourceManager.GetString("Circuit1ProgramC", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP0 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP0", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP1 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP1", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP2 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP2", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP3 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP3", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP4 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP4", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP5 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP5", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP6 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP6", resourceCulture);
            }
        }
        
        internal static string Circuit2ProgramP7 {
            get {
                return ResourceManager.GetString("Circuit2ProgramP7", resourceCulture);
            }
        }
        
        internal static string ClearSeasons {
            get {
                return ResourceManager.GetString("ClearSeasons", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderDaySources {
            get {
                return ResourceManager.GetString("ColumnHeaderDaySources", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderDayTypeName {
            get {
                return ResourceManager.GetString("ColumnHeaderDayTypeName", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderScale {
            get {
                return ResourceManager.GetString("ColumnHeaderScale", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU1 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU1", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU2 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU2", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU3 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU3", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU4 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU4", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU5 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU5", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU6 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU6", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU7 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU7", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOU8 {
            get {
                return ResourceManager.GetString("ColumnHeaderTOU8", resourceCulture);
            }
        }
        
        internal static string ColumnHeaderTOUCombined {
            get {
                return ResourceManager.GetString("ColumnHeaderTOUCombined", resourceCulture);
            }
        }
        
        internal static string Combined {
            get {
                return ResourceManager.GetString("Combined", resourceCulture);
            }
        }
        
        internal static string CombinedTOU {
            get {
                return ResourceManager.GetString("CombinedTOU", resourceCulture);
            }
        }
        
        internal static string CommodityType {
            get {
                return ResourceManager.GetString("CommodityType", resourceCulture);
            }
        }
        
        internal static string ConfigurationInformation {
            get {
                return ResourceManager.GetString("ConfigurationInformation", resourceCulture);
            }
        }
        
        internal static string ConsumerPINCodeLabel {
            get {
                return ResourceManager.GetString("ConsumerPINCodeLabel", resourceCulture);
            }
        }
        
        internal static string ConsumerPINSection {
            get {
                return ResourceManager.GetString("ConsumerPINSection", resourceCulture);
            }
        }
        
        internal static string ConsumerPINTimeoutLabel {
            get {
                return ResourceManager.GetString("ConsumerPINTimeoutLabel", resourceCulture);
            }
        }
        
        internal static string ContactorStatus {
            get {
                return ResourceManager.GetString("ContactorStatus", resourceCulture);
            }
        }
        
        internal static string ContextMenuAddNewThreshold {
            get {
                return ResourceManager.GetString("ContextMenuAddNewThreshold", resourceCulture);
            }
        }
        
        internal static string ContextMenuDeleteThreshold {
            get {
                return ResourceManager.GetString("ContextMenuDeleteThreshold", resourceCulture);
            }
        }
        
        internal static string ContextMenuEditThreshold {
            get {
                return ResourceManager.GetString("ContextMenuEditThreshold", resourceCulture);
            }
        }
        
        internal static string ContractSection {
            get {
                return ResourceManager.GetString("ContractSection", resourceCulture);
            }
        }
        
        internal static string ContractedPowers {
            get {
                return ResourceManager.GetString("ContractedPowers", resourceCulture);
            }
        }
        
        internal static string CounterLongPowerFail {
            get {
                return ResourceManager.GetString("CounterLongPowerFail", resourceCulture);
            }
        }
        
        internal static string CounterOverCurrent {
            get {
                return ResourceManager.GetString("CounterOverCurrent", resourceCulture);
            }
        }
        
        internal static string CounterOverFrequency {
            get {
                return ResourceManager.GetString("CounterOverFrequency", resourceCulture);
            }
        }
        
        internal static string CounterTotalPowerFail {
            get {
                return ResourceManager.GetString("CounterTotalPowerFail", resourceCulture);
            }
        }
        
        internal static string CounterUnderFrequency {
            get {
                return ResourceManager.GetString("CounterUnderFrequency", resourceCulture);
            }
        }
        
        internal static string CounterUnderPowerFactor {
            get {
                return ResourceManager.GetString("CounterUnderPowerFactor", resourceCulture);
            }
        }
        
        internal static string CounterVoltageSag1 {
            get {
                return ResourceManager.GetString("CounterVoltageSag1", resourceCulture);
            }
        }
        
        internal static string CounterVoltageSag2 {
            get {
                return ResourceManager.GetString("CounterVoltageSag2", resourceCulture);
            }
        }
        
        internal static string CounterVoltageSwell1 {
            get {
                return ResourceManager.GetString("CounterVoltageSwell1", resourceCulture);
            }
        }
        
        internal static string CounterVoltageSwell2 {
            get {
                return ResourceManager.GetString("CounterVoltageSwell2", resourceCulture);
            }
        }
        
        internal static string CreditMode {
            get {
                return ResourceManager.GetString("CreditMode", resourceCulture);
            }
        }
        
        internal static string CurrencySection {
            get {
                return ResourceManager.GetString("CurrencySection", resourceCulture);
            }
        }
        
        internal static string CurrentBillEstimate {
            get {
                return ResourceManager.GetString("CurrentBillEstimate", resourceCulture);
            }
        }
        
        internal static string CurrentConnectedNetID {
            get {
                return ResourceManager.GetString("CurrentConnectedNetID", resourceCulture);
            }
        }
        
        internal static string CurrentEXTPANID {
            get {
                return ResourceManager.GetString("CurrentEXTPANID", resourceCulture);
            }
        }
        
        internal static string CurrentExportPrice {
            get {
                return ResourceManager.GetString("CurrentExportPrice", resourceCulture);
            }
        }
        
        internal static string CurrentImportPrice {
            get {
                return ResourceManager.GetString("CurrentImportPrice", resourceCulture);
            }
        }
        
        internal static string CurrentLocalDate {
            get {
                return ResourceManager.GetString("CurrentLocalDate", resourceCulture);
            }
        }
        
        internal static string CurrentLocalTime {
            get {
                return ResourceManager.GetString("CurrentLocalTime", resourceCulture);
            }
        }
        
        internal static string CurrentPriceImportActiveEnergy {
            get {
                return ResourceManager.GetString("CurrentPriceImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string CustomerDefined1Label {
            get {
                return ResourceManager.GetString("CustomerDefined1Label", resourceCulture);
            }
        }
        
        internal static string CustomerDefined2Label {
            get {
                return ResourceManager.GetString("CustomerDefined2Label", resourceCulture);
            }
        }
        
        internal static string CustomerDefinedSection {
            get {
                return ResourceManager.GetString("CustomerDefinedSection", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_BRIRERA_OVER_VOLTAGE_START_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_DATE {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_DATE", resourceCulture);
            }
        }
        
        internal static string DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_TIME {
            get {
                return ResourceManager.GetString("DISPLAYID_VMONITOR_BRIRERA_UNDER_VOLTAGE_START_TIMESTAMP_TIME", resourceCulture);
            }
        }
        
        internal static string DTDisabled {
            get {
                return ResourceManager.GetString("DTDisabled", resourceCulture);
            }
        }
        
        internal static string DTEnabled {
            get {
                return ResourceManager.GetString("DTEnabled", resourceCulture);
            }
        }
        
        internal static string DailyBillingConfigurationSection {
            get {
                return ResourceManager.GetString("DailyBillingConfigurationSection", resourceCulture);
            }
        }
        
        internal static string DateAndTime {
            get {
                return ResourceManager.GetString("DateAndTime", resourceCulture);
            }
        }
        
        internal static string DateColumnHeader {
            get {
                return ResourceManager.GetString("DateColumnHeader", resourceCulture);
            }
        }
        
        internal static string DayDefinitionsSection {
            get {
                return ResourceManager.GetString("DayDefinitionsSection", resourceCulture);
            }
        }
        
        internal static string DayIDColumnHeader {
            get {
                return ResourceManager.GetString("DayIDColumnHeader", resourceCulture);
            }
        }
        
        internal static string DayOfWeekHeader {
            get {
                return ResourceManager.GetString("DayOfWeekHeader", resourceCulture);
            }
        }
        
        internal static string DayProfile {
            get {
                return ResourceManager.GetString("DayProfile", resourceCulture);
            }
        }
        
        internal static string DayProfilesSection {
            get {
                return ResourceManager.GetString("DayProfilesSection", resourceCulture);
            }
        }
        
        internal static string DayProfilesText {
            get {
                return ResourceManager.GetString("DayProfilesText", resourceCulture);
            }
        }
        
        internal static string DayPseudoName {
            get {
                return ResourceManager.GetString("DayPseudoName", resourceCulture);
            }
        }
        
        internal static string DaySection {
            get {
                return ResourceManager.GetString("DaySection", resourceCulture);
            }
        }
        
        internal static string DisplayNameRemainingBatterySupportTime {
            get {
                return ResourceManager.GetString("DisplayNameRemainingBatterySupportTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameReverseRunDate {
            get {
                return ResourceManager.GetString("DisplayNameReverseRunDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameReverseRunEventCount {
            get {
                return ResourceManager.GetString("DisplayNameReverseRunEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameReverseRunTime {
            get {
                return ResourceManager.GetString("DisplayNameReverseRunTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameReverseRunTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameReverseRunTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandCD1 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandCD1", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandCD2 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandCD2", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandCD3 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandCD3", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExportW {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExportW", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExportWPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExportWPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExportWPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExportWPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExportWPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExportWPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExternalInput1 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExternalInput1", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExternalInput2 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExternalInput2", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExternalInput3 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExternalInput3", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandExternalInput4 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandExternalInput4", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandImportW {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandImportW", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandImportWPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandImportWPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandImportWPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandImportWPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandImportWPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandImportWPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandQ1var {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandQ1var", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandQ2var {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandQ2var", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandQ3var {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandQ3var", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandQ4var {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandQ4var", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandTotalVA {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandTotalVA", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandVA1 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandVA1", resourceCulture);
            }
        }
        
        internal static string DisplayNameRisingDemandVA2 {
            get {
                return ResourceManager.GetString("DisplayNameRisingDemandVA2", resourceCulture);
            }
        }
        
        internal static string DisplayNameSchemeName {
            get {
                return ResourceManager.GetString("DisplayNameSchemeName", resourceCulture);
            }
        }
        
        internal static string DisplayNameSegmentTest {
            get {
                return ResourceManager.GetString("DisplayNameSegmentTest", resourceCulture);
            }
        }
        
        internal static string DisplayNameSerialNumber {
            get {
                return ResourceManager.GetString("DisplayNameSerialNumber", resourceCulture);
            }
        }
        
        internal static string DisplayNameSubIntervalPeriod {
            get {
                return ResourceManager.GetString("DisplayNameSubIntervalPeriod", resourceCulture);
            }
        }
        
        internal static string DisplayNameSystemConfiguration {
            get {
                return ResourceManager.GetString("DisplayNameSystemConfiguration", resourceCulture);
            }
        }
        
        internal static string DisplayNameTOU {
            get {
                return ResourceManager.GetString("DisplayNameTOU", resourceCulture);
            }
        }
        
        internal static string DisplayNameTerminalCoverDate {
            get {
                return ResourceManager.GetString("DisplayNameTerminalCoverDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameTerminalCoverEventCount {
            get {
                return ResourceManager.GetString("DisplayNameTerminalCoverEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameTerminalCoverTime {
            get {
                return ResourceManager.GetString("DisplayNameTerminalCoverTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameTimeAndDateChangeEventCount {
            get {
                return ResourceManager.GetString("DisplayNameTimeAndDateChangeEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameTimeAndDateChangeTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameTimeAndDateChangeTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameUserInterfaceMessage {
            get {
                return ResourceManager.GetString("DisplayNameUserInterfaceMessage", resourceCulture);
            }
        }
        
        internal static string DisplayNameVRMSPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameVRMSPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameVRMSPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameVRMSPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameVRMSPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameVRMSPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameVTError {
            get {
                return ResourceManager.GetString("DisplayNameVTError", resourceCulture);
            }
        }
        
        internal static string DisplayNameVTRatio {
            get {
                return ResourceManager.GetString("DisplayNameVTRatio", resourceCulture);
            }
        }
        
        internal static string DisplayNameVoltageImbalanceCount {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameVoltageImbalanceTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameWANSignalStrength {
            get {
                return ResourceManager.GetString("DisplayNameWANSignalStrength", resourceCulture);
            }
        }
        
        internal static string DisplayNameWattsPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameWattsPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameWattsPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameWattsPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameWattsPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameWattsPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameWattsSystem {
            get {
                return ResourceManager.GetString("DisplayNameWattsSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameWrongPasswordEventCount {
            get {
                return ResourceManager.GetString("DisplayNameWrongPasswordEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameWrongPasswordTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameWrongPasswordTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayOBISTextHeader {
            get {
                return ResourceManager.GetString("DisplayOBISTextHeader", resourceCulture);
            }
        }
        
        internal static string DryContact0 {
            get {
                return ResourceManager.GetString("DryContact0", resourceCulture);
            }
        }
        
        internal static string DryContact1 {
            get {
                return ResourceManager.GetString("DryContact1", resourceCulture);
            }
        }
        
        internal static string DuplicateDayProfile {
            get {
                return ResourceManager.GetString("DuplicateDayProfile", resourceCulture);
            }
        }
        
        internal static string DuplicateWeekName {
            get {
                return ResourceManager.GetString("DuplicateWeekName", resourceCulture);
            }
        }
        
        internal static string DurationLongPowerFail {
            get {
                return ResourceManager.GetString("DurationLongPowerFail", resourceCulture);
            }
        }
        
        internal static string DurationVoltageSag1 {
            get {
                return ResourceManager.GetString("DurationVoltageSag1", resourceCulture);
            }
        }
        
        internal static string DurationVoltageSag2 {
            get {
                return ResourceManager.GetString("DurationVoltageSag2", resourceCulture);
            }
        }
        
        internal static string DurationVoltageSwell1 {
            get {
                return ResourceManager.GetString("DurationVoltageSwell1", resourceCulture);
            }
        }
        
        internal static string DurationVoltageSwell2 {
            get {
                return ResourceManager.GetString("DurationVoltageSwell2", resourceCulture);
            }
        }
        
        internal static string ECGroupActivityCalendarSSWGBase {
            get {
                return ResourceManager.GetString("ECGroupActivityCalendarSSWGBase", resourceCulture);
            }
        }
        
        internal static string ECGroupBacklightTimeoutSSWG {
            get {
                return ResourceManager.GetString("ECGroupBacklightTimeoutSSWG", resourceCulture);
            }
        }
        
        internal static string ECGroupConsumerPIN {
            get {
                return ResourceManager.GetString("ECGroupConsumerPIN", resourceCulture);
            }
        }
        
        internal static string ECGroupEngineeringPIN {
            get {
                return ResourceManager.GetString("ECGroupEngineeringPIN", resourceCulture);
            }
        }
        
        internal static string ECGroupMenuMode {
            get {
                return ResourceManager.GetString("ECGroupMenuMode", resourceCulture);
            }
        }
        
        internal static string ECGroupMenuModeEC {
            get {
                return ResourceManager.GetString("ECGroupMenuModeEC", resourceCulture);
            }
        }
        
        internal static string ECGroupMenuModePrepay {
            get {
                return ResourceManager.GetString("ECGroupMenuModePrepay", resourceCulture);
            }
        }
        
        internal static string ECGroupScrollModeCycleSSWG {
            get {
                return ResourceManager.GetString("ECGroupScrollModeCycleSSWG", resourceCulture);
            }
        }
        
        internal static string ECGroupScrollModeDisplay {
            get {
                return ResourceManager.GetString("ECGroupScrollModeDisplay", resourceCulture);
            }
        }
        
        internal static string ECGroupScrollModeDisplayEC {
            get {
                return ResourceManager.GetString("ECGroupScrollModeDisplayEC", resourceCulture);
            }
        }
        
        internal static string ECGroupScrollModeDisplayPrepay {
            get {
                return ResourceManager.GetString("ECGroupScrollModeDisplayPrepay", resourceCulture);
            }
        }
        
        internal static string ECTariffSSWGEditorBase_Do_you_wish_to_continue_ {
            get {
                return ResourceManager.GetString("ECTariffSSWGEditorBase_Do_you_wish_to_continue_", resourceCulture);
            }
        }
        
        internal static string EGRalmevelLoadProfile_DecodeBuffer_TELLERA_PMU_ECGroupRalmevelLoadProfileExport {
            get {
                return ResourceManager.GetString("EGRalmevelLoadProfile_DecodeBuffer_TELLERA_PMU_ECGroupRalmevelLoadProfileExport", resourceCulture);
            }
        }
        
        internal static string EditButtonText {
            get {
                return ResourceManager.GetString("EditButtonText", resourceCulture);
            }
        }
        
        internal static string EmCrState {
            get {
                return ResourceManager.GetString("EmCrState", resourceCulture);
            }
        }
        
        internal static string EmergencyCreditState {
            get {
                return ResourceManager.GetString("EmergencyCreditState", resourceCulture);
            }
        }
        
        internal static string EndOfAutoCycleDisplays {
            get {
                return ResourceManager.GetString("EndOfAutoCycleDisplays", resourceCulture);
            }
        }
        
        internal static string EndOfDisplaySequenceMarkerMissing {
            get {
                return ResourceManager.GetString("EndOfDisplaySequenceMarkerMissing", resourceCulture);
            }
        }
        
        internal static string EngineeringPINSection {
            get {
                return ResourceManager.GetString("EngineeringPINSection", resourceCulture);
            }
        }
        
        internal static string EquipmentID {
            get {
                return ResourceManager.GetString("EquipmentID", resourceCulture);
            }
        }
        
        internal static string Error_InvalidRateLabel {
            get {
                return ResourceManager.GetString("Error_InvalidRateLabel", resourceCulture);
            }
        }
        
        internal static string Errorcode {
            get {
                return ResourceManager.GetString("Errorcode", resourceCulture);
            }
        }
        
        internal static string ExchangeRate {
            get {
                return ResourceManager.GetString("ExchangeRate", resourceCulture);
            }
        }
        
        internal static string ExclusionChangeDayText {
            get {
                return ResourceManager.GetString("ExclusionChangeDayText", resourceCulture);
            }
        }
        
        internal static string ExclusionChangeSeasonText {
            get {
                return ResourceManager.GetString("ExclusionChangeSeasonText", resourceCulture);
            }
        }
        
        internal static string ExclusionDateTitle {
            get {
                return ResourceManager.GetString("ExclusionDateTitle", resourceCulture);
            }
        }
        
        internal static string ExclusionDatesSection {
            get {
                return ResourceManager.GetString("ExclusionDatesSection", resourceCulture);
            }
        }
        
        internal static string ExclusionDayTypeText {
            get {
                return ResourceManager.GetString("ExclusionDayTypeText", resourceCulture);
            }
        }
        
        internal static string ExportActiveDemandCurrent {
            get {
                return ResourceManager.GetString("ExportActiveDemandCurrent", resourceCulture);
            }
        }
        
        internal static string ExportActiveDemandLast {
            get {
                return ResourceManager.GetString("ExportActiveDemandLast", resourceCulture);
            }
        }
        
        internal static string ExportActiveEnergy {
            get {
                return ResourceManager.GetString("ExportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string ExportActiveEnergyTotal {
            get {
                return ResourceManager.GetString("ExportActiveEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ExportActiveMaxDemandTimeTotal {
            get {
                return ResourceManager.GetString("ExportActiveMaxDemandTimeTotal", resourceCulture);
            }
        }
        
        internal static string ExportActiveMaxDemandValueTotal {
            get {
                return ResourceManager.GetString("ExportActiveMaxDemandValueTotal", resourceCulture);
            }
        }
        
        internal static string ExportApparentEnergy {
            get {
                return ResourceManager.GetString("ExportApparentEnergy", resourceCulture);
            }
        }
        
        internal static string ExportApparentEnergyTotal {
            get {
                return ResourceManager.GetString("ExportApparentEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ExportPriceChange {
            get {
                return ResourceManager.GetString("ExportPriceChange", resourceCulture);
            }
        }
        
        internal static string ExportReactiveEnergy {
            get {
                return ResourceManager.GetString("ExportReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string ExportReactiveEnergyTotal {
            get {
                return ResourceManager.GetString("ExportReactiveEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ExportReactiveMaxDemandTime {
            get {
                return ResourceManager.GetString("ExportReactiveMaxDemandTime", resourceCulture);
            }
        }
        
        internal static string ExportReactiveMaxDemandValue {
            get {
                return ResourceManager.GetString("ExportReactiveMaxDemandValue", resourceCulture);
            }
        }
        
        internal static string ExportWhLabel {
            get {
                return ResourceManager.GetString("ExportWhLabel", resourceCulture);
            }
        }
        
        internal static string ExportWhRateNameTemplate {
            get {
                return ResourceManager.GetString("ExportWhRateNameTemplate", resourceCulture);
            }
        }
        
        internal static string ExportkVAh {
            get {
                return ResourceManager.GetString("ExportkVAh", resourceCulture);
            }
        }
        
        internal static string ExportkW {
            get {
                return ResourceManager.GetString("ExportkW", resourceCulture);
            }
        }
        
        internal static string ExportkWh {
            get {
                return ResourceManager.GetString("ExportkWh", resourceCulture);
            }
        }
        
        internal static string Exportkvar {
            get {
                return ResourceManager.GetString("Exportkvar", resourceCulture);
            }
        }
        
        internal static string Exportkvarh {
            get {
                return ResourceManager.GetString("Exportkvarh", resourceCulture);
            }
        }
        
        internal static string FirstSwitchTimeNotAt00Message {
            get {
                return ResourceManager.GetString("FirstSwitchTimeNotAt00Message", resourceCulture);
            }
        }
        
        internal static string FixedMessageLabel {
            get {
                return ResourceManager.GetString("FixedMessageLabel", resourceCulture);
            }
        }
        
        internal static string FormatCMDLikeDemandLabel {
            get {
                return ResourceManager.GetString("FormatCMDLikeDemandLabel", resourceCulture);
            }
        }
        
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        internal static string FutureExportPrice {
            get {
                return ResourceManager.GetString("FutureExportPrice", resourceCulture);
            }
        }
        
        internal static string FutureImportPrice {
            get {
                return ResourceManager.GetString("FutureImportPrice", resourceCulture);
            }
        }
        
        internal static string FuturePriceImportActiveEnergy {
            get {
                return ResourceManager.GetString("FuturePriceImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string GPRSMode {
            get {
                return ResourceManager.GetString("GPRSMode", resourceCulture);
            }
        }
        
        internal static string GPRSStatus {
            get {
                return ResourceManager.GetString("GPRSStatus", resourceCulture);
            }
        }
        
        internal static string GasMeterCurrentStatus {
            get {
                return ResourceManager.GetString("GasMeterCurrentStatus", resourceCulture);
            }
        }
        
        internal static string GasMeterLastReportedTime {
            get {
                return ResourceManager.GetString("GasMeterLastReportedTime", resourceCulture);
            }
        }
        
        internal static string GasMeterMACAddress {
            get {
                return ResourceManager.GetString("GasMeterMACAddress", resourceCulture);
            }
        }
        
        internal static string GasMeterMSN {
            get {
                return ResourceManager.GetString("GasMeterMSN", resourceCulture);
            }
        }
        
        internal static string GasMeterMirrorStatus {
            get {
                return ResourceManager.GetString("GasMeterMirrorStatus", resourceCulture);
            }
        }
        
        internal static string GasMeterRSSI {
            get {
                return ResourceManager.GetString("GasMeterRSSI", resourceCulture);
            }
        }
        
        internal static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        internal static string GroupAverageValues {
            get {
                return ResourceManager.GetString("GroupAverageValues", resourceCulture);
            }
        }
        
        internal static string GroupBillEstimation {
            get {
                return ResourceManager.GetString("GroupBillEstimation", resourceCulture);
            }
        }
        
        internal static string GroupBillingInfo {
            get {
                return ResourceManager.GetString("GroupBillingInfo", resourceCulture);
            }
        }
        
        internal static string GroupBlockAccumulatorsRegisters {
            get {
                return ResourceManager.GetString("GroupBlockAccumulatorsRegisters", resourceCulture);
            }
        }
        
        internal static string GroupBlockRisingRegisters {
            get {
                return ResourceManager.GetString("GroupBlockRisingRegisters", resourceCulture);
            }
        }
        
        internal static string GroupBlockTotalRegisters {
            get {
                return ResourceManager.GetString("GroupBlockTotalRegisters", resourceCulture);
            }
        }
        
        internal static string GroupCommunications {
            get {
                return ResourceManager.GetString("GroupCommunications", resourceCulture);
            }
        }
        
        internal static string GroupContactor {
            get {
                return ResourceManager.GetString("GroupContactor", resourceCulture);
            }
        }
        
        internal static string GroupCredit {
            get {
                return ResourceManager.GetString("GroupCredit", resourceCulture);
            }
        }
        
        internal static string GroupCreditInfo {
            get {
                return ResourceManager.GetString("GroupCreditInfo", resourceCulture);
            }
        }
        
        internal static string GroupCurrentBlockPrice {
            get {
                return ResourceManager.GetString("GroupCurrentBlockPrice", resourceCulture);
            }
        }
        
        internal static string GroupCurrentExportPrice {
            get {
                return ResourceManager.GetString("GroupCurrentExportPrice", resourceCulture);
            }
        }
        
        internal static string GroupCurrentExportTOUPrice {
            get {
                return ResourceManager.GetString("GroupCurrentExportTOUPrice", resourceCulture);
            }
        }
        
        internal static string GroupCurrentImportPrice {
            get {
                return ResourceManager.GetString("GroupCurrentImportPrice", resourceCulture);
            }
        }
        
        internal static string GroupCurrentImportTOUPrice {
            get {
                return ResourceManager.GetString("GroupCurrentImportTOUPrice", resourceCulture);
            }
        }
        
        internal static string GroupDebt {
            get {
                return ResourceManager.GetString("GroupDebt", resourceCulture);
            }
        }
        
        internal static string GroupDialTest {
            get {
                return ResourceManager.GetString("GroupDialTest", resourceCulture);
            }
        }
        
        internal static string GroupEngineer {
            get {
                return ResourceManager.GetString("GroupEngineer", resourceCulture);
            }
        }
        
        internal static string GroupEnterUTRN {
            get {
                return ResourceManager.GetString("GroupEnterUTRN", resourceCulture);
            }
        }
        
        internal static string GroupFutureBlockPrice {
            get {
                return ResourceManager.GetString("GroupFutureBlockPrice", resourceCulture);
            }
        }
        
        internal static string GroupFutureExportPrice {
            get {
                return ResourceManager.GetString("GroupFutureExportPrice", resourceCulture);
            }
        }
        
        internal static string GroupFutureExportTOUPrice {
            get {
                return ResourceManager.GetString("GroupFutureExportTOUPrice", resourceCulture);
            }
        }
        
        internal static string GroupFutureImportPrice {
            get {
                return ResourceManager.GetString("GroupFutureImportPrice", resourceCulture);
            }
        }
        
        internal static string GroupFutureImportTOUPrice {
            get {
                return ResourceManager.GetString("GroupFutureImportTOUPrice", resourceCulture);
            }
        }
        
        internal static string GroupGasMirrorStatus {
            get {
                return ResourceManager.GetString("GroupGasMirrorStatus", resourceCulture);
            }
        }
        
        internal static string GroupHistBlockRegDB {
            get {
                return ResourceManager.GetString("GroupHistBlockRegDB", resourceCulture);
            }
        }
        
        internal static string GroupHistBlockRegMB {
            get {
                return ResourceManager.GetString("GroupHistBlockRegMB", resourceCulture);
            }
        }
        
        internal static string GroupHistFinancial {
            get {
                return ResourceManager.GetString("GroupHistFinancial", resourceCulture);
            }
        }
        
        internal static string GroupHistTOURegDB {
            get {
                return ResourceManager.GetString("GroupHistTOURegDB", resourceCulture);
            }
        }
        
        internal static string GroupHistTOURegMB {
            get {
                return ResourceManager.GetString("GroupHistTOURegMB", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalDailyConsumption {
            get {
                return ResourceManager.GetString("GroupHistoricalDailyConsumption", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalDailyCost {
            get {
                return ResourceManager.GetString("GroupHistoricalDailyCost", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalMonthConsumption {
            get {
                return ResourceManager.GetString("GroupHistoricalMonthConsumption", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalMonthCost {
            get {
                return ResourceManager.GetString("GroupHistoricalMonthCost", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalWeeklyConsumption {
            get {
                return ResourceManager.GetString("GroupHistoricalWeeklyConsumption", resourceCulture);
            }
        }
        
        internal static string GroupHistoricalWeeklyCost {
            get {
                return ResourceManager.GetString("GroupHistoricalWeeklyCost", resourceCulture);
            }
        }
        
        internal static string GroupHubID {
            get {
                return ResourceManager.GetString("GroupHubID", resourceCulture);
            }
        }
        
        internal static string GroupIHDStatus {
            get {
                return ResourceManager.GetString("GroupIHDStatus", resourceCulture);
            }
        }
        
        internal static string GroupIdentification {
            get {
                return ResourceManager.GetString("GroupIdentification", resourceCulture);
            }
        }
        
        internal static string GroupInstrumentation {
            get {
                return ResourceManager.GetString("GroupInstrumentation", resourceCulture);
            }
        }
        
        internal static string GroupLifeTimers {
            get {
                return ResourceManager.GetString("GroupLifeTimers", resourceCulture);
            }
        }
        
        internal static string GroupLiveTariff {
            get {
                return ResourceManager.GetString("GroupLiveTariff", resourceCulture);
            }
        }
        
        internal static string GroupMDRegisters {
            get {
                return ResourceManager.GetString("GroupMDRegisters", resourceCulture);
            }
        }
        
        internal static string GroupMeter1 {
            get {
                return ResourceManager.GetString("GroupMeter1", resourceCulture);
            }
        }
        
        internal static string GroupMeter2 {
            get {
                return ResourceManager.GetString("GroupMeter2", resourceCulture);
            }
        }
        
        internal static string GroupPaymentMode {
            get {
                return ResourceManager.GetString("GroupPaymentMode", resourceCulture);
            }
        }
        
        internal static string GroupPowerQuality {
            get {
                return ResourceManager.GetString("GroupPowerQuality", resourceCulture);
            }
        }
        
        internal static string GroupRisingDemand {
            get {
                return ResourceManager.GetString("GroupRisingDemand", resourceCulture);
            }
        }
        
        internal static string GroupSegmentTest {
            get {
                return ResourceManager.GetString("GroupSegmentTest", resourceCulture);
            }
        }
        
        internal static string GroupSignalStrength {
            get {
                return ResourceManager.GetString("GroupSignalStrength", resourceCulture);
            }
        }
        
        internal static string GroupStatus {
            get {
                return ResourceManager.GetString("GroupStatus", resourceCulture);
            }
        }
        
        internal static string GroupSupplierInformation {
            get {
                return ResourceManager.GetString("GroupSupplierInformation", resourceCulture);
            }
        }
        
        internal static string GroupTOURegisters {
            get {
                return ResourceManager.GetString("GroupTOURegisters", resourceCulture);
            }
        }
        
        internal static string GroupTariffInformation {
            get {
                return ResourceManager.GetString("GroupTariffInformation", resourceCulture);
            }
        }
        
        internal static string GroupTimeDate {
            get {
                return ResourceManager.GetString("GroupTimeDate", resourceCulture);
            }
        }
        
        internal static string GroupTopUpHistory {
            get {
                return ResourceManager.GetString("GroupTopUpHistory", resourceCulture);
            }
        }
        
        internal static string GroupTotalRegisters {
            get {
                return ResourceManager.GetString("GroupTotalRegisters", resourceCulture);
            }
        }
        
        internal static string GroupWANStatus {
            get {
                return ResourceManager.GetString("GroupWANStatus", resourceCulture);
            }
        }
        
        internal static string HANSignalStrength {
            get {
                return ResourceManager.GetString("HANSignalStrength", resourceCulture);
            }
        }
        
        internal static string HomeNetwork {
            get {
                return ResourceManager.GetString("HomeNetwork", resourceCulture);
            }
        }
        
        internal static string IHDCurrentStatus {
            get {
                return ResourceManager.GetString("IHDCurrentStatus", resourceCulture);
            }
        }
        
        internal static string IHDLastReportedTime {
            get {
                return ResourceManager.GetString("IHDLastReportedTime", resourceCulture);
            }
        }
        
        internal static string IHDMACAddress {
            get {
                return ResourceManager.GetString("IHDMACAddress", resourceCulture);
            }
        }
        
        internal static string IHDRSSI {
            get {
                return ResourceManager.GetString("IHDRSSI", resourceCulture);
            }
        }
        
        internal static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        internal static string ImportActiveDemandCurrent {
            get {
                return ResourceManager.GetString("ImportActiveDemandCurrent", resourceCulture);
            }
        }
        
        internal static string ImportActiveDemandLast {
            get {
                return ResourceManager.GetString("ImportActiveDemandLast", resourceCulture);
            }
        }
        
        internal static string ImportActiveEnergy {
            get {
                return ResourceManager.GetString("ImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string ImportActiveEnergyTotal {
            get {
                return ResourceManager.GetString("ImportActiveEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandTimeRate1 {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandTimeRate1", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandTimeRate2 {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandTimeRate2", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandTimeTotal {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandTimeTotal", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandValueRate1 {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandValueRate1", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandValueRate2 {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandValueRate2", resourceCulture);
            }
        }
        
        internal static string ImportActiveMaxDemandValueTotal {
            get {
                return ResourceManager.GetString("ImportActiveMaxDemandValueTotal", resourceCulture);
            }
        }
        
        internal static string ImportApparentEnergy {
            get {
                return ResourceManager.GetString("ImportApparentEnergy", resourceCulture);
            }
        }
        
        internal static string ImportApparentEnergyTotal {
            get {
                return ResourceManager.GetString("ImportApparentEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ImportM3 {
            get {
                return ResourceManager.GetString("ImportM3", resourceCulture);
            }
        }
        
        internal static string ImportPriceChange {
            get {
                return ResourceManager.GetString("ImportPriceChange", resourceCulture);
            }
        }
        
        internal static string ImportReactiveEnergy {
            get {
                return ResourceManager.GetString("ImportReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string ImportReactiveEnergyTotal {
            get {
                return ResourceManager.GetString("ImportReactiveEnergyTotal", resourceCulture);
            }
        }
        
        internal static string ImportReactiveMaxDemandTime {
            get {
                return ResourceManager.GetString("ImportReactiveMaxDemandTime", resourceCulture);
            }
        }
        
        internal static string ImportReactiveMaxDemandValue {
            get {
                return ResourceManager.GetString("ImportReactiveMaxDemandValue", resourceCulture);
            }
        }
        
        internal static string ImportV2InvalidDisplayCode {
            get {
                return ResourceManager.GetString("ImportV2InvalidDisplayCode", resourceCulture);
            }
        }
        
        internal static string ImportWhLabel {
            get {
                return ResourceManager.GetString("ImportWhLabel", resourceCulture);
            }
        }
        
        internal static string ImportWhRateNameTemplate {
            get {
                return ResourceManager.GetString("ImportWhRateNameTemplate", resourceCulture);
            }
        }
        
        internal static string Import_kWh_Gas {
            get {
                return ResourceManager.GetString("Import_kWh_Gas", resourceCulture);
            }
        }
        
        internal static string ImportkVAh {
            get {
                return ResourceManager.GetString("ImportkVAh", resourceCulture);
            }
        }
        
        internal static string ImportkW {
            get {
                return ResourceManager.GetString("ImportkW", resourceCulture);
            }
        }
        
        internal static string ImportkWh {
            get {
                return ResourceManager.GetString("ImportkWh", resourceCulture);
            }
        }
        
        internal static string Importkvar {
            get {
                return ResourceManager.GetString("Importkvar", resourceCulture);
            }
        }
        
        internal static string Importkvarh {
            get {
                return ResourceManager.GetString("Importkvarh", resourceCulture);
            }
        }
        
        internal static string InService {
            get {
                return ResourceManager.GetString("InService", resourceCulture);
            }
        }
        
        internal static string IncompatibleTariffOperatingMode {
            get {
                return ResourceManager.GetString("IncompatibleTariffOperatingMode", resourceCulture);
            }
        }
        
        internal static string IndexTextHeader {
            get {
                return ResourceManager.GetString("IndexTextHeader", resourceCulture);
            }
        }
        
        internal static string InstantaneousCurrent {
            get {
                return ResourceManager.GetString("InstantaneousCurrent", resourceCulture);
            }
        }
        
        internal static string InstantaneousVoltage {
            get {
                return ResourceManager.GetString("InstantaneousVoltage", resourceCulture);
            }
        }
        
        internal static string InvalidBlockTariffThresholds {
            get {
                return ResourceManager.GetString("InvalidBlockTariffThresholds", resourceCulture);
            }
        }
        
        internal static string InvalidDayDefinitionName {
            get {
                return ResourceManager.GetString("InvalidDayDefinitionName", resourceCulture);
            }
        }
        
        internal static string InvalidDayNumberError {
            get {
                return ResourceManager.GetString("InvalidDayNumberError", resourceCulture);
            }
        }
        
        internal static string InvalidDayValueError {
            get {
                return ResourceManager.GetString("InvalidDayValueError", resourceCulture);
            }
        }
        
        internal static string InvalidDisplayID {
            get {
                return ResourceManager.GetString("InvalidDisplayID", resourceCulture);
            }
        }
        
        internal static string InvalidExclusionTypeError {
            get {
                return ResourceManager.GetString("InvalidExclusionTypeError", resourceCulture);
            }
        }
        
        internal static string InvalidMonthValueError {
            get {
                return ResourceManager.GetString("InvalidMonthValueError", resourceCulture);
            }
        }
        
        internal static string InvalidSeasonName {
            get {
                return ResourceManager.GetString("InvalidSeasonName", resourceCulture);
            }
        }
        
        internal static string InvalidSeasonValueError {
            get {
                return ResourceManager.GetString("InvalidSeasonValueError", resourceCulture);
            }
        }
        
        internal static string InvalidThresholdValue {
            get {
                return ResourceManager.GetString("InvalidThresholdValue", resourceCulture);
            }
        }
        
        internal static string InvalidYearValueError {
            get {
                return ResourceManager.GetString("InvalidYearValueError", resourceCulture);
            }
        }
        
        internal static string LabelText {
            get {
                return ResourceManager.GetString("LabelText", resourceCulture);
            }
        }
        
        internal static string LastBut1Event {
            get {
                return ResourceManager.GetString("LastBut1Event", resourceCulture);
            }
        }
        
        internal static string LastBut2Event {
            get {
                return ResourceManager.GetString("LastBut2Event", resourceCulture);
            }
        }
        
        internal static string LastBut3Event {
            get {
                return ResourceManager.GetString("LastBut3Event", resourceCulture);
            }
        }
        
        internal static string LastBut4Event {
            get {
                return ResourceManager.GetString("LastBut4Event", resourceCulture);
            }
        }
        
        internal static string LastDLMSSessionTime {
            get {
                return ResourceManager.GetString("LastDLMSSessionTime", resourceCulture);
            }
        }
        
        internal static string LastDayText {
            get {
                return ResourceManager.GetString("LastDayText", resourceCulture);
            }
        }
        
        internal static string LastEvent {
            get {
                return ResourceManager.GetString("LastEvent", resourceCulture);
            }
        }
        
        internal static string LastReset {
            get {
                return ResourceManager.GetString("LastReset", resourceCulture);
            }
        }
        
        internal static string Level {
            get {
                return ResourceManager.GetString("Level", resourceCulture);
            }
        }
        
        internal static string LimitOverCurrent {
            get {
                return ResourceManager.GetString("LimitOverCurrent", resourceCulture);
            }
        }
        
        internal static string LimitOverFrequency {
            get {
                return ResourceManager.GetString("LimitOverFrequency", resourceCulture);
            }
        }
        
        internal static string LimitUnderFrequency {
            get {
                return ResourceManager.GetString("LimitUnderFrequency", resourceCulture);
            }
        }
        
        internal static string LimitUnderPowerFactor {
            get {
                return ResourceManager.GetString("LimitUnderPowerFactor", resourceCulture);
            }
        }
        
        internal static string LimitVoltageSag1 {
            get {
                return ResourceManager.GetString("LimitVoltageSag1", resourceCulture);
            }
        }
        
        internal static string LimitVoltageSag2 {
            get {
                return ResourceManager.GetString("LimitVoltageSag2", resourceCulture);
            }
        }
        
        internal static string LimitVoltageSwell1 {
            get {
                return ResourceManager.GetString("LimitVoltageSwell1", resourceCulture);
            }
        }
        
        internal static string LimitVoltageSwell2 {
            get {
                return ResourceManager.GetString("LimitVoltageSwell2", resourceCulture);
            }
        }
        
        internal static string LineFrequency {
            get {
                return ResourceManager.GetString("LineFrequency", resourceCulture);
            }
        }
        
        internal static string LoadProfileIntervalLength {
            get {
                return ResourceManager.GetString("LoadProfileIntervalLength", resourceCulture);
            }
        }
        
        internal static string LocationDetails {
            get {
                return ResourceManager.GetString("LocationDetails", resourceCulture);
            }
        }
        
        internal static string LocationInformation {
            get {
                return ResourceManager.GetString("LocationInformation", resourceCulture);
            }
        }
        
        internal static string M1Reg1 {
            get {
                return ResourceManager.GetString("M1Reg1", resourceCulture);
            }
        }
        
        internal static string M1Reg2 {
            get {
                return ResourceManager.GetString("M1Reg2", resourceCulture);
            }
        }
        
        internal static string M1Reg3 {
            get {
                return ResourceManager.GetString("M1Reg3", resourceCulture);
            }
        }
        
        internal static string M1Reg4 {
            get {
                return ResourceManager.GetString("M1Reg4", resourceCulture);
            }
        }
        
        internal static string M1SerialNo {
            get {
                return ResourceManager.GetString("M1SerialNo", resourceCulture);
            }
        }
        
        internal static string M2Reg1 {
            get {
                return ResourceManager.GetString("M2Reg1", resourceCulture);
            }
        }
        
        internal static string M2Reg2 {
            get {
                return ResourceManager.GetString("M2Reg2", resourceCulture);
            }
        }
        
        internal static string M2Reg3 {
            get {
                return ResourceManager.GetString("M2Reg3", resourceCulture);
            }
        }
        
        internal static string M2Reg4 {
            get {
                return ResourceManager.GetString("M2Reg4", resourceCulture);
            }
        }
        
        internal static string M2SerialNo {
            get {
                return ResourceManager.GetString("M2SerialNo", resourceCulture);
            }
        }
        
        internal static string MCORFWchecksum {
            get {
                return ResourceManager.GetString("MCORFWchecksum", resourceCulture);
            }
        }
        
        internal static string MCORFWversion {
            get {
                return ResourceManager.GetString("MCORFWversion", resourceCulture);
            }
        }
        
        internal static string MDHeader {
            get {
                return ResourceManager.GetString("MDHeader", resourceCulture);
            }
        }
        
        internal static string MDName {
            get {
                return ResourceManager.GetString("MDName", resourceCulture);
            }
        }
        
        internal static string MODFW {
            get {
                return ResourceManager.GetString("MODFW", resourceCulture);
            }
        }
        
        internal static string ManualHeader {
            get {
                return ResourceManager.GetString("ManualHeader", resourceCulture);
            }
        }
        
        internal static string ManualItemsFollowAutomaticItemsText {
            get {
                return ResourceManager.GetString("ManualItemsFollowAutomaticItemsText", resourceCulture);
            }
        }
        
        internal static string ManufacturerId {
            get {
                return ResourceManager.GetString("ManufacturerId", resourceCulture);
            }
        }
        
        internal static string ManufacturerName {
            get {
                return ResourceManager.GetString("ManufacturerName", resourceCulture);
            }
        }
        
        internal static string MatchingDayLabel {
            get {
                return ResourceManager.GetString("MatchingDayLabel", resourceCulture);
            }
        }
        
        internal static string MaximumDayProfilesExceeded {
            get {
                return ResourceManager.GetString("MaximumDayProfilesExceeded", resourceCulture);
            }
        }
        
        internal static string MaximumDemand {
            get {
                return ResourceManager.GetString("MaximumDemand", resourceCulture);
            }
        }
        
        internal static string MaximumDisplayItemsLimitReached {
            get {
                return ResourceManager.GetString("MaximumDisplayItemsLimitReached", resourceCulture);
            }
        }
        
        internal static string MaximumNumberOfAllowedScriptsWasExceeded {
            get {
                return ResourceManager.GetString("MaximumNumberOfAllowedScriptsWasExceeded", resourceCulture);
            }
        }
        
        internal static string MaximumScriptActionsExceeded {
            get {
                return ResourceManager.GetString("MaximumScriptActionsExceeded", resourceCulture);
            }
        }
        
        internal static string MaximumScriptsExceeded {
            get {
                return ResourceManager.GetString("MaximumScriptsExceeded", resourceCulture);
            }
        }
        
        internal static string MaximumSeasonProfilesExceeded {
            get {
                return ResourceManager.GetString("MaximumSeasonProfilesExceeded", resourceCulture);
            }
        }
        
        internal static string MaximumSwitchingTimesPerDayExceeded {
            get {
                return ResourceManager.GetString("MaximumSwitchingTimesPerDayExceeded", resourceCulture);
            }
        }
        
        internal static string MenuMode {
            get {
                return ResourceManager.GetString("MenuMode", resourceCulture);
            }
        }
        
        internal static string MenuModePrepay {
            get {
                return ResourceManager.GetString("MenuModePrepay", resourceCulture);
            }
        }
        
        internal static string MessageNameActive {
            get {
                return ResourceManager.GetString("MessageNameActive", resourceCulture);
            }
        }
        
        internal static string MessageNameAmps {
            get {
                return ResourceManager.GetString("MessageNameAmps", resourceCulture);
            }
        }
        
        internal static string MessageNameBST {
            get {
                return ResourceManager.GetString("MessageNameBST", resourceCulture);
            }
        }
        
        internal static string MessageNameBillAborted {
            get {
                return ResourceManager.GetString("MessageNameBillAborted", resourceCulture);
            }
        }
        
        internal static string MessageNameBillBtnDisabled {
            get {
                return ResourceManager.GetString("MessageNameBillBtnDisabled", resourceCulture);
            }
        }
        
        internal static string MessageNameBillComplete {
            get {
                return ResourceManager.GetString("MessageNameBillComplete", resourceCulture);
            }
        }
        
        internal static string MessageNameBillRequested {
            get {
                return ResourceManager.GetString("MessageNameBillRequested", resourceCulture);
            }
        }
        
        internal static string MessageNameBillStarted {
            get {
                return ResourceManager.GetString("MessageNameBillStarted", resourceCulture);
            }
        }
        
        internal static string MessageNameBillTimedLock {
            get {
                return ResourceManager.GetString("MessageNameBillTimedLock", resourceCulture);
            }
        }
        
        internal static string MessageNameCTVTInhBottom {
            get {
                return ResourceManager.GetString("MessageNameCTVTInhBottom", resourceCulture);
            }
        }
        
        internal static string MessageNameCTVTInhNoRule {
            get {
                return ResourceManager.GetString("MessageNameCTVTInhNoRule", resourceCulture);
            }
        }
        
        internal static string MessageNameCTVTInhNotPermit {
            get {
                return ResourceManager.GetString("MessageNameCTVTInhNotPermit", resourceCulture);
            }
        }
        
        internal static string MessageNameCTVTInhPermit {
            get {
                return ResourceManager.GetString("MessageNameCTVTInhPermit", resourceCulture);
            }
        }
        
        internal static string MessageNameConsTitle {
            get {
                return ResourceManager.GetString("MessageNameConsTitle", resourceCulture);
            }
        }
        
        internal static string MessageNameD {
            get {
                return ResourceManager.GetString("MessageNameD", resourceCulture);
            }
        }
        
        internal static string MessageNameDays {
            get {
                return ResourceManager.GetString("MessageNameDays", resourceCulture);
            }
        }
        
        internal static string MessageNameDefBattWarn {
            get {
                return ResourceManager.GetString("MessageNameDefBattWarn", resourceCulture);
            }
        }
        
        internal static string MessageNameDefBil {
            get {
                return ResourceManager.GetString("MessageNameDefBil", resourceCulture);
            }
        }
        
        internal static string MessageNameDefOptEnable {
            get {
                return ResourceManager.GetString("MessageNameDefOptEnable", resourceCulture);
            }
        }
        
        internal static string MessageNameDefOvrCurrent {
            get {
                return ResourceManager.GetString("MessageNameDefOvrCurrent", resourceCulture);
            }
        }
        
        internal static string MessageNameDefPhaseFail {
            get {
                return ResourceManager.GetString("MessageNameDefPhaseFail", resourceCulture);
            }
        }
        
        internal static string MessageNameDefRevRun {
            get {
                return ResourceManager.GetString("MessageNameDefRevRun", resourceCulture);
            }
        }
        
        internal static string MessageNameDefVoltImbalance {
            get {
                return ResourceManager.GetString("MessageNameDefVoltImbalance", resourceCulture);
            }
        }
        
        internal static string MessageNameExitConsumer {
            get {
                return ResourceManager.GetString("MessageNameExitConsumer", resourceCulture);
            }
        }
        
        internal static string MessageNameExitMenu {
            get {
                return ResourceManager.GetString("MessageNameExitMenu", resourceCulture);
            }
        }
        
        internal static string MessageNameExitUtil {
            get {
                return ResourceManager.GetString("MessageNameExitUtil", resourceCulture);
            }
        }
        
        internal static string MessageNameFieldTestActive {
            get {
                return ResourceManager.GetString("MessageNameFieldTestActive", resourceCulture);
            }
        }
        
        internal static string MessageNameFieldTestMode {
            get {
                return ResourceManager.GetString("MessageNameFieldTestMode", resourceCulture);
            }
        }
        
        internal static string MessageNameGMT {
            get {
                return ResourceManager.GetString("MessageNameGMT", resourceCulture);
            }
        }
        
        internal static string MessageNameH {
            get {
                return ResourceManager.GetString("MessageNameH", resourceCulture);
            }
        }
        
        internal static string MessageNameHeader {
            get {
                return ResourceManager.GetString("MessageNameHeader", resourceCulture);
            }
        }
        
        internal static string MessageNameHz {
            get {
                return ResourceManager.GetString("MessageNameHz", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Configured {
            get {
                return ResourceManager.GetString("MessageNameIM_Configured", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Detecting {
            get {
                return ResourceManager.GetString("MessageNameIM_Detecting", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Disabled {
            get {
                return ResourceManager.GetString("MessageNameIM_Disabled", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_HoldToToggle {
            get {
                return ResourceManager.GetString("MessageNameIM_HoldToToggle", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_InitialWindow {
            get {
                return ResourceManager.GetString("MessageNameIM_InitialWindow", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Locked {
            get {
                return ResourceManager.GetString("MessageNameIM_Locked", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_NotConfigured {
            get {
                return ResourceManager.GetString("MessageNameIM_NotConfigured", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_NotPresent {
            get {
                return ResourceManager.GetString("MessageNameIM_NotPresent", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Present {
            get {
                return ResourceManager.GetString("MessageNameIM_Present", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_RemoveNow {
            get {
                return ResourceManager.GetString("MessageNameIM_RemoveNow", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Unknown {
            get {
                return ResourceManager.GetString("MessageNameIM_Unknown", resourceCulture);
            }
        }
        
        internal static string MessageNameIM_Unlocked {
            get {
                return ResourceManager.GetString("MessageNameIM_Unlocked", resourceCulture);
            }
        }
        
        internal static string MessageNameInactive {
            get {
                return ResourceManager.GetString("MessageNameInactive", resourceCulture);
            }
        }
        
        internal static string MessageNameInstEvt1 {
            get {
                return ResourceManager.GetString("MessageNameInstEvt1", resourceCulture);
            }
        }
        
        internal static string MessageNameInstEvt2 {
            get {
                return ResourceManager.GetString("MessageNameInstEvt2", resourceCulture);
            }
        }
        
        internal static string MessageNameInstEvt3 {
            get {
                return ResourceManager.GetString("MessageNameInstEvt3", resourceCulture);
            }
        }
        
        internal static string MessageNameInstEvt4 {
            get {
                return ResourceManager.GetString("MessageNameInstEvt4", resourceCulture);
            }
        }
        
        internal static string MessageNameInstEvt5 {
            get {
                return ResourceManager.GetString("MessageNameInstEvt5", resourceCulture);
            }
        }
        
        internal static string MessageNameM {
            get {
                return ResourceManager.GetString("MessageNameM", resourceCulture);
            }
        }
        
        internal static string MessageNameMeterError {
            get {
                return ResourceManager.GetString("MessageNameMeterError", resourceCulture);
            }
        }
        
        internal static string MessageNameMinutes {
            get {
                return ResourceManager.GetString("MessageNameMinutes", resourceCulture);
            }
        }
        
        internal static string MessageNameNone {
            get {
                return ResourceManager.GetString("MessageNameNone", resourceCulture);
            }
        }
        
        internal static string MessageNameOptoCompleted {
            get {
                return ResourceManager.GetString("MessageNameOptoCompleted", resourceCulture);
            }
        }
        
        internal static string MessageNameOptoEnabled {
            get {
                return ResourceManager.GetString("MessageNameOptoEnabled", resourceCulture);
            }
        }
        
        internal static string MessageNamePhase_A {
            get {
                return ResourceManager.GetString("MessageNamePhase_A", resourceCulture);
            }
        }
        
        internal static string MessageNamePhase_B {
            get {
                return ResourceManager.GetString("MessageNamePhase_B", resourceCulture);
            }
        }
        
        internal static string MessageNamePhase_C {
            get {
                return ResourceManager.GetString("MessageNamePhase_C", resourceCulture);
            }
        }
        
        internal static string MessageNameS {
            get {
                return ResourceManager.GetString("MessageNameS", resourceCulture);
            }
        }
        
        internal static string MessageNameSystemReverseRun {
            get {
                return ResourceManager.GetString("MessageNameSystemReverseRun", resourceCulture);
            }
        }
        
        internal static string MessageNameUtilTitle {
            get {
                return ResourceManager.GetString("MessageNameUtilTitle", resourceCulture);
            }
        }
        
        internal static string MessageNameVA {
            get {
                return ResourceManager.GetString("MessageNameVA", resourceCulture);
            }
        }
        
        internal static string MessageNameVAh {
            get {
                return ResourceManager.GetString("MessageNameVAh", resourceCulture);
            }
        }
        
        internal static string MessageNameVolts {
            get {
                return ResourceManager.GetString("MessageNameVolts", resourceCulture);
            }
        }
        
        internal static string MessageNameW {
            get {
                return ResourceManager.GetString("MessageNameW", resourceCulture);
            }
        }
        
        internal static string MessageNameWh {
            get {
                return ResourceManager.GetString("MessageNameWh", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring1P2W {
            get {
                return ResourceManager.GetString("MessageNameWiring1P2W", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring1P3W {
            get {
                return ResourceManager.GetString("MessageNameWiring1P3W", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring2P3W {
            get {
                return ResourceManager.GetString("MessageNameWiring2P3W", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring2Pof3P4W {
            get {
                return ResourceManager.GetString("MessageNameWiring2Pof3P4W", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring3P3W {
            get {
                return ResourceManager.GetString("MessageNameWiring3P3W", resourceCulture);
            }
        }
        
        internal static string MessageNameWiring3P4W {
            get {
                return ResourceManager.GetString("MessageNameWiring3P4W", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_auto {
            get {
                return ResourceManager.GetString("MessageNamebill_auto", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_button {
            get {
                return ResourceManager.GetString("MessageNamebill_button", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_external {
            get {
                return ResourceManager.GetString("MessageNamebill_external", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_multiple {
            get {
                return ResourceManager.GetString("MessageNamebill_multiple", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_nosrc {
            get {
                return ResourceManager.GetString("MessageNamebill_nosrc", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_optical {
            get {
                return ResourceManager.GetString("MessageNamebill_optical", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_rs232 {
            get {
                return ResourceManager.GetString("MessageNamebill_rs232", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_seasonchange {
            get {
                return ResourceManager.GetString("MessageNamebill_seasonchange", resourceCulture);
            }
        }
        
        internal static string MessageNamebill_tariffchange {
            get {
                return ResourceManager.GetString("MessageNamebill_tariffchange", resourceCulture);
            }
        }
        
        internal static string MessageNamevar {
            get {
                return ResourceManager.GetString("MessageNamevar", resourceCulture);
            }
        }
        
        internal static string MessageNamevarh {
            get {
                return ResourceManager.GetString("MessageNamevarh", resourceCulture);
            }
        }
        
        internal static string MeterBalance {
            get {
                return ResourceManager.GetString("MeterBalance", resourceCulture);
            }
        }
        
        internal static string MeterErrorLabel {
            get {
                return ResourceManager.GetString("MeterErrorLabel", resourceCulture);
            }
        }
        
        internal static string MeteringPointID {
            get {
                return ResourceManager.GetString("MeteringPointID", resourceCulture);
            }
        }
        
        internal static string MinimumStepSSWGTitle {
            get {
                return ResourceManager.GetString("MinimumStepSSWGTitle", resourceCulture);
            }
        }
        
        internal static string MinutesText {
            get {
                return ResourceManager.GetString("MinutesText", resourceCulture);
            }
        }
        
        internal static string ModVersion {
            get {
                return ResourceManager.GetString("ModVersion", resourceCulture);
            }
        }
        
        internal static string ModuleFWVersion {
            get {
                return ResourceManager.GetString("ModuleFWVersion", resourceCulture);
            }
        }
        
        internal static string ModuleSerialNumber {
            get {
                return ResourceManager.GetString("ModuleSerialNumber", resourceCulture);
            }
        }
        
        internal static string ModuleVersionNumber {
            get {
                return ResourceManager.GetString("ModuleVersionNumber", resourceCulture);
            }
        }
        
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        internal static string MonthLabel {
            get {
                return ResourceManager.GetString("MonthLabel", resourceCulture);
            }
        }
        
        internal static string MonthlyBillingConfigurationSection {
            get {
                return ResourceManager.GetString("MonthlyBillingConfigurationSection", resourceCulture);
            }
        }
        
        internal static string MonthsText {
            get {
                return ResourceManager.GetString("MonthsText", resourceCulture);
            }
        }
        
        internal static string MoveDownButtonText {
            get {
                return ResourceManager.GetString("MoveDownButtonText", resourceCulture);
            }
        }
        
        internal static string MoveUpButtonText {
            get {
                return ResourceManager.GetString("MoveUpButtonText", resourceCulture);
            }
        }
        
        internal static string NameColumnHeader {
            get {
                return ResourceManager.GetString("NameColumnHeader", resourceCulture);
            }
        }
        
        internal static string NewButton {
            get {
                return ResourceManager.GetString("NewButton", resourceCulture);
            }
        }
        
        internal static string NextExportPrice {
            get {
                return ResourceManager.GetString("NextExportPrice", resourceCulture);
            }
        }
        
        internal static string NextImportPrice {
            get {
                return ResourceManager.GetString("NextImportPrice", resourceCulture);
            }
        }
        
        internal static string NoActiveRatesText {
            get {
                return ResourceManager.GetString("NoActiveRatesText", resourceCulture);
            }
        }
        
        internal static string NoDayProfilesDefined {
            get {
                return ResourceManager.GetString("NoDayProfilesDefined", resourceCulture);
            }
        }
        
        internal static string NoRatesSet {
            get {
                return ResourceManager.GetString("NoRatesSet", resourceCulture);
            }
        }
        
        internal static string NoSelectedItems {
            get {
                return ResourceManager.GetString("NoSelectedItems", resourceCulture);
            }
        }
        
        internal static string NoSpecialDaysDefined {
            get {
                return ResourceManager.GetString("NoSpecialDaysDefined", resourceCulture);
            }
        }
        
        internal static string NotActiveText {
            get {
                return ResourceManager.GetString("NotActiveText", resourceCulture);
            }
        }
        
        internal static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        internal static string NotSpecifiedText {
            get {
                return ResourceManager.GetString("NotSpecifiedText", resourceCulture);
            }
        }
        
        internal static string OBISCode {
            get {
                return ResourceManager.GetString("OBISCode", resourceCulture);
            }
        }
        
        internal static string ObjectName {
            get {
                return ResourceManager.GetString("ObjectName", resourceCulture);
            }
        }
        
        internal static string OpticalInterface {
            get {
                return ResourceManager.GetString("OpticalInterface", resourceCulture);
            }
        }
        
        internal static string PAYGID {
            get {
                return ResourceManager.GetString("PAYGID", resourceCulture);
            }
        }
        
        internal static string ParseA1700DisplayInvalidExternalToken {
            get {
                return ResourceManager.GetString("ParseA1700DisplayInvalidExternalToken", resourceCulture);
            }
        }
        
        internal static string ParseA1700DisplayNoEOS {
            get {
                return ResourceManager.GetString("ParseA1700DisplayNoEOS", resourceCulture);
            }
        }
        
        internal static string ParseDisplayError {
            get {
                return ResourceManager.GetString("ParseDisplayError", resourceCulture);
            }
        }
        
        internal static string ParseDisplayErrorAfterItem {
            get {
                return ResourceManager.GetString("ParseDisplayErrorAfterItem", resourceCulture);
            }
        }
        
        internal static string ParseDisplayErrorFirstInSequence {
            get {
                return ResourceManager.GetString("ParseDisplayErrorFirstInSequence", resourceCulture);
            }
        }
        
        internal static string ParserStuck {
            get {
                return ResourceManager.GetString("ParserStuck", resourceCulture);
            }
        }
        
        internal static string PassivePINCodeLabel {
            get {
                return ResourceManager.GetString("PassivePINCodeLabel", resourceCulture);
            }
        }
        
        internal static string PassivePINTimeoutLabel {
            get {
                return ResourceManager.GetString("PassivePINTimeoutLabel", resourceCulture);
            }
        }
        
        internal static string PaymentMode {
            get {
                return ResourceManager.GetString("PaymentMode", resourceCulture);
            }
        }
        
        internal static string PaymentModeLabel {
            get {
                return ResourceManager.GetString("PaymentModeLabel", resourceCulture);
            }
        }
        
        internal static string PerPhaseRegistersNotEnabled {
            get {
                return ResourceManager.GetString("PerPhaseRegistersNotEnabled", resourceCulture);
            }
        }
        
        internal static string PhaseAngle {
            get {
                return ResourceManager.GetString("PhaseAngle", resourceCulture);
            }
        }
        
        internal static string PoundsPerDay {
            get {
                return ResourceManager.GetString("PoundsPerDay", resourceCulture);
            }
        }
        
        internal static string PowerDown {
            get {
                return ResourceManager.GetString("PowerDown", resourceCulture);
            }
        }
        
        internal static string PowerFactor {
            get {
                return ResourceManager.GetString("PowerFactor", resourceCulture);
            }
        }
        
        internal static string PowerFactortotal {
            get {
                return ResourceManager.GetString("PowerFactortotal", resourceCulture);
            }
        }
        
        internal static string PowerQualityDelay {
            get {
                return ResourceManager.GetString("PowerQualityDelay", resourceCulture);
            }
        }
        
        internal static string PrepaymentMode {
            get {
                return ResourceManager.GetString("PrepaymentMode", resourceCulture);
            }
        }
        
        internal static string PreviousBillEstimate {
            get {
                return ResourceManager.GetString("PreviousBillEstimate", resourceCulture);
            }
        }
        
        internal static string Price {
            get {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }
        
        internal static string PriceExportActiveEnergy {
            get {
                return ResourceManager.GetString("PriceExportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string PriceImportActiveEnergy {
            get {
                return ResourceManager.GetString("PriceImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string PriceInformationText {
            get {
                return ResourceManager.GetString("PriceInformationText", resourceCulture);
            }
        }
        
        internal static string PriceMatrixExportActiveEnergy {
            get {
                return ResourceManager.GetString("PriceMatrixExportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string PriceMatrixImportActiveEnergy {
            get {
                return ResourceManager.GetString("PriceMatrixImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string PriceMatrixSection {
            get {
                return ResourceManager.GetString("PriceMatrixSection", resourceCulture);
            }
        }
        
        internal static string PriceRelatedSection {
            get {
                return ResourceManager.GetString("PriceRelatedSection", resourceCulture);
            }
        }
        
        internal static string PriceUnits {
            get {
                return ResourceManager.GetString("PriceUnits", resourceCulture);
            }
        }
        
        internal static string PriceValueError {
            get {
                return ResourceManager.GetString("PriceValueError", resourceCulture);
            }
        }
        
        internal static string PriceWarning {
            get {
                return ResourceManager.GetString("PriceWarning", resourceCulture);
            }
        }
        
        internal static string PricesExport {
            get {
                return ResourceManager.GetString("PricesExport", resourceCulture);
            }
        }
        
        internal static string PricesImport {
            get {
                return ResourceManager.GetString("PricesImport", resourceCulture);
            }
        }
        
        internal static string PricesSection {
            get {
                return ResourceManager.GetString("PricesSection", resourceCulture);
            }
        }
        
        internal static string PseudoInvalidDayName {
            get {
                return ResourceManager.GetString("PseudoInvalidDayName", resourceCulture);
            }
        }
        
        internal static string Q1ReactiveEnergy {
            get {
                return ResourceManager.GetString("Q1ReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string Q2ReactiveEnergy {
            get {
                return ResourceManager.GetString("Q2ReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string Q3ReactiveEnergy {
            get {
                return ResourceManager.GetString("Q3ReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string Q4ReactiveEnergy {
            get {
                return ResourceManager.GetString("Q4ReactiveEnergy", resourceCulture);
            }
        }
        
        internal static string RSSICurrent {
            get {
                return ResourceManager.GetString("RSSICurrent", resourceCulture);
            }
        }
        
        internal static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        internal static string RateColumnHeader {
            get {
                return ResourceManager.GetString("RateColumnHeader", resourceCulture);
            }
        }
        
        internal static string RateDescription {
            get {
                return ResourceManager.GetString("RateDescription", resourceCulture);
            }
        }
        
        internal static string RateHeader {
            get {
                return ResourceManager.GetString("RateHeader", resourceCulture);
            }
        }
        
        internal static string RateLabel {
            get {
                return ResourceManager.GetString("RateLabel", resourceCulture);
            }
        }
        
        internal static string RateLabelsExport {
            get {
                return ResourceManager.GetString("RateLabelsExport", resourceCulture);
            }
        }
        
        internal static string RateLabelsImport {
            get {
                return ResourceManager.GetString("RateLabelsImport", resourceCulture);
            }
        }
        
        internal static string RateLabelsSection {
            get {
                return ResourceManager.GetString("RateLabelsSection", resourceCulture);
            }
        }
        
        internal static string RateName {
            get {
                return ResourceManager.GetString("RateName", resourceCulture);
            }
        }
        
        internal static string ReactivePower {
            get {
                return ResourceManager.GetString("ReactivePower", resourceCulture);
            }
        }
        
        internal static string ReferrencedWeekText {
            get {
                return ResourceManager.GetString("ReferrencedWeekText", resourceCulture);
            }
        }
        
        internal static string RegisterSourcesSection {
            get {
                return ResourceManager.GetString("RegisterSourcesSection", resourceCulture);
            }
        }
        
        internal static string Relay_Off {
            get {
                return ResourceManager.GetString("Relay_Off", resourceCulture);
            }
        }
        
        internal static string Relay_On {
            get {
                return ResourceManager.GetString("Relay_On", resourceCulture);
            }
        }
        
        internal static string RemainingEmergencyCredit {
            get {
                return ResourceManager.GetString("RemainingEmergencyCredit", resourceCulture);
            }
        }
        
        internal static string RemoveDayProfile {
            get {
                return ResourceManager.GetString("RemoveDayProfile", resourceCulture);
            }
        }
        
        internal static string RemoveSpecialDay {
            get {
                return ResourceManager.GetString("RemoveSpecialDay", resourceCulture);
            }
        }
        
        internal static string RepeatLabel {
            get {
                return ResourceManager.GetString("RepeatLabel", resourceCulture);
            }
        }
        
        internal static string SDHeader {
            get {
                return ResourceManager.GetString("SDHeader", resourceCulture);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        internal static string ScriptAction_BlockRegisterActivation {
            get {
                return ResourceManager.GetString("ScriptAction_BlockRegisterActivation", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter1 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter1", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter2 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter2", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter3 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter3", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter4 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter4", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter5 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter5", resourceCulture);
            }
        }
        
        internal static string ScriptAction_Limiter6 {
            get {
                return ResourceManager.GetString("ScriptAction_Limiter6", resourceCulture);
            }
        }
        
        internal static string ScriptAction_OutputControl {
            get {
                return ResourceManager.GetString("ScriptAction_OutputControl", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationActiveEnergyExport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationActiveEnergyExport", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationActiveEnergyImport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationActiveEnergyImport", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationApparentEnergyExport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationApparentEnergyExport", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationApparentEnergyImport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationApparentEnergyImport", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationMaxiumumDemand {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationMaxiumumDemand", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationReactiveEnergyExport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationReactiveEnergyExport", resourceCulture);
            }
        }
        
        internal static string ScriptAction_RegisterActivationReactiveEnergyImport {
            get {
                return ResourceManager.GetString("ScriptAction_RegisterActivationReactiveEnergyImport", resourceCulture);
            }
        }
        
        internal static string ScriptLogicalName {
            get {
                return ResourceManager.GetString("ScriptLogicalName", resourceCulture);
            }
        }
        
        internal static string ScriptSelector {
            get {
                return ResourceManager.GetString("ScriptSelector", resourceCulture);
            }
        }
        
        internal static string ScrollModeCycle {
            get {
                return ResourceManager.GetString("ScrollModeCycle", resourceCulture);
            }
        }
        
        internal static string ScrollModeCycleSection {
            get {
                return ResourceManager.GetString("ScrollModeCycleSection", resourceCulture);
            }
        }
        
        internal static string ScrollModePrepaySection {
            get {
                return ResourceManager.GetString("ScrollModePrepaySection", resourceCulture);
            }
        }
        
        internal static string ScrollModeSection {
            get {
                return ResourceManager.GetString("ScrollModeSection", resourceCulture);
            }
        }
        
        internal static string SeasonChangeoverSection {
            get {
                return ResourceManager.GetString("SeasonChangeoverSection", resourceCulture);
            }
        }
        
        internal static string SeasonDefinitionSection {
            get {
                return ResourceManager.GetString("SeasonDefinitionSection", resourceCulture);
            }
        }
        
        internal static string SeasonLabel {
            get {
                return ResourceManager.GetString("SeasonLabel", resourceCulture);
            }
        }
        
        internal static string SeasonName {
            get {
                return ResourceManager.GetString("SeasonName", resourceCulture);
            }
        }
        
        internal static string SeasonNameHeader {
            get {
                return ResourceManager.GetString("SeasonNameHeader", resourceCulture);
            }
        }
        
        internal static string SeasonNameNotProvidedMessage {
            get {
                return ResourceManager.GetString("SeasonNameNotProvidedMessage", resourceCulture);
            }
        }
        
        internal static string SeasonNumber {
            get {
                return ResourceManager.GetString("SeasonNumber", resourceCulture);
            }
        }
        
        internal static string SeasonProfileIncompleteMessage {
            get {
                return ResourceManager.GetString("SeasonProfileIncompleteMessage", resourceCulture);
            }
        }
        
        internal static string SeasonProfilesText {
            get {
                return ResourceManager.GetString("SeasonProfilesText", resourceCulture);
            }
        }
        
        internal static string SeasonSection {
            get {
                return ResourceManager.GetString("SeasonSection", resourceCulture);
            }
        }
        
        internal static string SeasonStart {
            get {
                return ResourceManager.GetString("SeasonStart", resourceCulture);
            }
        }
        
        internal static string SeasonStartHeader {
            get {
                return ResourceManager.GetString("SeasonStartHeader", resourceCulture);
            }
        }
        
        internal static string SeasonXLabel {
            get {
                return ResourceManager.GetString("SeasonXLabel", resourceCulture);
            }
        }
        
        internal static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        internal static string SecondLastDayText {
            get {
                return ResourceManager.GetString("SecondLastDayText", resourceCulture);
            }
        }
        
        internal static string Seconds {
            get {
                return ResourceManager.GetString("Seconds", resourceCulture);
            }
        }
        
        internal static string SegmentTestDisplay {
            get {
                return ResourceManager.GetString("SegmentTestDisplay", resourceCulture);
            }
        }
        
        internal static string SelectionContactorCount {
            get {
                return ResourceManager.GetString("SelectionContactorCount", resourceCulture);
            }
        }
        
        internal static string SelectionContactorTimestamps {
            get {
                return ResourceManager.GetString("SelectionContactorTimestamps", resourceCulture);
            }
        }
        
        internal static string SelectionDailyBilling {
            get {
                return ResourceManager.GetString("SelectionDailyBilling", resourceCulture);
            }
        }
        
        internal static string SelectionDailyGeneral {
            get {
                return ResourceManager.GetString("SelectionDailyGeneral", resourceCulture);
            }
        }
        
        internal static string SelectionDailyMaximumDemand {
            get {
                return ResourceManager.GetString("SelectionDailyMaximumDemand", resourceCulture);
            }
        }
        
        internal static string SelectionEventTimestamps {
            get {
                return ResourceManager.GetString("SelectionEventTimestamps", resourceCulture);
            }
        }
        
        internal static string SelectionExternalRegisters1 {
            get {
                return ResourceManager.GetString("SelectionExternalRegisters1", resourceCulture);
            }
        }
        
        internal static string SelectionExternalRegisters2 {
            get {
                return ResourceManager.GetString("SelectionExternalRegisters2", resourceCulture);
            }
        }
        
        internal static string SelectionExternalRegisters3 {
            get {
                return ResourceManager.GetString("SelectionExternalRegisters3", resourceCulture);
            }
        }
        
        internal static string SelectionGeneral {
            get {
                return ResourceManager.GetString("SelectionGeneral", resourceCulture);
            }
        }
        
        internal static string SelectionHistorical {
            get {
                return ResourceManager.GetString("SelectionHistorical", resourceCulture);
            }
        }
        
        internal static string SelectionHistoricalGeneral {
            get {
                return ResourceManager.GetString("SelectionHistoricalGeneral", resourceCulture);
            }
        }
        
        internal static string SelectionHistoricalMaximumDemand {
            get {
                return ResourceManager.GetString("SelectionHistoricalMaximumDemand", resourceCulture);
            }
        }
        
        internal static string SelectionHistoricalMaximumDemand1to4 {
            get {
                return ResourceManager.GetString("SelectionHistoricalMaximumDemand1to4", resourceCulture);
            }
        }
        
        internal static string SelectionHistoricalMaximumDemand5to8 {
            get {
                return ResourceManager.GetString("SelectionHistoricalMaximumDemand5to8", resourceCulture);
            }
        }
        
        internal static string SelectionHistoricalSecurity {
            get {
                return ResourceManager.GetString("SelectionHistoricalSecurity", resourceCulture);
            }
        }
        
        internal static string SelectionInstrumentation {
            get {
                return ResourceManager.GetString("SelectionInstrumentation", resourceCulture);
            }
        }
        
        internal static string SelectionMaximumDemand {
            get {
                return ResourceManager.GetString("SelectionMaximumDemand", resourceCulture);
            }
        }
        
        internal static string SelectionMaximumDemand1to4 {
            get {
                return ResourceManager.GetString("SelectionMaximumDemand1to4", resourceCulture);
            }
        }
        
        internal static string SelectionMaximumDemand5to8 {
            get {
                return ResourceManager.GetString("SelectionMaximumDemand5to8", resourceCulture);
            }
        }
        
        internal static string SelectionSecurity {
            get {
                return ResourceManager.GetString("SelectionSecurity", resourceCulture);
            }
        }
        
        internal static string SelectionVoltageMonitor {
            get {
                return ResourceManager.GetString("SelectionVoltageMonitor", resourceCulture);
            }
        }
        
        internal static string SerialInterface {
            get {
                return ResourceManager.GetString("SerialInterface", resourceCulture);
            }
        }
        
        internal static string SerialNumber {
            get {
                return ResourceManager.GetString("SerialNumber", resourceCulture);
            }
        }
        
        internal static string ShortFirmwareVersion {
            get {
                return ResourceManager.GetString("ShortFirmwareVersion", resourceCulture);
            }
        }
        
        internal static string ShowErrorCodeLabel {
            get {
                return ResourceManager.GetString("ShowErrorCodeLabel", resourceCulture);
            }
        }
        
        internal static string SlidingDemandResetLabel {
            get {
                return ResourceManager.GetString("SlidingDemandResetLabel", resourceCulture);
            }
        }
        
        internal static string SourceCustomerDefined1 {
            get {
                return ResourceManager.GetString("SourceCustomerDefined1", resourceCulture);
            }
        }
        
        internal static string SourceCustomerDefined2 {
            get {
                return ResourceManager.GetString("SourceCustomerDefined2", resourceCulture);
            }
        }
        
        internal static string SourceCustomerDefined3 {
            get {
                return ResourceManager.GetString("SourceCustomerDefined3", resourceCulture);
            }
        }
        
        internal static string SourceExportVar {
            get {
                return ResourceManager.GetString("SourceExportVar", resourceCulture);
            }
        }
        
        internal static string SourceExportVarh {
            get {
                return ResourceManager.GetString("SourceExportVarh", resourceCulture);
            }
        }
        
        internal static string SourceExportW {
            get {
                return ResourceManager.GetString("SourceExportW", resourceCulture);
            }
        }
        
        internal static string SourceExportWPhaseA {
            get {
                return ResourceManager.GetString("SourceExportWPhaseA", resourceCulture);
            }
        }
        
        internal static string SourceExportWPhaseB {
            get {
                return ResourceManager.GetString("SourceExportWPhaseB", resourceCulture);
            }
        }
        
        internal static string SourceExportWPhaseC {
            get {
                return ResourceManager.GetString("SourceExportWPhaseC", resourceCulture);
            }
        }
        
        internal static string SourceExportWh {
            get {
                return ResourceManager.GetString("SourceExportWh", resourceCulture);
            }
        }
        
        internal static string SourceExportWhPhaseA {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseA", resourceCulture);
            }
        }
        
        internal static string SourceExportWhPhaseB {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseB", resourceCulture);
            }
        }
        
        internal static string SourceExportWhPhaseC {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseC", resourceCulture);
            }
        }
        
        internal static string SourceHeader {
            get {
                return ResourceManager.GetString("SourceHeader", resourceCulture);
            }
        }
        
        internal static string SourceImportVar {
            get {
                return ResourceManager.GetString("SourceImportVar", resourceCulture);
            }
        }
        
        internal static string SourceImportVarh {
            get {
                return ResourceManager.GetString("SourceImportVarh", resourceCulture);
            }
        }
        
        internal static string SourceImportW {
            get {
                return ResourceManager.GetString("SourceImportW", resourceCulture);
            }
        }
        
        internal static string SourceImportWPhaseA {
            get {
                return ResourceManager.GetString("SourceImportWPhaseA", resourceCulture);
            }
        }
        
        internal static string SourceImportWPhaseB {
            get {
                return ResourceManager.GetString("SourceImportWPhaseB", resourceCulture);
            }
        }
        
        internal static string SourceImportWPhaseC {
            get {
                return ResourceManager.GetString("SourceImportWPhaseC", resourceCulture);
            }
        }
        
        internal static string SourceImportWh {
            get {
                return ResourceManager.GetString("SourceImportWh", resourceCulture);
            }
        }
        
        internal static string SourceImportWhPhaseA {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseA", resourceCulture);
            }
        }
        
        internal static string SourceImportWhPhaseB {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseB", resourceCulture);
            }
        }
        
        internal static string SourceImportWhPhaseC {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseC", resourceCulture);
            }
        }
        
        internal static string SourceMultiUtility {
            get {
                return ResourceManager.GetString("SourceMultiUtility", resourceCulture);
            }
        }
        
        internal static string SourceNotUsed {
            get {
                return ResourceManager.GetString("SourceNotUsed", resourceCulture);
            }
        }
        
        internal static string SourceNothing {
            get {
                return ResourceManager.GetString("SourceNothing", resourceCulture);
            }
        }
        
        internal static string SourceQ1Var {
            get {
                return ResourceManager.GetString("SourceQ1Var", resourceCulture);
            }
        }
        
        internal static string SourceQ1Varh {
            get {
                return ResourceManager.GetString("SourceQ1Varh", resourceCulture);
            }
        }
        
        internal static string SourceQ2Var {
            get {
                return ResourceManager.GetString("SourceQ2Var", resourceCulture);
            }
        }
        
        internal static string SourceQ2Varh {
            get {
                return ResourceManager.GetString("SourceQ2Varh", resourceCulture);
            }
        }
        
        internal static string SourceQ3Var {
            get {
                return ResourceManager.GetString("SourceQ3Var", resourceCulture);
            }
        }
        
        internal static string SourceQ3Varh {
            get {
                return ResourceManager.GetString("SourceQ3Varh", resourceCulture);
            }
        }
        
        internal static string SourceQ4Var {
            get {
                return ResourceManager.GetString("SourceQ4Var", resourceCulture);
            }
        }
        
        internal static string SourceQ4Varh {
            get {
                return ResourceManager.GetString("SourceQ4Varh", resourceCulture);
            }
        }
        
        internal static string SourceReserved {
            get {
                return ResourceManager.GetString("SourceReserved", resourceCulture);
            }
        }
        
        internal static string SourceSlidingDemand {
            get {
                return ResourceManager.GetString("SourceSlidingDemand", resourceCulture);
            }
        }
        
        internal static string SourceTotalVa {
            get {
                return ResourceManager.GetString("SourceTotalVa", resourceCulture);
            }
        }
        
        internal static string SourceTotalVah {
            get {
                return ResourceManager.GetString("SourceTotalVah", resourceCulture);
            }
        }
        
        internal static string SourceVa1 {
            get {
                return ResourceManager.GetString("SourceVa1", resourceCulture);
            }
        }
        
        internal static string SourceVa2 {
            get {
                return ResourceManager.GetString("SourceVa2", resourceCulture);
            }
        }
        
        internal static string SourceVah1 {
            get {
                return ResourceManager.GetString("SourceVah1", resourceCulture);
            }
        }
        
        internal static string SourceVah2 {
            get {
                return ResourceManager.GetString("SourceVah2", resourceCulture);
            }
        }
        
        internal static string SpecialDayButton {
            get {
                return ResourceManager.GetString("SpecialDayButton", resourceCulture);
            }
        }
        
        internal static string SpecialDaysSection {
            get {
                return ResourceManager.GetString("SpecialDaysSection", resourceCulture);
            }
        }
        
        internal static string SpecialDaysText {
            get {
                return ResourceManager.GetString("SpecialDaysText", resourceCulture);
            }
        }
        
        internal static string StandingCharge {
            get {
                return ResourceManager.GetString("StandingCharge", resourceCulture);
            }
        }
        
        internal static string StandingChargeSection {
            get {
                return ResourceManager.GetString("StandingChargeSection", resourceCulture);
            }
        }
        
        internal static string StandingChargeUnits {
            get {
                return ResourceManager.GetString("StandingChargeUnits", resourceCulture);
            }
        }
        
        internal static string StepSequence {
            get {
                return ResourceManager.GetString("StepSequence", resourceCulture);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        internal static string SupplierIDExportActiveEnergy {
            get {
                return ResourceManager.GetString("SupplierIDExportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string SupplierIDImportActiveEnergy {
            get {
                return ResourceManager.GetString("SupplierIDImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string SupplierNameExportActiveEnergy {
            get {
                return ResourceManager.GetString("SupplierNameExportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string SupplierNameImportActiveEnergy {
            get {
                return ResourceManager.GetString("SupplierNameImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string SwitchStart {
            get {
                return ResourceManager.GetString("SwitchStart", resourceCulture);
            }
        }
        
        internal static string SwitchingTimeHeader {
            get {
                return ResourceManager.GetString("SwitchingTimeHeader", resourceCulture);
            }
        }
        
        internal static string TOUBlockConfigurationSection {
            get {
                return ResourceManager.GetString("TOUBlockConfigurationSection", resourceCulture);
            }
        }
        
        internal static string TOUBlockMode {
            get {
                return ResourceManager.GetString("TOUBlockMode", resourceCulture);
            }
        }
        
        internal static string TOUBlockName {
            get {
                return ResourceManager.GetString("TOUBlockName", resourceCulture);
            }
        }
        
        internal static string TOUName {
            get {
                return ResourceManager.GetString("TOUName", resourceCulture);
            }
        }
        
        internal static string TOUOnlyMode {
            get {
                return ResourceManager.GetString("TOUOnlyMode", resourceCulture);
            }
        }
        
        internal static string TOUOnlyName {
            get {
                return ResourceManager.GetString("TOUOnlyName", resourceCulture);
            }
        }
        
        internal static string TariffCRCNotUnique {
            get {
                return ResourceManager.GetString("TariffCRCNotUnique", resourceCulture);
            }
        }
        
        internal static string TariffInformationSection {
            get {
                return ResourceManager.GetString("TariffInformationSection", resourceCulture);
            }
        }
        
        internal static string TariffLabelText {
            get {
                return ResourceManager.GetString("TariffLabelText", resourceCulture);
            }
        }
        
        internal static string TariffName {
            get {
                return ResourceManager.GetString("TariffName", resourceCulture);
            }
        }
        
        internal static string TariffNameExport {
            get {
                return ResourceManager.GetString("TariffNameExport", resourceCulture);
            }
        }
        
        internal static string TariffNameImport {
            get {
                return ResourceManager.GetString("TariffNameImport", resourceCulture);
            }
        }
        
        internal static string TariffOperatingModeLabel {
            get {
                return ResourceManager.GetString("TariffOperatingModeLabel", resourceCulture);
            }
        }
        
        internal static string TariffOperatingModeSection {
            get {
                return ResourceManager.GetString("TariffOperatingModeSection", resourceCulture);
            }
        }
        
        internal static string TariffRateLabelsText {
            get {
                return ResourceManager.GetString("TariffRateLabelsText", resourceCulture);
            }
        }
        
        internal static string TariffSecurity {
            get {
                return ResourceManager.GetString("TariffSecurity", resourceCulture);
            }
        }
        
        internal static string TariffSecurityGroup {
            get {
                return ResourceManager.GetString("TariffSecurityGroup", resourceCulture);
            }
        }
        
        internal static string TextColumnHeader {
            get {
                return ResourceManager.GetString("TextColumnHeader", resourceCulture);
            }
        }
        
        internal static string TextHeader {
            get {
                return ResourceManager.GetString("TextHeader", resourceCulture);
            }
        }
        
        internal static string The_season_profile_configuration_will_be_lost__Do_you_wish_to_continue_ {
            get {
                return ResourceManager.GetString("The_season_profile_configuration_will_be_lost__Do_you_wish_to_continue_", resourceCulture);
            }
        }
        
        internal static string ThresholdAdd {
            get {
                return ResourceManager.GetString("ThresholdAdd", resourceCulture);
            }
        }
        
        internal static string ThresholdAddBig {
            get {
                return ResourceManager.GetString("ThresholdAddBig", resourceCulture);
            }
        }
        
        internal static string ThresholdColumnHeader {
            get {
                return ResourceManager.GetString("ThresholdColumnHeader", resourceCulture);
            }
        }
        
        internal static string ThresholdDelete {
            get {
                return ResourceManager.GetString("ThresholdDelete", resourceCulture);
            }
        }
        
        internal static string ThresholdDeleteBig {
            get {
                return ResourceManager.GetString("ThresholdDeleteBig", resourceCulture);
            }
        }
        
        internal static string ThresholdEdit {
            get {
                return ResourceManager.GetString("ThresholdEdit", resourceCulture);
            }
        }
        
        internal static string ThresholdEditBig {
            get {
                return ResourceManager.GetString("ThresholdEditBig", resourceCulture);
            }
        }
        
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        internal static string TimeUntilPriceChangeImportActiveEnergy {
            get {
                return ResourceManager.GetString("TimeUntilPriceChangeImportActiveEnergy", resourceCulture);
            }
        }
        
        internal static string TooManyBlockCaptureObjects {
            get {
                return ResourceManager.GetString("TooManyBlockCaptureObjects", resourceCulture);
            }
        }
        
        internal static string TooManyBlocks {
            get {
                return ResourceManager.GetString("TooManyBlocks", resourceCulture);
            }
        }
        
        internal static string TooManyChangeoverDates {
            get {
                return ResourceManager.GetString("TooManyChangeoverDates", resourceCulture);
            }
        }
        
        internal static string TooManyDayProfilesText {
            get {
                return ResourceManager.GetString("TooManyDayProfilesText", resourceCulture);
            }
        }
        
        internal static string TooManyDisplayRestrictions {
            get {
                return ResourceManager.GetString("TooManyDisplayRestrictions", resourceCulture);
            }
        }
        
        internal static string TooManyExclusionDates {
            get {
                return ResourceManager.GetString("TooManyExclusionDates", resourceCulture);
            }
        }
        
        internal static string TooManySeasonProfilesText {
            get {
                return ResourceManager.GetString("TooManySeasonProfilesText", resourceCulture);
            }
        }
        
        internal static string TooManySpecialDaysText {
            get {
                return ResourceManager.GetString("TooManySpecialDaysText", resourceCulture);
            }
        }
        
        internal static string TooManySwitchingTimes {
            get {
                return ResourceManager.GetString("TooManySwitchingTimes", resourceCulture);
            }
        }
        
        internal static string TooManyTOUCaptureObjects {
            get {
                return ResourceManager.GetString("TooManyTOUCaptureObjects", resourceCulture);
            }
        }
        
        internal static string TooManyWeekProfilesText {
            get {
                return ResourceManager.GetString("TooManyWeekProfilesText", resourceCulture);
            }
        }
        
        internal static string TopLineLabel {
            get {
                return ResourceManager.GetString("TopLineLabel", resourceCulture);
            }
        }
        
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        internal static string Undefined {
            get {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }
        
        internal static string UndefinedRate {
            get {
                return ResourceManager.GetString("UndefinedRate", resourceCulture);
            }
        }
        
        internal static string UnknownDayProfile {
            get {
                return ResourceManager.GetString("UnknownDayProfile", resourceCulture);
            }
        }
        
        internal static string UnknownDisplay {
            get {
                return ResourceManager.GetString("UnknownDisplay", resourceCulture);
            }
        }
        
        internal static string UnknownHeader {
            get {
                return ResourceManager.GetString("UnknownHeader", resourceCulture);
            }
        }
        
        internal static string UnknownMessageType {
            get {
                return ResourceManager.GetString("UnknownMessageType", resourceCulture);
            }
        }
        
        internal static string UnknownScriptAction {
            get {
                return ResourceManager.GetString("UnknownScriptAction", resourceCulture);
            }
        }
        
        internal static string UnsupportedParameterSize {
            get {
                return ResourceManager.GetString("UnsupportedParameterSize", resourceCulture);
            }
        }
        
        internal static string UtilityHeader {
            get {
                return ResourceManager.GetString("UtilityHeader", resourceCulture);
            }
        }
        
        internal static string VersionedDayDefinitionName {
            get {
                return ResourceManager.GetString("VersionedDayDefinitionName", resourceCulture);
            }
        }
        
        internal static string WANSignalStrength {
            get {
                return ResourceManager.GetString("WANSignalStrength", resourceCulture);
            }
        }
        
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        internal static string WeekIncompleteMessage {
            get {
                return ResourceManager.GetString("WeekIncompleteMessage", resourceCulture);
            }
        }
        
        internal static string WeekName {
            get {
                return ResourceManager.GetString("WeekName", resourceCulture);
            }
        }
        
        internal static string WeekNameNotProvidedMessage {
            get {
                return ResourceManager.GetString("WeekNameNotProvidedMessage", resourceCulture);
            }
        }
        
        internal static string WeekProfile {
            get {
                return ResourceManager.GetString("WeekProfile", resourceCulture);
            }
        }
        
        internal static string WeekProfileSection {
            get {
                return ResourceManager.GetString("WeekProfileSection", resourceCulture);
            }
        }
        
        internal static string WeekProfilesLabel {
            get {
                return ResourceManager.GetString("WeekProfilesLabel", resourceCulture);
            }
        }
        
        internal static string WeekPseudoName {
            get {
                return ResourceManager.GetString("WeekPseudoName", resourceCulture);
            }
        }
        
        internal static string WeekSection {
            get {
                return ResourceManager.GetString("WeekSection", resourceCulture);
            }
        }
        
        internal static string WeeksText {
            get {
                return ResourceManager.GetString("WeeksText", resourceCulture);
            }
        }
        
        internal static string YearLabel {
            get {
                return ResourceManager.GetString("YearLabel", resourceCulture);
            }
        }
        
        internal static string btnDeleteWeekProfile_Click_Warning_SSWG2 {
            get {
                return ResourceManager.GetString("btnDeleteWeekProfile_Click_Warning_SSWG2", resourceCulture);
            }
        }
        
        internal static string btnDeleteWeek_Click_Warning_ActivityCalendar {
            get {
                return ResourceManager.GetString("btnDeleteWeek_Click_Warning_ActivityCalendar", resourceCulture);
            }
        }
    }
}
