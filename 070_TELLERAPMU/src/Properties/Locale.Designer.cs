namespace TELLERA.PMU.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Locale {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.Properties.Locale", typeof(Locale).Assembly);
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
        
        internal static string DisplayNameActiveMDs {
            get {
                return ResourceManager.GetString("DisplayNameActiveMDs", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameActivePowerSystem {
            get {
                return ResourceManager.GetString("DisplayNameActivePowerSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameActiveRates {
            get {
                return ResourceManager.GetString("DisplayNameActiveRates", resourceCulture);
            }
        }
        
        internal static string DisplayNameAlternativeTestDisplay {
            get {
                return ResourceManager.GetString("DisplayNameAlternativeTestDisplay", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameApparentPowerSystem {
            get {
                return ResourceManager.GetString("DisplayNameApparentPowerSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameBatteryInstallTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameBatteryInstallTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameBillingEventCount {
            get {
                return ResourceManager.GetString("DisplayNameBillingEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameBillingTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameBillingTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTError {
            get {
                return ResourceManager.GetString("DisplayNameCTError", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTRatio {
            get {
                return ResourceManager.GetString("DisplayNameCTRatio", resourceCulture);
            }
        }
        
        internal static string DisplayNameCTVTInhibit {
            get {
                return ResourceManager.GetString("DisplayNameCTVTInhibit", resourceCulture);
            }
        }
        
        internal static string DisplayNameCoincidentDemandLevelValue {
            get {
                return ResourceManager.GetString("DisplayNameCoincidentDemandLevelValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameCoincidentDemandValue {
            get {
                return ResourceManager.GetString("DisplayNameCoincidentDemandValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD1 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD1", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD2 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD2", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeCD3 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeCD3", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExportWh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput1 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput1", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput2 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput2", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput3 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput3", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeExternalInput4 {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeExternalInput4", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeImportWh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeImportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeMaximumDemand {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeMaximumDemand", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseAFailCount {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseAFailCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseAFailDuration {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseAFailDuration", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseBFailCount {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseBFailCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseBFailDuration {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseBFailDuration", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseCFailCount {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseCFailCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativePhaseCFailDuration {
            get {
                return ResourceManager.GetString("DisplayNameCumulativePhaseCFailDuration", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeQ1varh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeQ1varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeQ2varh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeQ2varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeQ3varh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeQ3varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeQ4varh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeQ4varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCumulativeTotalVAh {
            get {
                return ResourceManager.GetString("DisplayNameCumulativeTotalVAh", resourceCulture);
            }
        }
        
        internal static string DisplayNameCurrentDate {
            get {
                return ResourceManager.GetString("DisplayNameCurrentDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameCurrentTime {
            get {
                return ResourceManager.GetString("DisplayNameCurrentTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameDayOfWeekIndex {
            get {
                return ResourceManager.GetString("DisplayNameDayOfWeekIndex", resourceCulture);
            }
        }
        
        internal static string DisplayNameDefaultDisplayDayOfWeek {
            get {
                return ResourceManager.GetString("DisplayNameDefaultDisplayDayOfWeek", resourceCulture);
            }
        }
        
        internal static string DisplayNameEEOII {
            get {
                return ResourceManager.GetString("DisplayNameEEOII", resourceCulture);
            }
        }
        
        internal static string DisplayNameEVVANIXSetTimeAndDate {
            get {
                return ResourceManager.GetString("DisplayNameEVVANIXSetTimeAndDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameElapsedBatterySupportTime {
            get {
                return ResourceManager.GetString("DisplayNameElapsedBatterySupportTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameExclusionDateIndicator {
            get {
                return ResourceManager.GetString("DisplayNameExclusionDateIndicator", resourceCulture);
            }
        }
        
        internal static string DisplayNameExtendedActiveRates {
            get {
                return ResourceManager.GetString("DisplayNameExtendedActiveRates", resourceCulture);
            }
        }
        
        internal static string DisplayNameFreeTextMessage {
            get {
                return ResourceManager.GetString("DisplayNameFreeTextMessage", resourceCulture);
            }
        }
        
        internal static string DisplayNameFrequency {
            get {
                return ResourceManager.GetString("DisplayNameFrequency", resourceCulture);
            }
        }
        
        internal static string DisplayNameGMEID1 {
            get {
                return ResourceManager.GetString("DisplayNameGMEID1", resourceCulture);
            }
        }
        
        internal static string DisplayNameGMEID2 {
            get {
                return ResourceManager.GetString("DisplayNameGMEID2", resourceCulture);
            }
        }
        
        internal static string DisplayNameGMEID2Check {
            get {
                return ResourceManager.GetString("DisplayNameGMEID2Check", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalBillingEventCount {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalBillingEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalBillingPeriodEndTimeAndDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalBillingPeriodEndTimeAndDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalBillingPeriodStartTimeAndDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalBillingPeriodStartTimeAndDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalBillingTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalBillingTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalBillingTriggerSource {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalBillingTriggerSource", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCoincidentDemandLevelValue {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCoincidentDemandLevelValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCoincidentDemandValue {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCoincidentDemandValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeCD1 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeCD1", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeCD2 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeCD2", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeCD3 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeCD3", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeExportWh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeExportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeExternalInput1 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeExternalInput1", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeExternalInput2 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeExternalInput2", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeExternalInput3 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeExternalInput3", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeExternalInput4 {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeExternalInput4", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeImportWh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeImportWh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeMaximumDemand {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeMaximumDemand", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeQ1varh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeQ1varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeQ2varh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeQ2varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeQ3varh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeQ3varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeQ4varh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeQ4varh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalCumulativeTotalVAh {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalCumulativeTotalVAh", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalMaximumDemandLevelTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalMaximumDemandLevelTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalMaximumDemandLevelValue {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalMaximumDemandLevelValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalMaximumDemandTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalMaximumDemandTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalMaximumDemandValue {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalMaximumDemandValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalPhaseFailureEventCount {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalPhaseFailureEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalPhaseFailureState {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalPhaseFailureState", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalPhaseFailureTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalPhaseFailureTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalPowerDownEventCount {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalPowerDownEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalPowerDownTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalPowerDownTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalRemainingBatterySupportTime {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalRemainingBatterySupportTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalReverseRunEventCount {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalReverseRunEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalReverseRunTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalReverseRunTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameHistoricalTOU {
            get {
                return ResourceManager.GetString("DisplayNameHistoricalTOU", resourceCulture);
            }
        }
        
        internal static string DisplayNameIRMSPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameIRMSPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameIRMSPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameIRMSPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameIRMSPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameIRMSPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameInputModuleInstall {
            get {
                return ResourceManager.GetString("DisplayNameInputModuleInstall", resourceCulture);
            }
        }
        
        internal static string DisplayNameInputModulePresent {
            get {
                return ResourceManager.GetString("DisplayNameInputModulePresent", resourceCulture);
            }
        }
        
        internal static string DisplayNameInputModuleStatus {
            get {
                return ResourceManager.GetString("DisplayNameInputModuleStatus", resourceCulture);
            }
        }
        
        internal static string DisplayNameInstrumentationEventCount {
            get {
                return ResourceManager.GetString("DisplayNameInstrumentationEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameInstrumentationEventPhase {
            get {
                return ResourceManager.GetString("DisplayNameInstrumentationEventPhase", resourceCulture);
            }
        }
        
        internal static string DisplayNameInstrumentationEventTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameInstrumentationEventTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameIntegrationPeriod {
            get {
                return ResourceManager.GetString("DisplayNameIntegrationPeriod", resourceCulture);
            }
        }
        
        internal static string DisplayNameLastBillingTriggerSource {
            get {
                return ResourceManager.GetString("DisplayNameLastBillingTriggerSource", resourceCulture);
            }
        }
        
        internal static string DisplayNameMaximumDemandLevelTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameMaximumDemandLevelTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameMaximumDemandLevelValue {
            get {
                return ResourceManager.GetString("DisplayNameMaximumDemandLevelValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameMaximumDemandTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameMaximumDemandTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameMaximumDemandValue {
            get {
                return ResourceManager.GetString("DisplayNameMaximumDemandValue", resourceCulture);
            }
        }
        
        internal static string DisplayNameModelCode {
            get {
                return ResourceManager.GetString("DisplayNameModelCode", resourceCulture);
            }
        }
        
        internal static string DisplayNameOverCurrentEventCount {
            get {
                return ResourceManager.GetString("DisplayNameOverCurrentEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameOverCurrentPhase {
            get {
                return ResourceManager.GetString("DisplayNameOverCurrentPhase", resourceCulture);
            }
        }
        
        internal static string DisplayNameOverCurrentTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameOverCurrentTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNamePerPhaseReverseRunCount {
            get {
                return ResourceManager.GetString("DisplayNamePerPhaseReverseRunCount", resourceCulture);
            }
        }
        
        internal static string DisplayNamePerPhaseReverseRunDate {
            get {
                return ResourceManager.GetString("DisplayNamePerPhaseReverseRunDate", resourceCulture);
            }
        }
        
        internal static string DisplayNamePerPhaseReverseRunState {
            get {
                return ResourceManager.GetString("DisplayNamePerPhaseReverseRunState", resourceCulture);
            }
        }
        
        internal static string DisplayNamePerPhaseReverseRunTime {
            get {
                return ResourceManager.GetString("DisplayNamePerPhaseReverseRunTime", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseAngleA {
            get {
                return ResourceManager.GetString("DisplayNamePhaseAngleA", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseAngleB {
            get {
                return ResourceManager.GetString("DisplayNamePhaseAngleB", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseAngleC {
            get {
                return ResourceManager.GetString("DisplayNamePhaseAngleC", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseFailureCurrent {
            get {
                return ResourceManager.GetString("DisplayNamePhaseFailureCurrent", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseFailureEventCount {
            get {
                return ResourceManager.GetString("DisplayNamePhaseFailureEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseFailureState {
            get {
                return ResourceManager.GetString("DisplayNamePhaseFailureState", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseFailureTimeDate {
            get {
                return ResourceManager.GetString("DisplayNamePhaseFailureTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNamePhaseRotation {
            get {
                return ResourceManager.GetString("DisplayNamePhaseRotation", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerDownDuration {
            get {
                return ResourceManager.GetString("DisplayNamePowerDownDuration", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerDownEventCount {
            get {
                return ResourceManager.GetString("DisplayNamePowerDownEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerDownTimeDate {
            get {
                return ResourceManager.GetString("DisplayNamePowerDownTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFactorPhaseA {
            get {
                return ResourceManager.GetString("DisplayNamePowerFactorPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFactorPhaseB {
            get {
                return ResourceManager.GetString("DisplayNamePowerFactorPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFactorPhaseC {
            get {
                return ResourceManager.GetString("DisplayNamePowerFactorPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFactorSystem {
            get {
                return ResourceManager.GetString("DisplayNamePowerFactorSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFailEventCount {
            get {
                return ResourceManager.GetString("DisplayNamePowerFailEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNamePowerFailTimeDate {
            get {
                return ResourceManager.GetString("DisplayNamePowerFailTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameProgrammingEventCount {
            get {
                return ResourceManager.GetString("DisplayNameProgrammingEventCount", resourceCulture);
            }
        }
        
        internal static string DisplayNameProgrammingTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameProgrammingTimeDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameReactivePowerPhaseA {
            get {
                return ResourceManager.GetString("DisplayNameReactivePowerPhaseA", resourceCulture);
            }
        }
        
        internal static string DisplayNameReactivePowerPhaseB {
            get {
                return ResourceManager.GetString("DisplayNameReactivePowerPhaseB", resourceCulture);
            }
        }
        
        internal static string DisplayNameReactivePowerPhaseC {
            get {
                return ResourceManager.GetString("DisplayNameReactivePowerPhaseC", resourceCulture);
            }
        }
        
        internal static string DisplayNameReactivePowerSystem {
            get {
                return ResourceManager.GetString("DisplayNameReactivePowerSystem", resourceCulture);
            }
        }
        
        internal static string DisplayNameRemainingBatterySupportTime {
            get {
                return ResourceManager.GetString("DisplayNameRemainingBatterySupportTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameReverseRunEventCount {
            get {
                return ResourceManager.GetString("DisplayNameReverseRunEventCount", resourceCulture);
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
        
        internal static string DisplayNameSchemeName {
            get {
                return ResourceManager.GetString("DisplayNameSchemeName", resourceCulture);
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
        
        internal static string DisplayNameSubMenu {
            get {
                return ResourceManager.GetString("DisplayNameSubMenu", resourceCulture);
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
        
        internal static string DisplayNameTestDisplay {
            get {
                return ResourceManager.GetString("DisplayNameTestDisplay", resourceCulture);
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
        
        internal static string DisplayNameUnknown {
            get {
                return ResourceManager.GetString("DisplayNameUnknown", resourceCulture);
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
        
        internal static string DisplayNameVoltageImbalanceDate {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceDate", resourceCulture);
            }
        }
        
        internal static string DisplayNameVoltageImbalanceState {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceState", resourceCulture);
            }
        }
        
        internal static string DisplayNameVoltageImbalanceTime {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceTime", resourceCulture);
            }
        }
        
        internal static string DisplayNameVoltageImbalanceTimeDate {
            get {
                return ResourceManager.GetString("DisplayNameVoltageImbalanceTimeDate", resourceCulture);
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
        
        internal static string LastEvent {
            get {
                return ResourceManager.GetString("LastEvent", resourceCulture);
            }
        }
        
        internal static string UnknownDisplay {
            get {
                return ResourceManager.GetString("UnknownDisplay", resourceCulture);
            }
        }
    }
}
