namespace TELLERA.PMU {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELInstallCheckPlugIn {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELInstallCheckPlugIn() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELInstallCheckPlugIn", typeof(ELInstallCheckPlugIn).Assembly);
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
        ///   Looks up a localized string similar to The check was aborted: no check file was chosen..
        /// </summary>
        internal static string Aborted {
            get {
                return ResourceManager.GetString("Aborted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The bit field {0} is not described..
        /// </summary>
        internal static string BitfieldNotFound {
            get {
                return ResourceManager.GetString("BitfieldNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The meter could not be logged on to..
        /// </summary>
        internal static string CannotLogOn {
            get {
                return ResourceManager.GetString("CannotLogOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check started..
        /// </summary>
        internal static string CheckStarted {
            get {
                return ResourceManager.GetString("CheckStarted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Close.
        /// </summary>
        internal static string CloseBtn {
            get {
                return ResourceManager.GetString("CloseBtn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debug:.
        /// </summary>
        internal static string DebugHeading {
            get {
                return ResourceManager.GetString("DebugHeading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The check file has no {0} element..
        /// </summary>
        internal static string ElementMissing {
            get {
                return ResourceManager.GetString("ElementMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The enum {0} is not described..
        /// </summary>
        internal static string EnumNotFound {
            get {
                return ResourceManager.GetString("EnumNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field {0}: the data read from {1} is too short for meter model {2}..
        /// </summary>
        internal static string ErrExtractngRawData {
            get {
                return ResourceManager.GetString("ErrExtractngRawData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field {0}: the data {2} read from {1} cannot be shown for meter model {3}..
        /// </summary>
        internal static string ErrFormattingRawData {
            get {
                return ResourceManager.GetString("ErrFormattingRawData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error:.
        /// </summary>
        internal static string ErrorHeading {
            get {
                return ResourceManager.GetString("ErrorHeading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field {0}: reading {1} failed: {2}.
        /// </summary>
        internal static string ErrorReading {
            get {
                return ResourceManager.GetString("ErrorReading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Initialising....
        /// </summary>
        internal static string Initialising {
            get {
                return ResourceManager.GetString("Initialising", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Caused by: {0}.
        /// </summary>
        internal static string InnerException {
            get {
                return ResourceManager.GetString("InnerException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading instrumentation values....
        /// </summary>
        internal static string InstrumentationValues {
            get {
                return ResourceManager.GetString("InstrumentationValues", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Information:.
        /// </summary>
        internal static string MessageHeading {
            get {
                return ResourceManager.GetString("MessageHeading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the meter gave no reply.
        /// </summary>
        internal static string NoReply {
            get {
                return ResourceManager.GetString("NoReply", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        internal static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Out of range.
        /// </summary>
        internal static string OutOfRange {
            get {
                return ResourceManager.GetString("OutOfRange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation Check.
        /// </summary>
        internal static string PlugInEditorTitle {
            get {
                return ResourceManager.GetString("PlugInEditorTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installation Check.
        /// </summary>
        internal static string PlugInName {
            get {
                return ResourceManager.GetString("PlugInName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check complete; the results are in {0}..
        /// </summary>
        internal static string SuccessSummary {
            get {
                return ResourceManager.GetString("SuccessSummary", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The check file does not describe meter model {0}..
        /// </summary>
        internal static string UnknownMeterModel {
            get {
                return ResourceManager.GetString("UnknownMeterModel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning:.
        /// </summary>
        internal static string WarningHeading {
            get {
                return ResourceManager.GetString("WarningHeading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check file:.
        /// </summary>
        internal static string XMLFile {
            get {
                return ResourceManager.GetString("XMLFile", resourceCulture);
            }
        }
    }
}
