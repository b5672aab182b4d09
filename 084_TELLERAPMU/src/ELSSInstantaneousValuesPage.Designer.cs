namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELSSInstantaneousValuesPage {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ELSSInstantaneousValuesPage() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELSSInstantaneousValuesPage", typeof(ELSSInstantaneousValuesPage).Assembly);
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
        
        internal static string ActivePower {
            get {
                return ResourceManager.GetString("ActivePower", resourceCulture);
            }
        }
        
        internal static string ActivePowerExported {
            get {
                return ResourceManager.GetString("ActivePowerExported", resourceCulture);
            }
        }
        
        internal static string ActivePowerExportedLabel {
            get {
                return ResourceManager.GetString("ActivePowerExportedLabel", resourceCulture);
            }
        }
        
        internal static string ActivePowerLabel {
            get {
                return ResourceManager.GetString("ActivePowerLabel", resourceCulture);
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
        
        internal static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        internal static string PhaseAColumnHeader {
            get {
                return ResourceManager.GetString("PhaseAColumnHeader", resourceCulture);
            }
        }
        
        internal static string PhaseAngle {
            get {
                return ResourceManager.GetString("PhaseAngle", resourceCulture);
            }
        }
        
        internal static string PhaseAngleLabel {
            get {
                return ResourceManager.GetString("PhaseAngleLabel", resourceCulture);
            }
        }
        
        internal static string PhaseBColumnHeader {
            get {
                return ResourceManager.GetString("PhaseBColumnHeader", resourceCulture);
            }
        }
        
        internal static string PhaseCColumnHeader {
            get {
                return ResourceManager.GetString("PhaseCColumnHeader", resourceCulture);
            }
        }
        
        internal static string PowerFactorLabel {
            get {
                return ResourceManager.GetString("PowerFactorLabel", resourceCulture);
            }
        }
        
        internal static string RMSCurrentLabel {
            get {
                return ResourceManager.GetString("RMSCurrentLabel", resourceCulture);
            }
        }
        
        internal static string RMSVoltageLabel {
            get {
                return ResourceManager.GetString("RMSVoltageLabel", resourceCulture);
            }
        }
        
        internal static string ReactivePower {
            get {
                return ResourceManager.GetString("ReactivePower", resourceCulture);
            }
        }
        
        internal static string ReactivePowerExported {
            get {
                return ResourceManager.GetString("ReactivePowerExported", resourceCulture);
            }
        }
        
        internal static string ReactivePowerExportedLabel {
            get {
                return ResourceManager.GetString("ReactivePowerExportedLabel", resourceCulture);
            }
        }
        
        internal static string ReactivePowerLabel {
            get {
                return ResourceManager.GetString("ReactivePowerLabel", resourceCulture);
            }
        }
        
        internal static string SystemColumnHeader {
            get {
                return ResourceManager.GetString("SystemColumnHeader", resourceCulture);
            }
        }
        
        internal static string TitleColumnHeader {
            get {
                return ResourceManager.GetString("TitleColumnHeader", resourceCulture);
            }
        }
    }
}
