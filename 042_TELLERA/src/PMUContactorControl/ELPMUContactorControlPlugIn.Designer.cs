namespace TELLERA.PMUContactorControl {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELPMUContactorControlPlugIn {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELPMUContactorControlPlugIn() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMUContactorControl.ELPMUContactorControlPlugIn", typeof(ELPMUContactorControlPlugIn).Assembly);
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
        ///   Looks up a localized string similar to &amp;Arm Contactor for Closing.
        /// </summary>
        internal static string ArmContactorLabel {
            get {
                return ResourceManager.GetString("ArmContactorLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Close Contactor.
        /// </summary>
        internal static string CloseContactorLabel {
            get {
                return ResourceManager.GetString("CloseContactorLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enter the contactor closure password:.
        /// </summary>
        internal static string ClosurePassword {
            get {
                return ResourceManager.GetString("ClosurePassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The contactor closure password is incorrect..
        /// </summary>
        internal static string ClosurePasswordIncorrect {
            get {
                return ResourceManager.GetString("ClosurePasswordIncorrect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The connection to the meter has been lost..
        /// </summary>
        internal static string ContactorControlConnectionLost {
            get {
                return ResourceManager.GetString("ContactorControlConnectionLost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor control failed..
        /// </summary>
        internal static string ContactorControlFailed {
            get {
                return ResourceManager.GetString("ContactorControlFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to connect to the meter..
        /// </summary>
        internal static string ContactorControlFailedToConnect {
            get {
                return ResourceManager.GetString("ContactorControlFailedToConnect", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The meter does not support contactor control..
        /// </summary>
        internal static string ContactorControlUnsupportedMeter {
            get {
                return ResourceManager.GetString("ContactorControlUnsupportedMeter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor Enabled?.
        /// </summary>
        internal static string ContactorEnabledLabel {
            get {
                return ResourceManager.GetString("ContactorEnabledLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor State.
        /// </summary>
        internal static string ContactorStateLabel {
            get {
                return ResourceManager.GetString("ContactorStateLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poll meter: {0} Poll complete: {1} Last poll triggered: {2} Timer enabled: {3} Logged on: {4} Failure: {5}.
        /// </summary>
        internal static string DebugMessage {
            get {
                return ResourceManager.GetString("DebugMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor control cannot be started as the {0} meter parameter is required.
        /// </summary>
        internal static string MissingParameter {
            get {
                return ResourceManager.GetString("MissingParameter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Open Contactor.
        /// </summary>
        internal static string OpenContactorLabel {
            get {
                return ResourceManager.GetString("OpenContactorLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PMU Contactor Control.
        /// </summary>
        internal static string PlugInEditorTitle {
            get {
                return ResourceManager.GetString("PlugInEditorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor Control.
        /// </summary>
        internal static string PlugInName {
            get {
                return ResourceManager.GetString("PlugInName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Safety Disconnect Active?.
        /// </summary>
        internal static string SafetyDisconnectLabel {
            get {
                return ResourceManager.GetString("SafetyDisconnectLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string SerialNumberLabel {
            get {
                return ResourceManager.GetString("SerialNumberLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Armed.
        /// </summary>
        internal static string StateArmed {
            get {
                return ResourceManager.GetString("StateArmed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        internal static string StateClosed {
            get {
                return ResourceManager.GetString("StateClosed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string StateOpen {
            get {
                return ResourceManager.GetString("StateOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor is Armed?.
        /// </summary>
        internal static string StatusArmedLabel {
            get {
                return ResourceManager.GetString("StatusArmedLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor is Closing?.
        /// </summary>
        internal static string StatusClosingLabel {
            get {
                return ResourceManager.GetString("StatusClosingLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor is Open?.
        /// </summary>
        internal static string StatusOpenLabel {
            get {
                return ResourceManager.GetString("StatusOpenLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor is Opening?.
        /// </summary>
        internal static string StatusOpeningLabel {
            get {
                return ResourceManager.GetString("StatusOpeningLabel", resourceCulture);
            }
        }
    }
}
