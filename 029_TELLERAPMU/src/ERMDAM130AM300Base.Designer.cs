namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAM130AM300Base {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAM130AM300Base() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAM130AM300Base", typeof(ERMDAM130AM300Base).Assembly);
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
        
        internal static string AssociationNameManagement {
            get {
                return ResourceManager.GetString("AssociationNameManagement", resourceCulture);
            }
        }
        
        internal static string AssociationNameManufacturing {
            get {
                return ResourceManager.GetString("AssociationNameManufacturing", resourceCulture);
            }
        }
        
        internal static string AssociationNamePreEstablished {
            get {
                return ResourceManager.GetString("AssociationNamePreEstablished", resourceCulture);
            }
        }
        
        internal static string AssociationNamePublic {
            get {
                return ResourceManager.GetString("AssociationNamePublic", resourceCulture);
            }
        }
    }
}
