namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELMeterConstants {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ELMeterConstants() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELMeterConstants", typeof(ELMeterConstants).Assembly);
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
        ///   Looks up a localized string similar to Access denied.
        /// </summary>
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT.
        /// </summary>
        internal static string CTConnection {
            get {
                return ResourceManager.GetString("CTConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error %.
        /// </summary>
        internal static string CTErrorLabel {
            get {
                return ResourceManager.GetString("CTErrorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT Error.
        /// </summary>
        internal static string CTErrorSection {
            get {
                return ResourceManager.GetString("CTErrorSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display As.
        /// </summary>
        internal static string CTRatioDisplayLabel {
            get {
                return ResourceManager.GetString("CTRatioDisplayLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT Ratio Display.
        /// </summary>
        internal static string CTRatioDisplaySection {
            get {
                return ResourceManager.GetString("CTRatioDisplaySection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The CT ratio must not exceed {0}:1..
        /// </summary>
        internal static string CTRatioTooHigh {
            get {
                return ResourceManager.GetString("CTRatioTooHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT/VT.
        /// </summary>
        internal static string CTVTConnection {
            get {
                return ResourceManager.GetString("CTVTConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CT/VT Error.
        /// </summary>
        internal static string CTVTErrorSection {
            get {
                return ResourceManager.GetString("CTVTErrorSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Constants.
        /// </summary>
        internal static string CTVTRatioSection {
            get {
                return ResourceManager.GetString("CTVTRatioSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A CT meter cannot be programmed as a direct connected meter..
        /// </summary>
        internal static string CannotProgramCTMeterAsDirect {
            get {
                return ResourceManager.GetString("CannotProgramCTMeterAsDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A direct connected meter cannot be programmed as a CT meter..
        /// </summary>
        internal static string CannotProgramDirectMeterAsCT {
            get {
                return ResourceManager.GetString("CannotProgramDirectMeterAsCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A direct connected meter cannot be programmed with a CT error..
        /// </summary>
        internal static string CannotProgramDirectMeterWithCTError {
            get {
                return ResourceManager.GetString("CannotProgramDirectMeterWithCTError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current and Voltage Connection.
        /// </summary>
        internal static string CurrentAndVoltageConnection {
            get {
                return ResourceManager.GetString("CurrentAndVoltageConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perform Billing Reset On CT Ratio Change.
        /// </summary>
        internal static string CurrentBillingResetLabel {
            get {
                return ResourceManager.GetString("CurrentBillingResetLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Connection.
        /// </summary>
        internal static string CurrentConnectionSection {
            get {
                return ResourceManager.GetString("CurrentConnectionSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct.
        /// </summary>
        internal static string DirectConnection {
            get {
                return ResourceManager.GetString("DirectConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Constants.
        /// </summary>
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary.
        /// </summary>
        internal static string PrimaryLabel {
            get {
                return ResourceManager.GetString("PrimaryLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio.
        /// </summary>
        internal static string RatioLabel {
            get {
                return ResourceManager.GetString("RatioLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ratio (Max. {0}:1).
        /// </summary>
        internal static string RatioLabelWithMax {
            get {
                return ResourceManager.GetString("RatioLabelWithMax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary.
        /// </summary>
        internal static string SecondaryLabel {
            get {
                return ResourceManager.GetString("SecondaryLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VT.
        /// </summary>
        internal static string VTConnection {
            get {
                return ResourceManager.GetString("VTConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VT Error %.
        /// </summary>
        internal static string VTErrorLabel {
            get {
                return ResourceManager.GetString("VTErrorLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voltage Connection.
        /// </summary>
        internal static string VoltageConnectionSection {
            get {
                return ResourceManager.GetString("VoltageConnectionSection", resourceCulture);
            }
        }
    }
}
