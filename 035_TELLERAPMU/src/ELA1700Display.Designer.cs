namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class ELA1700Display {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TELLERA.PMU.ELA1700Display", typeof(ELA1700Display).Assembly);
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
        
        internal static string BottomLineLabel {
            get {
                return ResourceManager.GetString("BottomLineLabel", resourceCulture);
            }
        }
        
        internal static string CategoryLabel {
            get {
                return ResourceManager.GetString("CategoryLabel", resourceCulture);
            }
        }
        
        internal static string ConsumerSequence {
            get {
                return ResourceManager.GetString("ConsumerSequence", resourceCulture);
            }
        }
        
        internal static string DefaultSequence {
            get {
                return ResourceManager.GetString("DefaultSequence", resourceCulture);
            }
        }
        
        internal static string DisplayType {
            get {
                return ResourceManager.GetString("DisplayType", resourceCulture);
            }
        }
        
        internal static string DownButton {
            get {
                return ResourceManager.GetString("DownButton", resourceCulture);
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
        
        internal static string SequenceLabel {
            get {
                return ResourceManager.GetString("SequenceLabel", resourceCulture);
            }
        }
        
        internal static string TopLineLabel {
            get {
                return ResourceManager.GetString("TopLineLabel", resourceCulture);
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
