namespace TELLERA.PMU {


    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELLoadProfile {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELLoadProfile() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELLoadProfile", typeof(ELLoadProfile).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        internal static string BatteryMonitorLabel {
            get {
                return ResourceManager.GetString("BatteryMonitorLabel", resourceCulture);
            }
        }
        
        internal static string CD1 {
            get {
                return ResourceManager.GetString("CD1", resourceCulture);
            }
        }
        
        internal static string CD1Short {
            get {
                return ResourceManager.GetString("CD1Short", resourceCulture);
            }
        }
        
        internal static string CD2 {
            get {
                return ResourceManager.GetString("CD2", resourceCulture);
            }
        }
        
        internal static string CD2Short {
            get {
                return ResourceManager.GetString("CD2Short", resourceCulture);
            }
        }
        
        internal static string CD3 {
            get {
                return ResourceManager.GetString("CD3", resourceCulture);
            }
        }
        
        internal static string CD3Short {
            get {
                return ResourceManager.GetString("CD3Short", resourceCulture);
            }
        }
        
        internal static string ChannelFilterTitle {
            get {
                return ResourceManager.GetString("ChannelFilterTitle", resourceCulture);
            }
        }
        
        internal static string ChannelSourceLabel {
            get {
                return ResourceManager.GetString("ChannelSourceLabel", resourceCulture);
            }
        }
        
        internal static string ClockChangeEventFlagLabel {
            get {
                return ResourceManager.GetString("ClockChangeEventFlagLabel", resourceCulture);
            }
        }
        
        internal static string ClockChangeInitiatedEventFlagLabel {
            get {
                return ResourceManager.GetString("ClockChangeInitiatedEventFlagLabel", resourceCulture);
            }
        }
        
        internal static string CTRatioChangeLabel {
            get {
                return ResourceManager.GetString("CTRatioChangeLabel", resourceCulture);
            }
        }
        
        internal static string DataChangeLabel {
            get {
                return ResourceManager.GetString("DataChangeLabel", resourceCulture);
            }
        }

        internal static string DataItemInvalidMappingError {
            get {
                return ResourceManager.GetString("DataItemInvalidMappingError", resourceCulture);
            }
        }

        internal static string DateColumnHeader {
            get {
                return ResourceManager.GetString("DateColumnHeader", resourceCulture);
            }
        }

        internal static string DateFilterTitle {
            get {
                return ResourceManager.GetString("DateFilterTitle", resourceCulture);
            }
        }
        
        internal static string DemandValues {
            get {
                return ResourceManager.GetString("DemandValues", resourceCulture);
            }
        }
        
        internal static string DLSEventFlagLabel {
            get {
                return ResourceManager.GetString("DLSEventFlagLabel", resourceCulture);
            }
        }

        internal static string EndTimeColumnHeader {
            get {
                return ResourceManager.GetString("EndTimeColumnHeader", resourceCulture);
            }
        }
        
        internal static string EndTimeShortColumnHeader {
            get {
                return ResourceManager.GetString("EndTimeShortColumnHeader", resourceCulture);
            }
        }
        
        internal static string EnergyValues {
            get {
                return ResourceManager.GetString("EnergyValues", resourceCulture);
            }
        }
        
        internal static string Exportvar {
            get {
                return ResourceManager.GetString("Exportvar", resourceCulture);
            }
        }
        
