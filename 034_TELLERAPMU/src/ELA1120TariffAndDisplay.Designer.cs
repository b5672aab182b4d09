namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class ELA1120TariffAndDisplay {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ELA1120TariffAndDisplay", typeof(ELA1120TariffAndDisplay).Assembly);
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
        
        internal static string AddButton {
            get {
                return ResourceManager.GetString("AddButton", resourceCulture);
            }
        }
        
        internal static string AutomaticSequence {
            get {
                return ResourceManager.GetString("AutomaticSequence", resourceCulture);
            }
        }
        
        internal static string DisplayTab {
            get {
                return ResourceManager.GetString("DisplayTab", resourceCulture);
            }
        }
        
        internal static string DownButton {
            get {
                return ResourceManager.GetString("DownButton", resourceCulture);
            }
        }
        
        internal static string ManualSequence {
            get {
                return ResourceManager.GetString("ManualSequence", resourceCulture);
            }
        }
        
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        internal static string RemoveButton {
            get {
                return ResourceManager.GetString("RemoveButton", resourceCulture);
            }
        }
        
        internal static string TariffSecurity {
            get {
                return ResourceManager.GetString("TariffSecurity", resourceCulture);
            }
        }
        
        internal static string TariffTab {
            get {
                return ResourceManager.GetString("TariffTab", resourceCulture);
            }
        }
        
        internal static string UpButton {
            get {
                return ResourceManager.GetString("UpButton", resourceCulture);
            }
        }
        
        internal static string UtilitySequence {
            get {
                return ResourceManager.GetString("UtilitySequence", resourceCulture);
            }
        }
    }
}
