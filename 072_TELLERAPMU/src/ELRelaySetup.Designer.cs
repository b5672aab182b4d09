namespace TELLERA.PMU {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELRelaySetup {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELRelaySetup() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELRelaySetup", typeof(ELRelaySetup).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Setup.
        /// </summary>
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} - {1}.
        /// </summary>
        internal static string AlarmDescription {
            get {
                return ResourceManager.GetString("AlarmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to latched.
        /// </summary>
        internal static string AlarmModeLatched {
            get {
                return ResourceManager.GetString("AlarmModeLatched", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to pulsed.
        /// </summary>
        internal static string AlarmModePulsed {
            get {
                return ResourceManager.GetString("AlarmModePulsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to while active.
        /// </summary>
        internal static string AlarmModeWhileActive {
            get {
                return ResourceManager.GetString("AlarmModeWhileActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Available.
        /// </summary>
        internal static string AvailableRatesLabel {
            get {
                return ResourceManager.GetString("AvailableRatesLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close on alarm.
        /// </summary>
        internal static string CloseOn {
            get {
                return ResourceManager.GetString("CloseOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close on these.
        /// </summary>
        internal static string CloseOnTheseLabel {
            get {
                return ResourceManager.GetString("CloseOnTheseLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string CloseRelay {
            get {
                return ResourceManager.GetString("CloseRelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse at 90% of the level, pulse width {0} ms.
        /// </summary>
        internal static string Demand90AlarmDescription {
            get {
                return ResourceManager.GetString("Demand90AlarmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse at 90% of the level.
        /// </summary>
        internal static string Demand90Label {
            get {
                return ResourceManager.GetString("Demand90Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demand alarm at {0} on {1}.
        /// </summary>
        internal static string DemandAlarmDescription {
            get {
                return ResourceManager.GetString("DemandAlarmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demand level.
        /// </summary>
        internal static string DemandAlarmValueLabel {
            get {
                return ResourceManager.GetString("DemandAlarmValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End of billing period.
        /// </summary>
        internal static string EndOfBillingPeriodDescription {
            get {
                return ResourceManager.GetString("EndOfBillingPeriodDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End of integration period.
        /// </summary>
        internal static string EndOfIntegrationPeriodDescription {
            get {
                return ResourceManager.GetString("EndOfIntegrationPeriodDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string FunctionSourceLabel {
            get {
                return ResourceManager.GetString("FunctionSourceLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} on instantaneous events {1}, {2}.
        /// </summary>
        internal static string InstEventDescription {
            get {
                return ResourceManager.GetString("InstEventDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LED tracking {0}, pulse width {1} ms.
        /// </summary>
        internal static string LEDTrackingDescription {
            get {
                return ResourceManager.GetString("LEDTrackingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latched.
        /// </summary>
        internal static string Latched {
            get {
                return ResourceManager.GetString("Latched", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave unchanged.
        /// </summary>
        internal static string LeaveDescription {
            get {
                return ResourceManager.GetString("LeaveDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MD {0}.
        /// </summary>
        internal static string MDName {
            get {
                return ResourceManager.GetString("MDName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} on meter alarms {1}, {2}.
        /// </summary>
        internal static string MeterAlarmDescription {
            get {
                return ResourceManager.GetString("MeterAlarmDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to module relay.
        /// </summary>
        internal static string ModuleRelay {
            get {
                return ResourceManager.GetString("ModuleRelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No function.
        /// </summary>
        internal static string NoFunctionDescription {
            get {
                return ResourceManager.GetString("NoFunctionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string NoneDescription {
            get {
                return ResourceManager.GetString("NoneDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to on-board relay.
        /// </summary>
        internal static string OnboardRelay {
            get {
                return ResourceManager.GetString("OnboardRelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open on alarm.
        /// </summary>
        internal static string OpenOn {
            get {
                return ResourceManager.GetString("OpenOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string OpenRelay {
            get {
                return ResourceManager.GetString("OpenRelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power on.
        /// </summary>
        internal static string PowerOnDescription {
            get {
                return ResourceManager.GetString("PowerOnDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse value.
        /// </summary>
        internal static string PulseValueLabel {
            get {
                return ResourceManager.GetString("PulseValueLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} ms.
        /// </summary>
        internal static string PulseWidthFormat {
            get {
                return ResourceManager.GetString("PulseWidthFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse width.
        /// </summary>
        internal static string PulseWidthLabel {
            get {
                return ResourceManager.GetString("PulseWidthLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulsed.
        /// </summary>
        internal static string Pulsed {
            get {
                return ResourceManager.GetString("Pulsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rates {0}; MDs {1}.
        /// </summary>
        internal static string RateDescription {
            get {
                return ResourceManager.GetString("RateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay {0} function.
        /// </summary>
        internal static string RelayFunctionLabel {
            get {
                return ResourceManager.GetString("RelayFunctionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay {0}.
        /// </summary>
        internal static string RelaySection {
            get {
                return ResourceManager.GetString("RelaySection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Setup.
        /// </summary>
        internal static string RelaySetupSection {
            get {
                return ResourceManager.GetString("RelaySetupSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset latched relays.
        /// </summary>
        internal static string ResetLatchLabel {
            get {
                return ResourceManager.GetString("ResetLatchLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Latched Relays.
        /// </summary>
        internal static string ResetLatchSection {
            get {
                return ResourceManager.GetString("ResetLatchSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retransmit {1}, {0} pulses per unit, pulse width {2} ms.
        /// </summary>
        internal static string RetransmitDescription {
            get {
                return ResourceManager.GetString("RetransmitDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer defined 1.
        /// </summary>
        internal static string SourceCustomerDefined1 {
            get {
                return ResourceManager.GetString("SourceCustomerDefined1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer defined 2.
        /// </summary>
        internal static string SourceCustomerDefined2 {
            get {
                return ResourceManager.GetString("SourceCustomerDefined2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Wh.
        /// </summary>
        internal static string SourceExportWh {
            get {
                return ResourceManager.GetString("SourceExportWh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase A.
        /// </summary>
        internal static string SourceExportWhPhaseA {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase B.
        /// </summary>
        internal static string SourceExportWhPhaseB {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Wh phase C.
        /// </summary>
        internal static string SourceExportWhPhaseC {
            get {
                return ResourceManager.GetString("SourceExportWhPhaseC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Wh.
        /// </summary>
        internal static string SourceImportWh {
            get {
                return ResourceManager.GetString("SourceImportWh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase A.
        /// </summary>
        internal static string SourceImportWhPhaseA {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase B.
        /// </summary>
        internal static string SourceImportWhPhaseB {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Wh phase C.
        /// </summary>
        internal static string SourceImportWhPhaseC {
            get {
                return ResourceManager.GetString("SourceImportWhPhaseC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Q1 varh.
        /// </summary>
        internal static string SourceQ1Varh {
            get {
                return ResourceManager.GetString("SourceQ1Varh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Q2 varh.
        /// </summary>
        internal static string SourceQ2Varh {
            get {
                return ResourceManager.GetString("SourceQ2Varh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Q3 varh.
        /// </summary>
        internal static string SourceQ3Varh {
            get {
                return ResourceManager.GetString("SourceQ3Varh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Q4 varh.
        /// </summary>
        internal static string SourceQ4Varh {
            get {
                return ResourceManager.GetString("SourceQ4Varh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAh 1.
        /// </summary>
        internal static string SourceVah1 {
            get {
                return ResourceManager.GetString("SourceVah1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAh 2.
        /// </summary>
        internal static string SourceVah2 {
            get {
                return ResourceManager.GetString("SourceVah2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TOU {0}.
        /// </summary>
        internal static string TOUName {
            get {
                return ResourceManager.GetString("TOUName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        internal static string UndefinedDescription {
            get {
                return ResourceManager.GetString("UndefinedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to While active.
        /// </summary>
        internal static string WhileActive {
            get {
                return ResourceManager.GetString("WhileActive", resourceCulture);
            }
        }
    }
}