        internal static string ExportW {
            get {
                return ResourceManager.GetString("ExportW", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseA {
            get {
                return ResourceManager.GetString("ExportWPhaseA", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseAShort {
            get {
                return ResourceManager.GetString("ExportWPhaseAShort", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseB {
            get {
                return ResourceManager.GetString("ExportWPhaseB", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseBShort {
            get {
                return ResourceManager.GetString("ExportWPhaseBShort", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseC {
            get {
                return ResourceManager.GetString("ExportWPhaseC", resourceCulture);
            }
        }
        
        internal static string ExportWPhaseCShort {
            get {
                return ResourceManager.GetString("ExportWPhaseCShort", resourceCulture);
            }
        }
        
        internal static string FlagsColumnHeader {
            get {
                return ResourceManager.GetString("FlagsColumnHeader", resourceCulture);
            }
        }
        
        internal static string GenerateCSVDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateCSVDialogueTitle", resourceCulture);
            }
        }
        
        internal static string GenerateCSVFilter {
            get {
                return ResourceManager.GetString("GenerateCSVFilter", resourceCulture);
            }
        }
        
        internal static string GenerateDATDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateDATDialogueTitle", resourceCulture);
            }
        }
        
        internal static string GenerateDATFilter {
            get {
                return ResourceManager.GetString("GenerateDATFilter", resourceCulture);
            }
        }
        
        internal static string GraphSection {
            get {
                return ResourceManager.GetString("GraphSection", resourceCulture);
            }
        }
        
        internal static string Importvar {
            get {
                return ResourceManager.GetString("Importvar", resourceCulture);
            }
        }
        
        internal static string ImportW {
            get {
                return ResourceManager.GetString("ImportW", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseA {
            get {
                return ResourceManager.GetString("ImportWPhaseA", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseAShort {
            get {
                return ResourceManager.GetString("ImportWPhaseAShort", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseB {
            get {
                return ResourceManager.GetString("ImportWPhaseB", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseBShort {
            get {
                return ResourceManager.GetString("ImportWPhaseBShort", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseC {
            get {
                return ResourceManager.GetString("ImportWPhaseC", resourceCulture);
            }
        }
        
        internal static string ImportWPhaseCShort {
            get {
                return ResourceManager.GetString("ImportWPhaseCShort", resourceCulture);
            }
        }
        
        internal static string Input1 {
            get {
                return ResourceManager.GetString("Input1", resourceCulture);
            }
        }
        
        internal static string Input2 {
            get {
                return ResourceManager.GetString("Input2", resourceCulture);
            }
        }
        
        internal static string Input3 {
            get {
                return ResourceManager.GetString("Input3", resourceCulture);
            }
        }
        
        internal static string Input4 {
            get {
                return ResourceManager.GetString("Input4", resourceCulture);
            }
        }
        
        internal static string InternalBatteryFailureLabel {
            get {
                return ResourceManager.GetString("InternalBatteryFailureLabel", resourceCulture);
            }
        }
        
        internal static string InvalidChannel {
            get {
                return ResourceManager.GetString("InvalidChannel", resourceCulture);
            }
        }
        
        internal static string LoadProfileName {
            get {
                return ResourceManager.GetString("LoadProfileName", resourceCulture);
            }
        }
        
        internal static string LPParseError {
            get {
                return ResourceManager.GetString("LPParseError", resourceCulture);
            }
        }
        
        internal static string MainCoverTamperLabel {
            get {
                return ResourceManager.GetString("MainCoverTamperLabel", resourceCulture);
            }
        }


        internal static string NoLPDataForReport {
            get {
                return ResourceManager.GetString("NoLPDataForReport", resourceCulture);
            }
        }

        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        internal static string PartialPeriodLabel {
            get {
                return ResourceManager.GetString("PartialPeriodLabel", resourceCulture);
            }
        }
        
        internal static string PhaseAFailureLabel {
            get {
                return ResourceManager.GetString("PhaseAFailureLabel", resourceCulture);
            }
        }
        
        internal static string PhaseBFailureLabel {
            get {
                return ResourceManager.GetString("PhaseBFailureLabel", resourceCulture);
            }
        }
        
        internal static string PhaseCFailureLabel {
            get {
                return ResourceManager.GetString("PhaseCFailureLabel", resourceCulture);
            }
        }
        
        internal static string PhaseFailureLabel {
            get {
                return ResourceManager.GetString("PhaseFailureLabel", resourceCulture);
            }
        }
        
        internal static string Q1 {
            get {
                return ResourceManager.GetString("Q1", resourceCulture);
            }
        }
        
        internal static string Q1Short {
            get {
                return ResourceManager.GetString("Q1Short", resourceCulture);
            }
        }
        
        internal static string Q2 {
            get {
                return ResourceManager.GetString("Q2", resourceCulture);
            }
        }
        
        internal static string Q2Short {
            get {
                return ResourceManager.GetString("Q2Short", resourceCulture);
            }
        }
        
        internal static string Q3 {
            get {
                return ResourceManager.GetString("Q3", resourceCulture);
            }
        }
        
        internal static string Q3Short {
            get {
                return ResourceManager.GetString("Q3Short", resourceCulture);
            }
        }
        
        internal static string Q4 {
            get {
                return ResourceManager.GetString("Q4", resourceCulture);
            }
        }
        
        internal static string Q4Short {
            get {
                return ResourceManager.GetString("Q4Short", resourceCulture);
            }
        }
        
        internal static string ReadingsFlagsTitle {
            get {
                return ResourceManager.GetString("ReadingsFlagsTitle", resourceCulture);
            }
        }
        
        internal static string ReportSection {
            get {
                return ResourceManager.GetString("ReportSection", resourceCulture);
            }
        }
        
        internal static string ReverseRunLabel {
            get {
                return ResourceManager.GetString("ReverseRunLabel", resourceCulture);
            }
        }
        
        internal static string SecurityGroupName {
            get {
                return ResourceManager.GetString("SecurityGroupName", resourceCulture);
            }
        }
        
        internal static string StartTimeColumnHeader {
            get {
                return ResourceManager.GetString("StartTimeColumnHeader", resourceCulture);
            }
        }
        
        internal static string StartTimeShortColumnHeader {
            get {
                return ResourceManager.GetString("StartTimeShortColumnHeader", resourceCulture);
            }
        }
        
        internal static string TerminalCoverTamperLabel {
            get {
                return ResourceManager.GetString("TerminalCoverTamperLabel", resourceCulture);
            }
        }
        
        internal static string TimeSynchronisationLabel {
            get {
                return ResourceManager.GetString("TimeSynchronisationLabel", resourceCulture);
            }
        }
        
        internal static string TotalVA {
            get {
                return ResourceManager.GetString("TotalVA", resourceCulture);
            }
        }
        
        internal static string TransientResetLabel {
            get {
                return ResourceManager.GetString("TransientResetLabel", resourceCulture);
            }
        }

        internal static string UnitColumnHeader {
            get {
                return ResourceManager.GetString("UnitColumnHeader", resourceCulture);
            }
        }

        internal static string UnknownFlagLabel {
            get {
                return ResourceManager.GetString("UnknownFlagLabel", resourceCulture);
            }
        }
        
        internal static string VA1 {
            get {
                return ResourceManager.GetString("VA1", resourceCulture);
            }
        }
        
        internal static string VA2 {
            get {
                return ResourceManager.GetString("VA2", resourceCulture);
            }
        }
 
        internal static string ValueColumnHeader {
            get {
                return ResourceManager.GetString("ValueColumnHeader", resourceCulture);
            }
        }
        
        internal static string XAxisDateTitle {
            get {
                return ResourceManager.GetString("XAxisDateTitle", resourceCulture);
            }
        }
        
        internal static string XAxisTimeTitle {
            get {
                return ResourceManager.GetString("XAxisTimeTitle", resourceCulture);
            }
        }
    }
}
