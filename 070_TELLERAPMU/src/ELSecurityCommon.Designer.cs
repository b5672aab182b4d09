namespace TELLERA.PMU
{

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELSecurityCommon
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELSecurityCommon() { 
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELSecurityCommon", typeof(ELSecurityCommon).Assembly);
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
        ///   Looks up a localized string similar to Comms.
        /// </summary>
        internal static string AMICommsTabLabel {
            get {
                return ResourceManager.GetString("AMICommsTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Connectivity.
        /// </summary>
        internal static string AMIConnectivityTabLabel {
            get {
                return ResourceManager.GetString("AMIConnectivityTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor Load Monitor.
        /// </summary>
        internal static string AMIContactorLoadMonitorLabel {
            get {
                return ResourceManager.GetString("AMIContactorLoadMonitorLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Contactor Misc.
        /// </summary>
        internal static string AMIContactorMiscLabel {
            get {
                return ResourceManager.GetString("AMIContactorMiscLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Comms Module.
        /// </summary>
        internal static string AMIContactorModuleLabel {
            get {
                return ResourceManager.GetString("AMIContactorModuleLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSTN / Optical.
        /// </summary>
        internal static string AMIContactorOpticalLabel {
            get {
                return ResourceManager.GetString("AMIContactorOpticalLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Current Status.
        /// </summary>
        internal static string AMICurrentStatusTabLabel {
            get {
                return ResourceManager.GetString("AMICurrentStatusTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Load Monitor.
        /// </summary>
        internal static string AMILoadMonitorLabel {
            get {
                return ResourceManager.GetString("AMILoadMonitorLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string AMIMiscellaneousTabLabel {
            get {
                return ResourceManager.GetString("AMIMiscellaneousTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power.
        /// </summary>
        internal static string AMIPowerTabLabel {
            get {
                return ResourceManager.GetString("AMIPowerTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programming.
        /// </summary>
        internal static string AMIProgrammingTabLabel {
            get {
                return ResourceManager.GetString("AMIProgrammingTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse Run.
        /// </summary>
        internal static string AMIReverseRunTabLabel {
            get {
                return ResourceManager.GetString("AMIReverseRunTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System Errors.
        /// </summary>
        internal static string AMISystemErrorsTabLabel {
            get {
                return ResourceManager.GetString("AMISystemErrorsTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tamper.
        /// </summary>
        internal static string AMITamperTabLabel {
            get {
                return ResourceManager.GetString("AMITamperTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        internal static string CountColumnHeader {
            get {
                return ResourceManager.GetString("CountColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cumulative Phase Failure Count.
        /// </summary>
        internal static string CumulativePhaseFailureA1700Header {
            get {
                return ResourceManager.GetString("CumulativePhaseFailureA1700Header", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Curr Inst. Status.
        /// </summary>
        internal static string CurrentInstStatusTabLabel {
            get {
                return ResourceManager.GetString("CurrentInstStatusTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Current Status.
        /// </summary>
        internal static string CurrentStatusTabLabel {
            get {
                return ResourceManager.GetString("CurrentStatusTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Historical Inst. Status.
        /// </summary>
        internal static string HistoricalInstStatusTabLabel {
            get {
                return ResourceManager.GetString("HistoricalInstStatusTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Historical Status.
        /// </summary>
        internal static string HistoricalStatusTabLabel {
            get {
                return ResourceManager.GetString("HistoricalStatusTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Info.
        /// </summary>
        internal static string InfoColumnHeader {
            get {
                return ResourceManager.GetString("InfoColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous Event.
        /// </summary>
        internal static string InstEventTabLabel {
            get {
                return ResourceManager.GetString("InstEventTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Inst. Events.
        /// </summary>
        internal static string InstEventXTabLabel {
            get {
                return ResourceManager.GetString("InstEventXTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        internal static string ItemHeader {
            get {
                return ResourceManager.GetString("ItemHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Miscellaneous.
        /// </summary>
        internal static string MiscellaneousTabLabel {
            get {
                return ResourceManager.GetString("MiscellaneousTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string OtherTabLabel {
            get {
                return ResourceManager.GetString("OtherTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase.
        /// </summary>
        internal static string PhaseColumnHeader {
            get {
                return ResourceManager.GetString("PhaseColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase Power.
        /// </summary>
        internal static string PhasePowerTabLabel {
            get {
                return ResourceManager.GetString("PhasePowerTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programmer.
        /// </summary>
        internal static string ProgrammerColumnHeader {
            get {
                return ResourceManager.GetString("ProgrammerColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Programming.
        /// </summary>
        internal static string ProgrammingTabLabel {
            get {
                return ResourceManager.GetString("ProgrammingTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse Run.
        /// </summary>
        internal static string ReverseRunA1700TabLabel {
            get {
                return ResourceManager.GetString("ReverseRunA1700TabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse Run Accumulators.
        /// </summary>
        internal static string ReverseRunTabLabel {
            get {
                return ResourceManager.GetString("ReverseRunTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string SourceColumnHeader {
            get {
                return ResourceManager.GetString("SourceColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to System Errors.
        /// </summary>
        internal static string SystemErrorsTabLabel {
            get {
                return ResourceManager.GetString("SystemErrorsTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tamper.
        /// </summary>
        internal static string TamperTabLabel {
            get {
                return ResourceManager.GetString("TamperTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string TimeColumnHeader {
            get {
                return ResourceManager.GetString("TimeColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time / Date.
        /// </summary>
        internal static string TimeDateTabLabel {
            get {
                return ResourceManager.GetString("TimeDateTabLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp.
        /// </summary>
        internal static string TimestampColumnHeader {
            get {
                return ResourceManager.GetString("TimestampColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp End.
        /// </summary>
        internal static string TimestampEndColumnHeader {
            get {
                return ResourceManager.GetString("TimestampEndColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timestamp Start.
        /// </summary>
        internal static string TimestampStartColumnHeader {
            get {
                return ResourceManager.GetString("TimestampStartColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        internal static string UserColumnHeader {
            get {
                return ResourceManager.GetString("UserColumnHeader", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string ValueHeader {
            get {
                return ResourceManager.GetString("ValueHeader", resourceCulture);
            }
        }
    }
}
