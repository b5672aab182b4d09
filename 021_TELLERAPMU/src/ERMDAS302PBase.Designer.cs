namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ERMDAS302PBase {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ERMDAS302PBase() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ERMDAS302PBase", typeof(ERMDAS302PBase).Assembly);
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
        
        internal static string AssociationNameAccessControlBrokerNonCriticak {
            get {
                return ResourceManager.GetString("AssociationNameAccessControlBrokerNonCriticak", resourceCulture);
            }
        }
        
        internal static string AssociationNameNetworkOperatorCritical {
            get {
                return ResourceManager.GetString("AssociationNameNetworkOperatorCritical", resourceCulture);
            }
        }
        
        internal static string AssociationNameNetworkOperatorNonCritical {
            get {
                return ResourceManager.GetString("AssociationNameNetworkOperatorNonCritical", resourceCulture);
            }
        }
        
        internal static string AssociationNamePublic {
            get {
                return ResourceManager.GetString("AssociationNamePublic", resourceCulture);
            }
        }
        
        internal static string AssociationNameRoot {
            get {
                return ResourceManager.GetString("AssociationNameRoot", resourceCulture);
            }
        }
        
        internal static string AssociationNameSecurityTransitionalCOTCritical {
            get {
                return ResourceManager.GetString("AssociationNameSecurityTransitionalCOTCritical", resourceCulture);
            }
        }
        
        internal static string AssociationNameSupplierCritical {
            get {
                return ResourceManager.GetString("AssociationNameSupplierCritical", resourceCulture);
            }
        }
        
        internal static string AssociationNameSupplierNonCritical {
            get {
                return ResourceManager.GetString("AssociationNameSupplierNonCritical", resourceCulture);
            }
        }
        
        internal static string AssociationNameSupplierTopUp {
            get {
                return ResourceManager.GetString("AssociationNameSupplierTopUp", resourceCulture);
            }
        }
    }
}
