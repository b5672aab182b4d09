namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELPMUMeterTypes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELPMUMeterTypes() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELPMUMeterTypes", typeof(ELPMUMeterTypes).Assembly);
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
        ///   Looks up a localized string similar to The connection types could not be determined from the configuration..
        /// </summary>
        internal static string CannotDetermineConnectionTypes {
            get {
                return ResourceManager.GetString("CannotDetermineConnectionTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether scripts may be generated could not be determined from the configuration..
        /// </summary>
        internal static string CannotDetermineScriptGeneration {
            get {
                return ResourceManager.GetString("CannotDetermineScriptGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration name could not be read..
        /// </summary>
        internal static string CannotGetConfigurationName {
            get {
                return ResourceManager.GetString("CannotGetConfigurationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The release state could not be read..
        /// </summary>
        internal static string CannotGetReleaseState {
            get {
                return ResourceManager.GetString("CannotGetReleaseState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The unlocked features could not be read..
        /// </summary>
        internal static string CannotInitialiseLockedFeatures {
            get {
                return ResourceManager.GetString("CannotInitialiseLockedFeatures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The configuration file Startup.sss could not be loaded..
        /// </summary>
        internal static string CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("CannotLoadConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The meter types could not be set up from the configuration..
        /// </summary>
        internal static string CannotSetupMeterTypes {
            get {
                return ResourceManager.GetString("CannotSetupMeterTypes", resourceCulture);
            }
        }
    }
}
