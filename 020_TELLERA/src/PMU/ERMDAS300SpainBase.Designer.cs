namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAS300SpainBase {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAS300SpainBase() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAS300SpainBase", typeof(ERMDAS300SpainBase).Assembly);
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
        
        internal static string COSEMGroupBilling {
            get {
                return ResourceManager.GetString("COSEMGroupBilling", resourceCulture);
            }
        }
        
        internal static string COSEMGroupErrorAndAlarmHandling {
            get {
                return ResourceManager.GetString("COSEMGroupErrorAndAlarmHandling", resourceCulture);
            }
        }
        
        internal static string COSEMObject00000001ccFF {
            get {
                return ResourceManager.GetString("COSEMObject00000001ccFF", resourceCulture);
            }
        }
        
        internal static string COSEMObject0000616200FF {
            get {
                return ResourceManager.GetString("COSEMObject0000616200FF", resourceCulture);
            }
        }
    }
}
