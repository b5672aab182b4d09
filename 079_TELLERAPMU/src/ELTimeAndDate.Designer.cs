namespace TELLERA.PMU {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELTimeAndDate {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELTimeAndDate() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELTimeAndDate", typeof(ELTimeAndDate).Assembly);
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
        ///   Looks up a localized string similar to Time and Date.
        /// </summary>
        internal static string PageName {
            get {
                return ResourceManager.GetString("PageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error : Permission needed to view the time and date settings..
        /// </summary>
        internal static string AccessDenied {
            get {
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} hour(s).
        /// </summary>
        internal static string AdjustByDesc {
            get {
                return ResourceManager.GetString("AdjustByDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hour(s).
        /// </summary>
        internal static string AdjustByHoursLabel {
            get {
                return ResourceManager.GetString("AdjustByHoursLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust By.
        /// </summary>
        internal static string AdjustByLabel {
            get {
                return ResourceManager.GetString("AdjustByLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gradually adjust to PC/HHU clock.
        /// </summary>
        internal static string AdjustDescription {
            get {
                return ResourceManager.GetString("AdjustDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advance On.
        /// </summary>
        internal static string AdvanceDateLabel {
            get {
                return ResourceManager.GetString("AdvanceDateLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At (hour).
        /// </summary>
        internal static string AtHourLabel {
            get {
                return ResourceManager.GetString("AtHourLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PC (or HHU) clock.
        /// </summary>
        internal static string CPUTimeLabel {
            get {
                return ResourceManager.GetString("CPUTimeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight saving dates for {0}.
        /// </summary>
        internal static string DaylightLabelText {
            get {
                return ResourceManager.GetString("DaylightLabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Saving.
        /// </summary>
        internal static string DaylightSavingEnabledLabel {
            get {
                return ResourceManager.GetString("DaylightSavingEnabledLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Saving Setup.
        /// </summary>
        internal static string DaylightSavingSetupSection {
            get {
                return ResourceManager.GetString("DaylightSavingSetupSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference.
        /// </summary>
        internal static string Difference {
            get {
                return ResourceManager.GetString("Difference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter is ahead by {0} day(s) {1} hour(s) {2} minute(s) {3} second(s).
        /// </summary>
        internal static string DifferenceAhead {
            get {
                return ResourceManager.GetString("DifferenceAhead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter is behind by {0} day(s) {1} hour(s) {2} minute(s) {3} second(s).
        /// </summary>
        internal static string DifferenceBehind {
            get {
                return ResourceManager.GetString("DifferenceBehind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string Disabled {
            get {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabled.
        /// </summary>
        internal static string Enabled {
            get {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Time Adjustment.
        /// </summary>
        internal static string MeterTimeAdjustmentSection {
            get {
                return ResourceManager.GetString("MeterTimeAdjustmentSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter clock.
        /// </summary>
        internal static string MeterTimeLabel {
            get {
                return ResourceManager.GetString("MeterTimeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Time.
        /// </summary>
        internal static string MeterTimeSection {
            get {
                return ResourceManager.GetString("MeterTimeSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Month.
        /// </summary>
        internal static string MonthLabel {
            get {
                return ResourceManager.GetString("MonthLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retard On.
        /// </summary>
        internal static string RetardDateLabel {
            get {
                return ResourceManager.GetString("RetardDateLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set to PC/HHU clock.
        /// </summary>
        internal static string SetTimeDescription {
            get {
                return ResourceManager.GetString("SetTimeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week Day.
        /// </summary>
        internal static string WeekDayLabel {
            get {
                return ResourceManager.GetString("WeekDayLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        internal static string WeekLabel {
            get {
                return ResourceManager.GetString("WeekLabel", resourceCulture);
            }
        }
    }
}
