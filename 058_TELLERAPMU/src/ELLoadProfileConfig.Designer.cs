namespace TELLERA.PMU {
    /// <summary>
    ///   Une classe de ressource fortement typée pour la recherche des chaînes localisées, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELLoadProfileConfig {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELLoadProfileConfig() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELLoadProfileConfig", typeof(ELLoadProfileConfig).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        ///   Recherche une chaîne localisée semblable à Access denied.
        /// </summary>
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cummulative demand 1.
        /// </summary>
        internal static string CD1 {
            get {
                return ResourceManager.GetString("CD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cummulative demand 2.
        /// </summary>
        internal static string CD2 {
            get {
                return ResourceManager.GetString("CD2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Cummulative demand 3.
        /// </summary>
        internal static string CD3 {
            get {
                return ResourceManager.GetString("CD3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clear Load Profile.
        /// </summary>
        internal static string ClearLoadProfileLabel {
            get {
                return ResourceManager.GetString("ClearLoadProfileLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clear Load Profile.
        /// </summary>
        internal static string ClearLoadProfileSection {
            get {
                return ResourceManager.GetString("ClearLoadProfileSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Clear Load Profile (LP Clear).
        /// </summary>
        internal static string ClearLoadProfileSecurityItemName {
            get {
                return ResourceManager.GetString("ClearLoadProfileSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demand Period 1 Minute.
        /// </summary>
        internal static string DemandPeriod1Minute {
            get {
                return ResourceManager.GetString("DemandPeriod1Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demand Period.
        /// </summary>
        internal static string DemandPeriodLabel {
            get {
                return ResourceManager.GetString("DemandPeriodLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demand Period.
        /// </summary>
        internal static string DemandPeriodSection {
            get {
                return ResourceManager.GetString("DemandPeriodSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Number of sub-interval per Demand Period.
        /// </summary>
        internal static string DemandPeriodSubIntervalLabel {
            get {
                return ResourceManager.GetString("DemandPeriodSubIntervalLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Demand Period  X Minutes.
        /// </summary>
        internal static string DemandPeriodXMinutes {
            get {
                return ResourceManager.GetString("DemandPeriodXMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export Var.
        /// </summary>
        internal static string Exportvar {
            get {
                return ResourceManager.GetString("Exportvar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export W.
        /// </summary>
        internal static string ExportW {
            get {
                return ResourceManager.GetString("ExportW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export W Phase A.
        /// </summary>
        internal static string ExportWPhaseA {
            get {
                return ResourceManager.GetString("ExportWPhaseA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export W Phase B.
        /// </summary>
        internal static string ExportWPhaseB {
            get {
                return ResourceManager.GetString("ExportWPhaseB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Export W Phase C.
        /// </summary>
        internal static string ExportWPhaseC {
            get {
                return ResourceManager.GetString("ExportWPhaseC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import Var.
        /// </summary>
        internal static string Importvar {
            get {
                return ResourceManager.GetString("Importvar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import W.
        /// </summary>
        internal static string ImportW {
            get {
                return ResourceManager.GetString("ImportW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import W Phase A.
        /// </summary>
        internal static string ImportWPhaseA {
            get {
                return ResourceManager.GetString("ImportWPhaseA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import W Phase B.
        /// </summary>
        internal static string ImportWPhaseB {
            get {
                return ResourceManager.GetString("ImportWPhaseB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import W Phase C.
        /// </summary>
        internal static string ImportWPhaseC {
            get {
                return ResourceManager.GetString("ImportWPhaseC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Input 1.
        /// </summary>
        internal static string Input1 {
            get {
                return ResourceManager.GetString("Input1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Input 2.
        /// </summary>
        internal static string Input2 {
            get {
                return ResourceManager.GetString("Input2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Input 3.
        /// </summary>
        internal static string Input3 {
            get {
                return ResourceManager.GetString("Input3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Input 4.
        /// </summary>
        internal static string Input4 {
            get {
                return ResourceManager.GetString("Input4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Invalid channel index received from PMU &apos;{0}&apos; index &apos;{1}&apos;.
        /// </summary>
        internal static string InvalidChannelIndex {
            get {
                return ResourceManager.GetString("InvalidChannelIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Load Profile Channel.
        /// </summary>
        internal static string LoadProfileChannelSection {
            get {
                return ResourceManager.GetString("LoadProfileChannelSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Load Profile Channel (LP Channels).
        /// </summary>
        internal static string LoadProfileChannelsSecurityItemName {
            get {
                return ResourceManager.GetString("LoadProfileChannelsSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Load Profile Event.
        /// </summary>
        internal static string LoadProfileEventSecurityItem {
            get {
                return ResourceManager.GetString("LoadProfileEventSecurityItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Load Profile Integration Period Recordings (LP Integration Period).
        /// </summary>
        internal static string LoadProfileIntegrationPeriodSecurityItemName {
            get {
                return ResourceManager.GetString("LoadProfileIntegrationPeriodSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event Both.
        /// </summary>
        internal static string LPEventBoth {
            get {
                return ResourceManager.GetString("LPEventBoth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event Phase Fail.
        /// </summary>
        internal static string LPEventPhaseFail {
            get {
                return ResourceManager.GetString("LPEventPhaseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event Selection.
        /// </summary>
        internal static string LPEventSection {
            get {
                return ResourceManager.GetString("LPEventSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Event Voltage Imbalance.
        /// </summary>
        internal static string LPEventVoltageImbalance {
            get {
                return ResourceManager.GetString("LPEventVoltageImbalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Please select at least one channel..
        /// </summary>
        internal static string NoChannelSelectedValidation {
            get {
                return ResourceManager.GetString("NoChannelSelectedValidation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Profile.
        /// </summary>
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Per Phase registers is not Enabled.
        /// </summary>
        internal static string PerPhaseRegistersNotEnabled {
            get {
                return ResourceManager.GetString("PerPhaseRegistersNotEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Q 1.
        /// </summary>
        internal static string Q1 {
            get {
                return ResourceManager.GetString("Q1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Q 2.
        /// </summary>
        internal static string Q2 {
            get {
                return ResourceManager.GetString("Q2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Q 3.
        /// </summary>
        internal static string Q3 {
            get {
                return ResourceManager.GetString("Q3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Q 4.
        /// </summary>
        internal static string Q4 {
            get {
                return ResourceManager.GetString("Q4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reserved.
        /// </summary>
        internal static string Reserved {
            get {
                return ResourceManager.GetString("Reserved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Load Profile Configuration (LP Configuration).
        /// </summary>
        internal static string SecurityGroupName {
            get {
                return ResourceManager.GetString("SecurityGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Total VA.
        /// </summary>
        internal static string TotalVA {
            get {
                return ResourceManager.GetString("TotalVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Unknown demand period defined for the PMU {0}.
        /// </summary>
        internal static string UnknownDemandPeriod {
            get {
                return ResourceManager.GetString("UnknownDemandPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VA 1.
        /// </summary>
        internal static string VA1 {
            get {
                return ResourceManager.GetString("VA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VA 2.
        /// </summary>
        internal static string VA2 {
            get {
                return ResourceManager.GetString("VA2", resourceCulture);
            }
        }
    }
}
