namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELCommsCommon {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELCommsCommon() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELCommsCommon", typeof(ELCommsCommon).Assembly);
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
        ///   Looks up a localized string similar to The result node could not be extracted from the response..
        /// </summary>
        internal static string CannotExtractResultNode {
            get {
                return ResourceManager.GetString("CannotExtractResultNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attribute {0}.
        /// </summary>
        internal static string COSEMAttributeDefault {
            get {
                return ResourceManager.GetString("COSEMAttributeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A COSEM error occurred: {0}.
        /// </summary>
        internal static string COSEMErrorOccurred {
            get {
                return ResourceManager.GetString("COSEMErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method {0}.
        /// </summary>
        internal static string COSEMMethodDefault {
            get {
                return ResourceManager.GetString("COSEMMethodDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No short name offset is known for the methods of class {0} version {1}..
        /// </summary>
        internal static string COSEMMethodSNOffsetUnknown {
            get {
                return ResourceManager.GetString("COSEMMethodSNOffsetUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access selector {0}.
        /// </summary>
        internal static string COSEMSelectiveAccessDefault {
            get {
                return ResourceManager.GetString("COSEMSelectiveAccessDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS date-time cannot be converted because its year is not specified..
        /// </summary>
        internal static string ConvertToDateTimeFailedUndefinedYear {
            get {
                return ResourceManager.GetString("ConvertToDateTimeFailedUndefinedYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS action of method {0} on {1} failed: {2}.
        /// </summary>
        internal static string DLMSActionFailed {
            get {
                return ResourceManager.GetString("DLMSActionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight saving active.
        /// </summary>
        internal static string DLMSClockStatusDLS {
            get {
                return ResourceManager.GetString("DLMSClockStatusDLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Different clock base.
        /// </summary>
        internal static string DLMSClockStatusDifferentBase {
            get {
                return ResourceManager.GetString("DLMSClockStatusDifferentBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doubtful value.
        /// </summary>
        internal static string DLMSClockStatusDoubtfulValue {
            get {
                return ResourceManager.GetString("DLMSClockStatusDoubtfulValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid clock status.
        /// </summary>
        internal static string DLMSClockStatusInvalid {
            get {
                return ResourceManager.GetString("DLMSClockStatusInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid value.
        /// </summary>
        internal static string DLMSClockStatusInvalidValue {
            get {
                return ResourceManager.GetString("DLMSClockStatusInvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight saving not active.
        /// </summary>
        internal static string DLMSClockStatusNotDLS {
            get {
                return ResourceManager.GetString("DLMSClockStatusNotDLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the daylight saving end month.
        /// </summary>
        internal static string DLMSDateDLSEndMonth {
            get {
                return ResourceManager.GetString("DLMSDateDLSEndMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the daylight saving start month.
        /// </summary>
        internal static string DLMSDateDLSStartMonth {
            get {
                return ResourceManager.GetString("DLMSDateDLSStartMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Every day of.
        /// </summary>
        internal static string DLMSDateEveryDay {
            get {
                return ResourceManager.GetString("DLMSDateEveryDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to every month.
        /// </summary>
        internal static string DLMSDateEveryMonth {
            get {
                return ResourceManager.GetString("DLMSDateEveryMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to every year.
        /// </summary>
        internal static string DLMSDateEveryYear {
            get {
                return ResourceManager.GetString("DLMSDateEveryYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First {0} on or after {1:D2}.
        /// </summary>
        internal static string DLMSDateFirstWeekDayAfter {
            get {
                return ResourceManager.GetString("DLMSDateFirstWeekDayAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last day of.
        /// </summary>
        internal static string DLMSDateLastDayOfMonth {
            get {
                return ResourceManager.GetString("DLMSDateLastDayOfMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last {0} of.
        /// </summary>
        internal static string DLMSDateLastWeekDayOfMonth {
            get {
                return ResourceManager.GetString("DLMSDateLastWeekDayOfMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second last day of.
        /// </summary>
        internal static string DLMSDateSecondLastDayOfMonth {
            get {
                return ResourceManager.GetString("DLMSDateSecondLastDayOfMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} {1}.
        /// </summary>
        internal static string DLMSDateTime {
            get {
                return ResourceManager.GetString("DLMSDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        internal static string DLMSDateTimeUndefined {
            get {
                return ResourceManager.GetString("DLMSDateTimeUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS get of attribute {0} of {1} failed: {2}.
        /// </summary>
        internal static string DLMSGetFailed {
            get {
                return ResourceManager.GetString("DLMSGetFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS read of {0:X4} failed: {1}.
        /// </summary>
        internal static string DLMSReadFailed {
            get {
                return ResourceManager.GetString("DLMSReadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ident {0} is not recognised for meter type {1} with comms method {2}..
        /// </summary>
        internal static string IdentNotRecognisedError {
            get {
                return ResourceManager.GetString("IdentNotRecognisedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image activation failed.
        /// </summary>
        internal static string ImageActivationFailed {
            get {
                return ResourceManager.GetString("ImageActivationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image activation initiated.
        /// </summary>
        internal static string ImageActivationInitiated {
            get {
                return ResourceManager.GetString("ImageActivationInitiated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image activation successful.
        /// </summary>
        internal static string ImageActivationSuccessful {
            get {
                return ResourceManager.GetString("ImageActivationSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The image transfer could not be initiated..
        /// </summary>
        internal static string ImageTransferCouldNotBeInitiated {
            get {
                return ResourceManager.GetString("ImageTransferCouldNotBeInitiated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image transfer is disabled in the meter..
        /// </summary>
        internal static string ImageTransferDisabled {
            get {
                return ResourceManager.GetString("ImageTransferDisabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image transfer initiated.
        /// </summary>
        internal static string ImageTransferInitiated {
            get {
                return ResourceManager.GetString("ImageTransferInitiated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image transfer not initiated.
        /// </summary>
        internal static string ImageTransferNotInitated {
            get {
                return ResourceManager.GetString("ImageTransferNotInitated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image verification failed.
        /// </summary>
        internal static string ImageVerificationFailed {
            get {
                return ResourceManager.GetString("ImageVerificationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image verification initiated.
        /// </summary>
        internal static string ImageVerificationInitiated {
            get {
                return ResourceManager.GetString("ImageVerificationInitiated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image verification successful.
        /// </summary>
        internal static string ImageVerificationSuccessful {
            get {
                return ResourceManager.GetString("ImageVerificationSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS date meter data: {0}.
        /// </summary>
        internal static string InvalidDLMSDateMeterData {
            get {
                return ResourceManager.GetString("InvalidDLMSDateMeterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS date size: {0} characters instead of 10..
        /// </summary>
        internal static string InvalidDLMSDateSize {
            get {
                return ResourceManager.GetString("InvalidDLMSDateSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS date-time meter data: {0}.
        /// </summary>
        internal static string InvalidDLMSDateTimeMeterData {
            get {
                return ResourceManager.GetString("InvalidDLMSDateTimeMeterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS date-time size: {0} characters instead of 24..
        /// </summary>
        internal static string InvalidDLMSDateTimeSize {
            get {
                return ResourceManager.GetString("InvalidDLMSDateTimeSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS day of month: {0}.
        /// </summary>
        internal static string InvalidDLMSDayOfMonthValue {
            get {
                return ResourceManager.GetString("InvalidDLMSDayOfMonthValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS day of week: {0}.
        /// </summary>
        internal static string InvalidDLMSDayOfWeekValue {
            get {
                return ResourceManager.GetString("InvalidDLMSDayOfWeekValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS deviation: {0}.
        /// </summary>
        internal static string InvalidDLMSDeviationValue {
            get {
                return ResourceManager.GetString("InvalidDLMSDeviationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS hour: {0}.
        /// </summary>
        internal static string InvalidDLMSHourValue {
            get {
                return ResourceManager.GetString("InvalidDLMSHourValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS hundredths: {0}.
        /// </summary>
        internal static string InvalidDLMSHundredthsValue {
            get {
                return ResourceManager.GetString("InvalidDLMSHundredthsValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS minute: {0}.
        /// </summary>
        internal static string InvalidDLMSMinuteValue {
            get {
                return ResourceManager.GetString("InvalidDLMSMinuteValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A value of type {0} cannot be assigned to a DLMS {1} value..
        /// </summary>
        internal static string InvalidDLMSModelValueAssignment {
            get {
                return ResourceManager.GetString("InvalidDLMSModelValueAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS month: {0}.
        /// </summary>
        internal static string InvalidDLMSMonthValue {
            get {
                return ResourceManager.GetString("InvalidDLMSMonthValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS second: {0}.
        /// </summary>
        internal static string InvalidDLMSSecondValue {
            get {
                return ResourceManager.GetString("InvalidDLMSSecondValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS time meter data: {0}.
        /// </summary>
        internal static string InvalidDLMSTimeMeterData {
            get {
                return ResourceManager.GetString("InvalidDLMSTimeMeterData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid DLMS time size: {0} characters instead of 8..
        /// </summary>
        internal static string InvalidDLMSTimeSize {
            get {
                return ResourceManager.GetString("InvalidDLMSTimeSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no image to activate..
        /// </summary>
        internal static string NoImageToActivate {
            get {
                return ResourceManager.GetString("NoImageToActivate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconnecting to the meter failed: {0}.
        /// </summary>
        internal static string ReconnectionFailure {
            get {
                return ResourceManager.GetString("ReconnectionFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An earlier image transfer was interrupted. Resume it?.
        /// </summary>
        internal static string ResumeTransferQuestion {
            get {
                return ResourceManager.GetString("ResumeTransferQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image identifier.
        /// </summary>
        internal static string ScriptImageIdentifier {
            get {
                return ResourceManager.GetString("ScriptImageIdentifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total block count.
        /// </summary>
        internal static string ScriptTotalBlockCount {
            get {
                return ResourceManager.GetString("ScriptTotalBlockCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer status.
        /// </summary>
        internal static string ScriptTransferStatus {
            get {
                return ResourceManager.GetString("ScriptTransferStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transferred blocks.
        /// </summary>
        internal static string ScriptTransferredBlocks {
            get {
                return ResourceManager.GetString("ScriptTransferredBlocks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An XML error occurred: {0}.
        /// </summary>
        internal static string XmlErrorOccurred {
            get {
                return ResourceManager.GetString("XmlErrorOccurred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS set of attribute {0} of {1} failed: {2}.
        /// </summary>
        internal static string DLMSSetFailed {
            get {
                return ResourceManager.GetString("DLMSSetFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The DLMS write of {0:X4} failed: {1}.
        /// </summary>
        internal static string DLMSWriteFailed {
            get {
                return ResourceManager.GetString("DLMSWriteFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection to the meter failed: {0}.
        /// </summary>
        internal static string ScriptConnectionFailed {
            get {
                return ResourceManager.GetString("ScriptConnectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script parameter {0} set to {1}.
        /// </summary>
        internal static string ScriptParameterOverridden {
            get {
                return ResourceManager.GetString("ScriptParameterOverridden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown command line argument: {0}.
        /// </summary>
        internal static string ScriptUnknownArgument {
            get {
                return ResourceManager.GetString("ScriptUnknownArgument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The serial number could not be read: {0}.
        /// </summary>
        internal static string SerialNumberNotRead {
            get {
                return ResourceManager.GetString("SerialNumberNotRead", resourceCulture);
            }
        }
    }
}
