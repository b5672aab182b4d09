namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAM540ELTATIA {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAM540ELTATIA() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAM540ELTATIA", typeof(ERMDAM540ELTATIA).Assembly);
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
        
        internal static string AM540PolyPhase {
            get {
                return ResourceManager.GetString("AM540PolyPhase", resourceCulture);
            }
        }
        
        internal static string AM540SinglePhase {
            get {
                return ResourceManager.GetString("AM540SinglePhase", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0005FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0005FF", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000F0009FF {
            get {
                return ResourceManager.GetString("COSEMObject00000F0009FF", resourceCulture);
            }
        }
    }
}
