namespace TELLERA.PMU {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELSchemeManager {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ELSchemeManager() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELSchemeManager", typeof(ELSchemeManager).Assembly);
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
        ///   Looks up a localized string similar to Installed meter type plug-in.
        /// </summary>
        internal static string AboutInstalledMeterType {
            get {
                return ResourceManager.GetString("AboutInstalledMeterType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Installed page plug-ins.
        /// </summary>
        internal static string AboutInstalledPageTypes {
            get {
                return ResourceManager.GetString("AboutInstalledPageTypes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Adding reading {0}.
        /// </summary>
        internal static string AddingReading {
            get {
                return ResourceManager.GetString("AddingReading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BEW.
        /// </summary>
        internal static string AlarmCodeBatteryElapsedWarning {
            get {
                return ResourceManager.GetString("AlarmCodeBatteryElapsedWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to BF.
        /// </summary>
        internal static string AlarmCodeBatteryFailure {
            get {
                return ResourceManager.GetString("AlarmCodeBatteryFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MCE.
        /// </summary>
        internal static string AlarmCodeMeterCommsEvent {
            get {
                return ResourceManager.GetString("AlarmCodeMeterCommsEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MF.
        /// </summary>
        internal static string AlarmCodeMeterFault {
            get {
                return ResourceManager.GetString("AlarmCodeMeterFault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OBE.
        /// </summary>
        internal static string AlarmCodeOptionBoardError {
            get {
                return ResourceManager.GetString("AlarmCodeOptionBoardError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OC.
        /// </summary>
        internal static string AlarmCodeOverCurrent {
            get {
                return ResourceManager.GetString("AlarmCodeOverCurrent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PD.
        /// </summary>
        internal static string AlarmCodePartialDemand {
            get {
                return ResourceManager.GetString("AlarmCodePartialDemand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PPRR.
        /// </summary>
        internal static string AlarmCodePerPhaseReverseRun {
            get {
                return ResourceManager.GetString("AlarmCodePerPhaseReverseRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PF.
        /// </summary>
        internal static string AlarmCodePhaseFailure {
            get {
                return ResourceManager.GetString("AlarmCodePhaseFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RR.
        /// </summary>
        internal static string AlarmCodeReverseRun {
            get {
                return ResourceManager.GetString("AlarmCodeReverseRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TDC.
        /// </summary>
        internal static string AlarmCodeTimeDateChange {
            get {
                return ResourceManager.GetString("AlarmCodeTimeDateChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VI.
        /// </summary>
        internal static string AlarmCodeVoltageImbalance {
            get {
                return ResourceManager.GetString("AlarmCodeVoltageImbalance", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to WP.
        /// </summary>
        internal static string AlarmCodeWrongPassword {
            get {
                return ResourceManager.GetString("AlarmCodeWrongPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Battery elapsed warning.
        /// </summary>
        internal static string AlarmNameBatteryElapsedWarning {
            get {
                return ResourceManager.GetString("AlarmNameBatteryElapsedWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Battery failure.
        /// </summary>
        internal static string AlarmNameBatteryFailure {
            get {
                return ResourceManager.GetString("AlarmNameBatteryFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter comms event.
        /// </summary>
        internal static string AlarmNameMeterCommsEvent {
            get {
                return ResourceManager.GetString("AlarmNameMeterCommsEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter fault.
        /// </summary>
        internal static string AlarmNameMeterFault {
            get {
                return ResourceManager.GetString("AlarmNameMeterFault", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Option board error.
        /// </summary>
        internal static string AlarmNameOptionBoardError {
            get {
                return ResourceManager.GetString("AlarmNameOptionBoardError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Over current.
        /// </summary>
        internal static string AlarmNameOverCurrent {
            get {
                return ResourceManager.GetString("AlarmNameOverCurrent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Partial demand.
        /// </summary>
        internal static string AlarmNamePartialDemand {
            get {
                return ResourceManager.GetString("AlarmNamePartialDemand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Per phase reverse run.
        /// </summary>
        internal static string AlarmNamePerPhaseReverseRun {
            get {
                return ResourceManager.GetString("AlarmNamePerPhaseReverseRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Phase failure.
        /// </summary>
        internal static string AlarmNamePhaseFailure {
            get {
                return ResourceManager.GetString("AlarmNamePhaseFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reverse run.
        /// </summary>
        internal static string AlarmNameReverseRun {
            get {
                return ResourceManager.GetString("AlarmNameReverseRun", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time date change.
        /// </summary>
        internal static string AlarmNameTimeDateChange {
            get {
                return ResourceManager.GetString("AlarmNameTimeDateChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Voltage imbalance.
        /// </summary>
        internal static string AlarmNameVoltageImbalance {
            get {
                return ResourceManager.GetString("AlarmNameVoltageImbalance", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wrong password.
        /// </summary>
        internal static string AlarmNameWrongPassword {
            get {
                return ResourceManager.GetString("AlarmNameWrongPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archived meter results files.
        /// </summary>
        internal static string ArchivedResultsFileType {
            get {
                return ResourceManager.GetString("ArchivedResultsFileType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The assertion data is not the same size as the meter data..
        /// </summary>
        internal static string AssertionDataSizeMismatchError {
            get {
                return ResourceManager.GetString("AssertionDataSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The assertion mask is not the same size as the meter data..
        /// </summary>
        internal static string AssertionMaskSizeMismatchError {
            get {
                return ResourceManager.GetString("AssertionMaskSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute method {0} of {1} (class {2}).
        /// </summary>
        internal static string AuditActionLNTransaction {
            get {
                return ResourceManager.GetString("AuditActionLNTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute procedure {0} ({1}).
        /// </summary>
        internal static string AuditExecuteProcedure {
            get {
                return ResourceManager.GetString("AuditExecuteProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read block {0} packet {1}.
        /// </summary>
        internal static string AuditReadFLAGTransaction {
            get {
                return ResourceManager.GetString("AuditReadFLAGTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read attribute {0} of {1} (class {2}).
        /// </summary>
        internal static string AuditReadLNTransaction {
            get {
                return ResourceManager.GetString("AuditReadLNTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read attribute {0} of {1} (class {2}) with selective access {3}.
        /// </summary>
        internal static string AuditReadLNTransactionWithSelAccess {
            get {
                return ResourceManager.GetString("AuditReadLNTransactionWithSelAccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read short name {0}.
        /// </summary>
        internal static string AuditReadSNTransaction {
            get {
                return ResourceManager.GetString("AuditReadSNTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read short name {0} with selective access {1}.
        /// </summary>
        internal static string AuditReadSNTransactionWithSelAccess {
            get {
                return ResourceManager.GetString("AuditReadSNTransactionWithSelAccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        internal static string AuditTrailDetailColumn {
            get {
                return ResourceManager.GetString("AuditTrailDetailColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (failed).
        /// </summary>
        internal static string AuditTrailFailed {
            get {
                return ResourceManager.GetString("AuditTrailFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item.
        /// </summary>
        internal static string AuditTrailItemColumn {
            get {
                return ResourceManager.GetString("AuditTrailItemColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audit Trail.
        /// </summary>
        internal static string AuditTrailPageName {
            get {
                return ResourceManager.GetString("AuditTrailPageName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version {0}.
        /// </summary>
        internal static string AuditTrailSchemeVersion {
            get {
                return ResourceManager.GetString("AuditTrailSchemeVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string AuditTrailTypeColumn {
            get {
                return ResourceManager.GetString("AuditTrailTypeColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write attribute {0} of {1} (class {2}).
        /// </summary>
        internal static string AuditWriteLNTransaction {
            get {
                return ResourceManager.GetString("AuditWriteLNTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write short name {0}.
        /// </summary>
        internal static string AuditWriteSNTransaction {
            get {
                return ResourceManager.GetString("AuditWriteSNTransaction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bad results files.
        /// </summary>
        internal static string BadResultsFileType {
            get {
                return ResourceManager.GetString("BadResultsFileType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The bit requested is outside the bit field..
        /// </summary>
        internal static string BitFieldGetInvalidBitError {
            get {
                return ResourceManager.GetString("BitFieldGetInvalidBitError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The bits requested are outside the bit field..
        /// </summary>
        internal static string BitFieldGetInvalidBitsError {
            get {
                return ResourceManager.GetString("BitFieldGetInvalidBitsError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The bit to set is outside the bit field..
        /// </summary>
        internal static string BitFieldSetInvalidBitError {
            get {
                return ResourceManager.GetString("BitFieldSetInvalidBitError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The bits to set are outside the bit field..
        /// </summary>
        internal static string BitFieldSetInvalidBitsError {
            get {
                return ResourceManager.GetString("BitFieldSetInvalidBitsError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The pages below are shared with other schemes and have been changed. Tick the pages that should become copies of their own for this scheme; the others are saved for every scheme that shares them..
        /// </summary>
        internal static string BranchPagePrompt {
            get {
                return ResourceManager.GetString("BranchPagePrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shared Pages.
        /// </summary>
        internal static string BranchPageTitle {
            get {
                return ResourceManager.GetString("BranchPageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Cancel.
        /// </summary>
        internal static string CancelButton {
            get {
                return ResourceManager.GetString("CancelButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assertions cannot be made in a command file..
        /// </summary>
        internal static string CannotAssertInCommandFile {
            get {
                return ResourceManager.GetString("CannotAssertInCommandFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The condition on {0} cannot be checked on a {1} meter: it is read from a buffer..
        /// </summary>
        internal static string CannotAssertUsingCOSEMBuffer {
            get {
                return ResourceManager.GetString("CannotAssertUsingCOSEMBuffer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The condition on {0} cannot be checked on a {1} meter: it is a method..
        /// </summary>
        internal static string CannotAssertUsingCOSEMMethod {
            get {
                return ResourceManager.GetString("CannotAssertUsingCOSEMMethod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The condition on {0} cannot be checked on a {1} meter: it is a procedure..
        /// </summary>
        internal static string CannotAssertUsingCOSEMProcedure {
            get {
                return ResourceManager.GetString("CannotAssertUsingCOSEMProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The write-only data item {0} cannot be asserted on a {1} meter..
        /// </summary>
        internal static string CannotAssertWriteOnlyDataItem {
            get {
                return ResourceManager.GetString("CannotAssertWriteOnlyDataItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;Close.
        /// </summary>
        internal static string CloseButton {
            get {
                return ResourceManager.GetString("CloseButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The blocks cannot be combined: their data sizes differ..
        /// </summary>
        internal static string CombineDataSizeMismatchError {
            get {
                return ResourceManager.GetString("CombineDataSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A {0} cannot be combined with a {1}..
        /// </summary>
        internal static string CombineDataTypeMismatch {
            get {
                return ResourceManager.GetString("CombineDataTypeMismatch", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The blocks cannot be combined: their mask sizes differ..
        /// </summary>
        internal static string CombineMaskSizeMismatchError {
            get {
                return ResourceManager.GetString("CombineMaskSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block {0} is written conditionally, which a command file cannot do..
        /// </summary>
        internal static string CommandFileConditionalWrite {
            get {
                return ResourceManager.GetString("CommandFileConditionalWrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Command files cannot be made for meter lists..
        /// </summary>
        internal static string CommandFileMeterListError {
            get {
                return ResourceManager.GetString("CommandFileMeterListError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block {0} is written in part, which a command file cannot do..
        /// </summary>
        internal static string CommandFilePartialWrite {
            get {
                return ResourceManager.GetString("CommandFilePartialWrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter Types....
        /// </summary>
        internal static string CompatibilityToolButton {
            get {
                return ResourceManager.GetString("CompatibilityToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configure Automatic Import.
        /// </summary>
        internal static string ConfigureAutoImportTitle {
            get {
                return ResourceManager.GetString("ConfigureAutoImportTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Copy the chosen page into this scheme.
        /// </summary>
        internal static string CopyPageOption {
            get {
                return ResourceManager.GetString("CopyPageOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Create and Move Schemes.
        /// </summary>
        internal static string CreateAndMoveSchemesSecurityItemName {
            get {
                return ResourceManager.GetString("CreateAndMoveSchemesSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The DLMS XML script could not be created: {0}.
        /// </summary>
        internal static string CreateDLMSXMLError {
            get {
                return ResourceManager.GetString("CreateDLMSXMLError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The page schema table could not be created.
        /// </summary>
        internal static string CreatePageSchemaError {
            get {
                return ResourceManager.GetString("CreatePageSchemaError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The script could not be created: {0}.
        /// </summary>
        internal static string CreateScriptError {
            get {
                return ResourceManager.GetString("CreateScriptError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created reading {0}.
        /// </summary>
        internal static string CreatedReading {
            get {
                return ResourceManager.GetString("CreatedReading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Custom script.
        /// </summary>
        internal static string CustomScriptType {
            get {
                return ResourceManager.GetString("CustomScriptType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cut.
        /// </summary>
        internal static string CutToolButton {
            get {
                return ResourceManager.GetString("CutToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data size {0} does not fit the data {1} of block {2} at offset {3}..
        /// </summary>
        internal static string DataItemDataSizeMismatchError {
            get {
                return ResourceManager.GetString("DataItemDataSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data item {0} could not be mapped to a valid value on a {1} meter..
        /// </summary>
        internal static string DataItemInvalidMappingError {
            get {
                return ResourceManager.GetString("DataItemInvalidMappingError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mask size {0} does not fit the mask {1} of block {2} at offset {3}..
        /// </summary>
        internal static string DataItemMaskSizeMismatchError {
            get {
                return ResourceManager.GetString("DataItemMaskSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete {0} for good?.
        /// </summary>
        internal static string DeleteConfirmation {
            get {
                return ResourceManager.GetString("DeleteConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string DeleteToolButton {
            get {
                return ResourceManager.GetString("DeleteToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A folder named {0} already exists here..
        /// </summary>
        internal static string DuplicateFolderNameError {
            get {
                return ResourceManager.GetString("DuplicateFolderNameError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A scheme named {0} already exists..
        /// </summary>
        internal static string DuplicateSchemeNameError {
            get {
                return ResourceManager.GetString("DuplicateSchemeNameError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Delete everything in the trash can for good?.
        /// </summary>
        internal static string EmptyTrashCanConfirmation {
            get {
                return ResourceManager.GetString("EmptyTrashCanConfirmation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Empty Trash Can.
        /// </summary>
        internal static string EmptyTrashCanToolButton {
            get {
                return ResourceManager.GetString("EmptyTrashCanToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every day.
        /// </summary>
        internal static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every month.
        /// </summary>
        internal static string EveryMonth {
            get {
                return ResourceManager.GetString("EveryMonth", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Every year.
        /// </summary>
        internal static string EveryYear {
            get {
                return ResourceManager.GetString("EveryYear", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A reading cannot be sent to a meter..
        /// </summary>
        internal static string ExecuteReadingSchemeError {
            get {
                return ResourceManager.GetString("ExecuteReadingSchemeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export completed.
        /// </summary>
        internal static string ExportCompleted {
            get {
                return ResourceManager.GetString("ExportCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Scheme.
        /// </summary>
        internal static string ExportSchemeDialogueTitle {
            get {
                return ResourceManager.GetString("ExportSchemeDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheme export files.
        /// </summary>
        internal static string ExportSchemeFilter {
            get {
                return ResourceManager.GetString("ExportSchemeFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Schemes.
        /// </summary>
        internal static string ExportSchemeSecurityItemName {
            get {
                return ResourceManager.GetString("ExportSchemeSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exporting scheme.
        /// </summary>
        internal static string ExportSchemeTask {
            get {
                return ResourceManager.GetString("ExportSchemeTask", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Exporting the scheme....
        /// </summary>
        internal static string ExportingScheme {
            get {
                return ResourceManager.GetString("ExportingScheme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed reading.
        /// </summary>
        internal static string FailedReadingName {
            get {
                return ResourceManager.GetString("FailedReadingName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save CSV File.
        /// </summary>
        internal static string GenerateCSVDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateCSVDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CSV files.
        /// </summary>
        internal static string GenerateCSVFilter {
            get {
                return ResourceManager.GetString("GenerateCSVFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save Command File.
        /// </summary>
        internal static string GenerateCommandFileDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateCommandFileDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Command files.
        /// </summary>
        internal static string GenerateCommandFileFilter {
            get {
                return ResourceManager.GetString("GenerateCommandFileFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save DLMS XML Script.
        /// </summary>
        internal static string GenerateDLMSXMLDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateDLMSXMLDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DLMS XML scripts.
        /// </summary>
        internal static string GenerateDLMSXMLFilter {
            get {
                return ResourceManager.GetString("GenerateDLMSXMLFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A DLMS XML script cannot be made from a reading..
        /// </summary>
        internal static string GenerateDLMSXMLReadingSchemeError {
            get {
                return ResourceManager.GetString("GenerateDLMSXMLReadingSchemeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save HTML File.
        /// </summary>
        internal static string GenerateHTMLDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateHTMLDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to HTML files.
        /// </summary>
        internal static string GenerateHTMLFilter {
            get {
                return ResourceManager.GetString("GenerateHTMLFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save MPL Script.
        /// </summary>
        internal static string GenerateMPLDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateMPLDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MPL scripts.
        /// </summary>
        internal static string GenerateMPLFilter {
            get {
                return ResourceManager.GetString("GenerateMPLFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save Python Script.
        /// </summary>
        internal static string GeneratePythonScriptDialogueTitle {
            get {
                return ResourceManager.GetString("GeneratePythonScriptDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Python scripts.
        /// </summary>
        internal static string GeneratePythonScriptFilter {
            get {
                return ResourceManager.GetString("GeneratePythonScriptFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save Quick Command File.
        /// </summary>
        internal static string GenerateQuickCommandDialogueTitle {
            get {
                return ResourceManager.GetString("GenerateQuickCommandDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Quick command files.
        /// </summary>
        internal static string GenerateQuickCommandFilter {
            get {
                return ResourceManager.GetString("GenerateQuickCommandFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A quick command file cannot be made from a reading..
        /// </summary>
        internal static string GenerateQuickCommandScriptReadingSchemeError {
            get {
                return ResourceManager.GetString("GenerateQuickCommandScriptReadingSchemeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A script cannot be made from a reading..
        /// </summary>
        internal static string GenerateScriptReadingSchemeError {
            get {
                return ResourceManager.GetString("GenerateScriptReadingSchemeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The block index is outside the data set..
        /// </summary>
        internal static string GetMeterBlockInvalidIndexError {
            get {
                return ResourceManager.GetString("GetMeterBlockInvalidIndexError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export File....
        /// </summary>
        internal static string ImportExportFileMenuItem {
            get {
                return ResourceManager.GetString("ImportExportFileMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} (no meter types).
        /// </summary>
        internal static string ImportMissingMeterTypes {
            get {
                return ResourceManager.GetString("ImportMissingMeterTypes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Readings....
        /// </summary>
        internal static string ImportReadingsMenuItem {
            get {
                return ResourceManager.GetString("ImportReadingsMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Schemes.
        /// </summary>
        internal static string ImportSchemeSecurityItemName {
            get {
                return ResourceManager.GetString("ImportSchemeSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        internal static string ImportToolButton {
            get {
                return ResourceManager.GetString("ImportToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} (scheme type not recognised).
        /// </summary>
        internal static string ImportUnrecognisedSchemeType {
            get {
                return ResourceManager.GetString("ImportUnrecognisedSchemeType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} (meter types not supported).
        /// </summary>
        internal static string ImportUnsupportedMeterTypes {
            get {
                return ResourceManager.GetString("ImportUnsupportedMeterTypes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing data to read {0}.
        /// </summary>
        internal static string ImportV2DataToRead {
            get {
                return ResourceManager.GetString("ImportV2DataToRead", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The file {0} is missing.
        /// </summary>
        internal static string ImportV2MissingFile {
            get {
                return ResourceManager.GetString("ImportV2MissingFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing pages.
        /// </summary>
        internal static string ImportV2Pages {
            get {
                return ResourceManager.GetString("ImportV2Pages", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing reading {0}.
        /// </summary>
        internal static string ImportV2Reading {
            get {
                return ResourceManager.GetString("ImportV2Reading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing readings folder {0}.
        /// </summary>
        internal static string ImportV2ReadingsFolder {
            get {
                return ResourceManager.GetString("ImportV2ReadingsFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing scheme {0}.
        /// </summary>
        internal static string ImportV2Scheme {
            get {
                return ResourceManager.GetString("ImportV2Scheme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing scheme folder {0}.
        /// </summary>
        internal static string ImportV2SchemeFolder {
            get {
                return ResourceManager.GetString("ImportV2SchemeFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Page type {0} is not imported.
        /// </summary>
        internal static string ImportV2UndefinedPageType {
            get {
                return ResourceManager.GetString("ImportV2UndefinedPageType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme is for meter types that are not supported.
        /// </summary>
        internal static string ImportV2UnsupportedMeterTypes {
            get {
                return ResourceManager.GetString("ImportV2UnsupportedMeterTypes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Importing {0}.
        /// </summary>
        internal static string ImportingProgress {
            get {
                return ResourceManager.GetString("ImportingProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data for attribute {0} of {1} is incomplete for a {2} meter..
        /// </summary>
        internal static string IncompleteAttributeData {
            get {
                return ResourceManager.GetString("IncompleteAttributeData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The parameters of method {0} of {1} are incomplete for a {2} meter..
        /// </summary>
        internal static string IncompleteParameterData {
            get {
                return ResourceManager.GetString("IncompleteParameterData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The parameters of procedure {0} ({1}) are incomplete for a {2} meter..
        /// </summary>
        internal static string IncompleteProcedureData {
            get {
                return ResourceManager.GetString("IncompleteProcedureData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data for short name {0} is incomplete for a {1} meter..
        /// </summary>
        internal static string IncompleteSNAttributeData {
            get {
                return ResourceManager.GetString("IncompleteSNAttributeData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The parameters for short name {0} are incomplete for a {1} meter..
        /// </summary>
        internal static string IncompleteSNParameterData {
            get {
                return ResourceManager.GetString("IncompleteSNParameterData", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The page plug-in {0} was built for scheme manager version {1}, not {2}..
        /// </summary>
        internal static string IncorrectSchemeManagerVersion {
            get {
                return ResourceManager.GetString("IncorrectSchemeManagerVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} A lower limit.
        /// </summary>
        internal static string InstEventAlarmNameALower {
            get {
                return ResourceManager.GetString("InstEventAlarmNameALower", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} A upper limit.
        /// </summary>
        internal static string InstEventAlarmNameAUpper {
            get {
                return ResourceManager.GetString("InstEventAlarmNameAUpper", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} B lower limit.
        /// </summary>
        internal static string InstEventAlarmNameBLower {
            get {
                return ResourceManager.GetString("InstEventAlarmNameBLower", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} B upper limit.
        /// </summary>
        internal static string InstEventAlarmNameBUpper {
            get {
                return ResourceManager.GetString("InstEventAlarmNameBUpper", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} C lower limit.
        /// </summary>
        internal static string InstEventAlarmNameCLower {
            get {
                return ResourceManager.GetString("InstEventAlarmNameCLower", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event {0} C upper limit.
        /// </summary>
        internal static string InstEventAlarmNameCUpper {
            get {
                return ResourceManager.GetString("InstEventAlarmNameCUpper", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} is not a valid index..
        /// </summary>
        internal static string InvalidIndexText {
            get {
                return ResourceManager.GetString("InvalidIndexText", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Last day.
        /// </summary>
        internal static string LastDay {
            get {
                return ResourceManager.GetString("LastDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A {0} cannot be loaded into {1}, which holds a {2}..
        /// </summary>
        internal static string LoadInvalidTypeError {
            get {
                return ResourceManager.GetString("LoadInvalidTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Load Profile (Gas).
        /// </summary>
        internal static string LoadProfileForGas {
            get {
                return ResourceManager.GetString("LoadProfileForGas", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assertion on block {0} failed: {1}.
        /// </summary>
        internal static string MPLAssertOnBlockFailedMessage {
            get {
                return ResourceManager.GetString("MPLAssertOnBlockFailedMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assertion for meter types.
        /// </summary>
        internal static string MPLAssertionMeterTypeCompatibility {
            get {
                return ResourceManager.GetString("MPLAssertionMeterTypeCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assertion for sign-ons.
        /// </summary>
        internal static string MPLAssertionSignOnCompatibility {
            get {
                return ResourceManager.GetString("MPLAssertionSignOnCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to DSM read from block {0}, packets {1} to {2}.
        /// </summary>
        internal static string MPLDSMReadFromBlock {
            get {
                return ResourceManager.GetString("MPLDSMReadFromBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Compatible sign-on.
        /// </summary>
        internal static string MPLSignOnCompatibility {
            get {
                return ResourceManager.GetString("MPLSignOnCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter unsuitable for this script.
        /// </summary>
        internal static string MPLUnsuitableMeterError {
            get {
                return ResourceManager.GetString("MPLUnsuitableMeterError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write for meter types.
        /// </summary>
        internal static string MPLWriteMeterTypeCompatibility {
            get {
                return ResourceManager.GetString("MPLWriteMeterTypeCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write for sign-ons.
        /// </summary>
        internal static string MPLWriteSignOnCompatibility {
            get {
                return ResourceManager.GetString("MPLWriteSignOnCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter data set files.
        /// </summary>
        internal static string MeterDataSetsFileType {
            get {
                return ResourceManager.GetString("MeterDataSetsFileType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The data is not the same size as the meter data..
        /// </summary>
        internal static string MeterDataSizeMismatchError {
            get {
                return ResourceManager.GetString("MeterDataSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The meter list needs password level {0}, which is too high..
        /// </summary>
        internal static string MeterListPasswordLevelTooHigh {
            get {
                return ResourceManager.GetString("MeterListPasswordLevelTooHigh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter list script.
        /// </summary>
        internal static string MeterListScriptType {
            get {
                return ResourceManager.GetString("MeterListScriptType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The mask is not the same size as the meter data..
        /// </summary>
        internal static string MeterMaskSizeMismatchError {
            get {
                return ResourceManager.GetString("MeterMaskSizeMismatchError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attribute {0} of {1} has no data model..
        /// </summary>
        internal static string MissingDLMSAttributeDataModelLN {
            get {
                return ResourceManager.GetString("MissingDLMSAttributeDataModelLN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Short name {0} has no data model..
        /// </summary>
        internal static string MissingDLMSAttributeDataModelSN {
            get {
                return ResourceManager.GetString("MissingDLMSAttributeDataModelSN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Procedure {0} of {1} has no data model..
        /// </summary>
        internal static string MissingDLMSProcedureDataModel {
            get {
                return ResourceManager.GetString("MissingDLMSProcedureDataModel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} has no mapping for {2} in set {1}..
        /// </summary>
        internal static string MissingDataItemMappingError {
            get {
                return ResourceManager.GetString("MissingDataItemMappingError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} has no mapping for {2} in set {1}..
        /// </summary>
        internal static string MissingGroupDataItemMappingError {
            get {
                return ResourceManager.GetString("MissingGroupDataItemMappingError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move Readings to the Trash Can.
        /// </summary>
        internal static string MoveReadingToTrashCanSecurityItemName {
            get {
                return ResourceManager.GetString("MoveReadingToTrashCanSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Move Schemes to the Trash Can.
        /// </summary>
        internal static string MoveSchemeToTrashCanSecurityItemName {
            get {
                return ResourceManager.GetString("MoveSchemeToTrashCanSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The global data item {0} is registered more than once..
        /// </summary>
        internal static string MultipleGlobalDataItems {
            get {
                return ResourceManager.GetString("MultipleGlobalDataItems", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string NameColumn {
            get {
                return ResourceManager.GetString("NameColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clear Battery Elapsed Flag Scheme.
        /// </summary>
        internal static string NewClearBatteryElapsedFlagSchemeMenuItem {
            get {
                return ResourceManager.GetString("NewClearBatteryElapsedFlagSchemeMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration Scheme.
        /// </summary>
        internal static string NewConfigSchemeMenuItem {
            get {
                return ResourceManager.GetString("NewConfigSchemeMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Folder.
        /// </summary>
        internal static string NewFolderMenuItem {
            get {
                return ResourceManager.GetString("NewFolderMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New Folder.
        /// </summary>
        internal static string NewFolderName {
            get {
                return ResourceManager.GetString("NewFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read Scheme.
        /// </summary>
        internal static string NewReadSchemeMenuItem {
            get {
                return ResourceManager.GetString("NewReadSchemeMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        internal static string NewToolButton {
            get {
                return ResourceManager.GetString("NewToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write Scheme.
        /// </summary>
        internal static string NewWriteSchemeMenuItem {
            get {
                return ResourceManager.GetString("NewWriteSchemeMenuItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No association suits all the schemes in the list..
        /// </summary>
        internal static string NoAssociationMatchesAllSchemesInList {
            get {
                return ResourceManager.GetString("NoAssociationMatchesAllSchemesInList", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No communication method is available for this meter and connection..
        /// </summary>
        internal static string NoCommsMethodsAvailable {
            get {
                return ResourceManager.GetString("NoCommsMethodsAvailable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No other scheme has a page that could be shared or copied here..
        /// </summary>
        internal static string NoCompatiblePages {
            get {
                return ResourceManager.GetString("NoCompatiblePages", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There is nothing to write..
        /// </summary>
        internal static string NothingToWrite {
            get {
                return ResourceManager.GetString("NothingToWrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &amp;OK.
        /// </summary>
        internal static string OKButton {
            get {
                return ResourceManager.GetString("OKButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Open.
        /// </summary>
        internal static string OpenToolButton {
            get {
                return ResourceManager.GetString("OpenToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to This scheme is for meter types that are not installed..
        /// </summary>
        internal static string OpenUnsupportedSchemeType {
            get {
                return ResourceManager.GetString("OpenUnsupportedSchemeType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The page type {0} has more than one active schema..
        /// </summary>
        internal static string PageMultipleActiveSchemasError {
            get {
                return ResourceManager.GetString("PageMultipleActiveSchemasError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Page {0}.
        /// </summary>
        internal static string PageNumber {
            get {
                return ResourceManager.GetString("PageNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The page plug-in {0} ({1}) could not register its tables: {2}.
        /// </summary>
        internal static string PageTableRegistrationError {
            get {
                return ResourceManager.GetString("PageTableRegistrationError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        internal static string PasteToolButton {
            get {
                return ResourceManager.GetString("PasteToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheme Manager.
        /// </summary>
        internal static string PlugInName {
            get {
                return ResourceManager.GetString("PlugInName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The value of {0} cannot be set on a {1} meter: a {2} is not expected..
        /// </summary>
        internal static string PopulateDLMSModelInvalidTypeError {
            get {
                return ResourceManager.GetString("PopulateDLMSModelInvalidTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} could not be read from attribute {1} of {2}..
        /// </summary>
        internal static string PopulateDataModelFromLNAttributeError {
            get {
                return ResourceManager.GetString("PopulateDataModelFromLNAttributeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} could not be read from procedure {1} of {2}..
        /// </summary>
        internal static string PopulateDataModelFromProcedureError {
            get {
                return ResourceManager.GetString("PopulateDataModelFromProcedureError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} could not be read from short name {1}..
        /// </summary>
        internal static string PopulateDataModelFromSNItemError {
            get {
                return ResourceManager.GetString("PopulateDataModelFromSNItemError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Procedure.
        /// </summary>
        internal static string ProcedureScriptTitle {
            get {
                return ResourceManager.GetString("ProcedureScriptTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Minimum password level {0}.
        /// </summary>
        internal static string QuickCommandMinimumPasswordLevelComment {
            get {
                return ResourceManager.GetString("QuickCommandMinimumPasswordLevelComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter types: {0}.
        /// </summary>
        internal static string QuickCommandReducedMeterTypesComment {
            get {
                return ResourceManager.GetString("QuickCommandReducedMeterTypesComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Procedure not supported in quick commands.
        /// </summary>
        internal static string QuickCommandUnsupportedProcedure {
            get {
                return ResourceManager.GetString("QuickCommandUnsupportedProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading Date.
        /// </summary>
        internal static string ReadingDateColumn {
            get {
                return ResourceManager.GetString("ReadingDateColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No set of type {0} is on this group..
        /// </summary>
        internal static string RegisterMeterTypeError {
            get {
                return ResourceManager.GetString("RegisterMeterTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand alarm.
        /// </summary>
        internal static string RelayModeDemandAlarm {
            get {
                return ResourceManager.GetString("RelayModeDemandAlarm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to End of billing period.
        /// </summary>
        internal static string RelayModeEndOfBillingPeriod {
            get {
                return ResourceManager.GetString("RelayModeEndOfBillingPeriod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to End of integration period.
        /// </summary>
        internal static string RelayModeEndOfIntegrationPeriod {
            get {
                return ResourceManager.GetString("RelayModeEndOfIntegrationPeriod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instantaneous event.
        /// </summary>
        internal static string RelayModeInstEvent {
            get {
                return ResourceManager.GetString("RelayModeInstEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LED tracking.
        /// </summary>
        internal static string RelayModeLEDTracking {
            get {
                return ResourceManager.GetString("RelayModeLEDTracking", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Leave as programmed.
        /// </summary>
        internal static string RelayModeLeave {
            get {
                return ResourceManager.GetString("RelayModeLeave", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter alarm.
        /// </summary>
        internal static string RelayModeMeterAlarm {
            get {
                return ResourceManager.GetString("RelayModeMeterAlarm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Module in control.
        /// </summary>
        internal static string RelayModeModuleInControl {
            get {
                return ResourceManager.GetString("RelayModeModuleInControl", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string RelayModeNone {
            get {
                return ResourceManager.GetString("RelayModeNone", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Power on.
        /// </summary>
        internal static string RelayModePowerOn {
            get {
                return ResourceManager.GetString("RelayModePowerOn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rate indication.
        /// </summary>
        internal static string RelayModeRateIndication {
            get {
                return ResourceManager.GetString("RelayModeRateIndication", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retransmit.
        /// </summary>
        internal static string RelayModeRetransmit {
            get {
                return ResourceManager.GetString("RelayModeRetransmit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        internal static string RenameToolButton {
            get {
                return ResourceManager.GetString("RenameToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Achievement: {0} ({1}).
        /// </summary>
        internal static string ReportAchievement {
            get {
                return ResourceManager.GetString("ReportAchievement", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to CE version: {0}.
        /// </summary>
        internal static string ReportCEVersion {
            get {
                return ResourceManager.GetString("ReportCEVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generated by {0} {1}.
        /// </summary>
        internal static string ReportCSVGeneratedBy {
            get {
                return ResourceManager.GetString("ReportCSVGeneratedBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firmware build: {0}.
        /// </summary>
        internal static string ReportFirmwareBuild {
            get {
                return ResourceManager.GetString("ReportFirmwareBuild", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generated by {0} {1}.
        /// </summary>
        internal static string ReportHTMLGeneratedBy {
            get {
                return ResourceManager.GetString("ReportHTMLGeneratedBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Printed {0} {1}.
        /// </summary>
        internal static string ReportPrintedAt {
            get {
                return ResourceManager.GetString("ReportPrintedAt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Printed by {0} {1}.
        /// </summary>
        internal static string ReportPrintedBy {
            get {
                return ResourceManager.GetString("ReportPrintedBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read version: {0}.
        /// </summary>
        internal static string ReportReadVersion {
            get {
                return ResourceManager.GetString("ReportReadVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The cell index is outside the report row..
        /// </summary>
        internal static string ReportRowCellIndexOutOfRangeError {
            get {
                return ResourceManager.GetString("ReportRowCellIndexOutOfRangeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script version: {0}.
        /// </summary>
        internal static string ReportScriptVersion {
            get {
                return ResourceManager.GetString("ReportScriptVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The row index is outside the report table..
        /// </summary>
        internal static string ReportTableRowIndexOutOfRangeError {
            get {
                return ResourceManager.GetString("ReportTableRowIndexOutOfRangeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Results files.
        /// </summary>
        internal static string ResultsFileType {
            get {
                return ResourceManager.GetString("ResultsFileType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme is not of the type asked for..
        /// </summary>
        internal static string RetrieveSchemeIncorrectTypeError {
            get {
                return ResourceManager.GetString("RetrieveSchemeIncorrectTypeError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save As....
        /// </summary>
        internal static string SaveAsToolButton {
            get {
                return ResourceManager.GetString("SaveAsToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the changes to {0}?.
        /// </summary>
        internal static string SaveChangesPrompt {
            get {
                return ResourceManager.GetString("SaveChangesPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name of the new scheme:.
        /// </summary>
        internal static string SaveSchemeAsPrompt {
            get {
                return ResourceManager.GetString("SaveSchemeAsPrompt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string SaveToolButton {
            get {
                return ResourceManager.GetString("SaveToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scan completed..
        /// </summary>
        internal static string ScanCompleted {
            get {
                return ResourceManager.GetString("ScanCompleted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scan failed..
        /// </summary>
        internal static string ScanFailed {
            get {
                return ResourceManager.GetString("ScanFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning.
        /// </summary>
        internal static string ScanProgressTitle {
            get {
                return ResourceManager.GetString("ScanProgressTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scanning {0}.
        /// </summary>
        internal static string ScanningProgress {
            get {
                return ResourceManager.GetString("ScanningProgress", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The database was made by a later version of the scheme manager..
        /// </summary>
        internal static string SchemeDowngradeAttempted {
            get {
                return ResourceManager.GetString("SchemeDowngradeAttempted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme tables have more than one active schema..
        /// </summary>
        internal static string SchemeMultipleActiveSchemasError {
            get {
                return ResourceManager.GetString("SchemeMultipleActiveSchemasError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string SchemeNameLabel {
            get {
                return ResourceManager.GetString("SchemeNameLabel", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme name may only hold letters, digits, spaces and _ / : ( )..
        /// </summary>
        internal static string SchemeNameOpenValidationMessage {
            get {
                return ResourceManager.GetString("SchemeNameOpenValidationMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme name is too long..
        /// </summary>
        internal static string SchemeNameTooLong {
            get {
                return ResourceManager.GetString("SchemeNameTooLong", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme name may not hold three quotes in a row..
        /// </summary>
        internal static string SchemeNameTripleQuotes {
            get {
                return ResourceManager.GetString("SchemeNameTripleQuotes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scheme name may only hold letters, digits, spaces, _ and brackets..
        /// </summary>
        internal static string SchemeNameValidationMessage {
            get {
                return ResourceManager.GetString("SchemeNameValidationMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error: {0}.
        /// </summary>
        internal static string SchemeReadError {
            get {
                return ResourceManager.GetString("SchemeReadError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scheme {0} is used by meter list {1}..
        /// </summary>
        internal static string SchemeReferencedByMeterList {
            get {
                return ResourceManager.GetString("SchemeReferencedByMeterList", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Clear Battery Elapsed Flag.
        /// </summary>
        internal static string SchemeTypeClearBatteryElapsedFlag {
            get {
                return ResourceManager.GetString("SchemeTypeClearBatteryElapsedFlag", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Configuration.
        /// </summary>
        internal static string SchemeTypeConfig {
            get {
                return ResourceManager.GetString("SchemeTypeConfig", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read.
        /// </summary>
        internal static string SchemeTypeRead {
            get {
                return ResourceManager.GetString("SchemeTypeRead", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reading.
        /// </summary>
        internal static string SchemeTypeReading {
            get {
                return ResourceManager.GetString("SchemeTypeReading", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        internal static string SchemeTypeUndefined {
            get {
                return ResourceManager.GetString("SchemeTypeUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write.
        /// </summary>
        internal static string SchemeTypeWrite {
            get {
                return ResourceManager.GetString("SchemeTypeWrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assert attribute {0} of {1}.
        /// </summary>
        internal static string ScriptAssertAttribute {
            get {
                return ResourceManager.GetString("ScriptAssertAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assert short name {0}.
        /// </summary>
        internal static string ScriptAssertSNAttribute {
            get {
                return ResourceManager.GetString("ScriptAssertSNAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assert tariff operating mode.
        /// </summary>
        internal static string ScriptAssertTariffOperatingMode {
            get {
                return ResourceManager.GetString("ScriptAssertTariffOperatingMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assertions.
        /// </summary>
        internal static string ScriptAssertions {
            get {
                return ResourceManager.GetString("ScriptAssertions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check block {0} masked by {1} equals {2}.
        /// </summary>
        internal static string ScriptCheckConditionEqualComment {
            get {
                return ResourceManager.GetString("ScriptCheckConditionEqualComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check block {0} masked by {1} differs from {2}.
        /// </summary>
        internal static string ScriptCheckConditionNotEqualComment {
            get {
                return ResourceManager.GetString("ScriptCheckConditionNotEqualComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check conditions for block {0}.
        /// </summary>
        internal static string ScriptCheckConditionsComment {
            get {
                return ResourceManager.GetString("ScriptCheckConditionsComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Assert block {0} masked by {1} equals {2}, else {3}.
        /// </summary>
        internal static string ScriptDoAssertion {
            get {
                return ResourceManager.GetString("ScriptDoAssertion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute method {1} of {0}.
        /// </summary>
        internal static string ScriptExecuteMethod {
            get {
                return ResourceManager.GetString("ScriptExecuteMethod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute procedure {1} of {0}.
        /// </summary>
        internal static string ScriptExecuteProcedure {
            get {
                return ResourceManager.GetString("ScriptExecuteProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute short name method {0}.
        /// </summary>
        internal static string ScriptExecuteSNMethod {
            get {
                return ResourceManager.GetString("ScriptExecuteSNMethod", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Execute scheme.
        /// </summary>
        internal static string ScriptExecuteScheme {
            get {
                return ResourceManager.GetString("ScriptExecuteScheme", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The gas mirror queue could not be written.
        /// </summary>
        internal static string ScriptGasMirrorQueueFailure {
            get {
                return ResourceManager.GetString("ScriptGasMirrorQueueFailure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Generated automatically: do not edit.
        /// </summary>
        internal static string ScriptHeaderAutoGenComment {
            get {
                return ResourceManager.GetString("ScriptHeaderAutoGenComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Manufacturing script.
        /// </summary>
        internal static string ScriptHeaderManufacturingComment {
            get {
                return ResourceManager.GetString("ScriptHeaderManufacturingComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} {1} {2}.
        /// </summary>
        internal static string ScriptHeaderProductComment {
            get {
                return ResourceManager.GetString("ScriptHeaderProductComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Meter type compatibility.
        /// </summary>
        internal static string ScriptMeterTypeCompatibility {
            get {
                return ResourceManager.GetString("ScriptMeterTypeCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Find the meter type.
        /// </summary>
        internal static string ScriptMeterTypeDetermination {
            get {
                return ResourceManager.GetString("ScriptMeterTypeDetermination", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The meter is not compatible with this script.
        /// </summary>
        internal static string ScriptNotCompatible {
            get {
                return ResourceManager.GetString("ScriptNotCompatible", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Overall compatibility.
        /// </summary>
        internal static string ScriptOverallCompatibility {
            get {
                return ResourceManager.GetString("ScriptOverallCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write {0} to block {1} masked by {2}.
        /// </summary>
        internal static string ScriptPartialWriteToBlock {
            get {
                return ResourceManager.GetString("ScriptPartialWriteToBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read attribute {0} of {1}.
        /// </summary>
        internal static string ScriptReadAttribute {
            get {
                return ResourceManager.GetString("ScriptReadAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read data.
        /// </summary>
        internal static string ScriptReadDataComment {
            get {
                return ResourceManager.GetString("ScriptReadDataComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read from block {0}.
        /// </summary>
        internal static string ScriptReadFromBlock {
            get {
                return ResourceManager.GetString("ScriptReadFromBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read for meter types.
        /// </summary>
        internal static string ScriptReadMeterTypeCompatibility {
            get {
                return ResourceManager.GetString("ScriptReadMeterTypeCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read by procedure {1} of {0}.
        /// </summary>
        internal static string ScriptReadProcedure {
            get {
                return ResourceManager.GetString("ScriptReadProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read short name {0}.
        /// </summary>
        internal static string ScriptReadSNAttribute {
            get {
                return ResourceManager.GetString("ScriptReadSNAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read serial number {0}.
        /// </summary>
        internal static string ScriptReadSerialNumber {
            get {
                return ResourceManager.GetString("ScriptReadSerialNumber", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read for sign-ons.
        /// </summary>
        internal static string ScriptReadSignOnCompatibility {
            get {
                return ResourceManager.GetString("ScriptReadSignOnCompatibility", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run-time folder.
        /// </summary>
        internal static string ScriptRunTimeFolder {
            get {
                return ResourceManager.GetString("ScriptRunTimeFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transaction failed.
        /// </summary>
        internal static string ScriptTransactionFailed {
            get {
                return ResourceManager.GetString("ScriptTransactionFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transfer block size.
        /// </summary>
        internal static string ScriptTransferBlockSize {
            get {
                return ResourceManager.GetString("ScriptTransferBlockSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transfer enabled.
        /// </summary>
        internal static string ScriptTransferEnabled {
            get {
                return ResourceManager.GetString("ScriptTransferEnabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Created by {0} (user {1}, {2}) on {3}.
        /// </summary>
        internal static string ScriptUserComment {
            get {
                return ResourceManager.GetString("ScriptUserComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write attribute {0} of {1}.
        /// </summary>
        internal static string ScriptWriteAttribute {
            get {
                return ResourceManager.GetString("ScriptWriteAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write data.
        /// </summary>
        internal static string ScriptWriteDataComment {
            get {
                return ResourceManager.GetString("ScriptWriteDataComment", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write short name {0}.
        /// </summary>
        internal static string ScriptWriteSNAttribute {
            get {
                return ResourceManager.GetString("ScriptWriteSNAttribute", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write {0} to block {1}.
        /// </summary>
        internal static string ScriptWriteToBlock {
            get {
                return ResourceManager.GetString("ScriptWriteToBlock", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second last day.
        /// </summary>
        internal static string SecondLastDay {
            get {
                return ResourceManager.GetString("SecondLastDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select &amp;All.
        /// </summary>
        internal static string SelectAllButton {
            get {
                return ResourceManager.GetString("SelectAllButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select Export File.
        /// </summary>
        internal static string SelectExportFileDialogueTitle {
            get {
                return ResourceManager.GetString("SelectExportFileDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Pages to Report.
        /// </summary>
        internal static string SelectReportPagesTitle {
            get {
                return ResourceManager.GetString("SelectReportPagesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select Results Files.
        /// </summary>
        internal static string SelectResultsDialogueTitle {
            get {
                return ResourceManager.GetString("SelectResultsDialogueTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Schemes to Import.
        /// </summary>
        internal static string SelectSchemesTitle {
            get {
                return ResourceManager.GetString("SelectSchemesTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Load Profile to CSV....
        /// </summary>
        internal static string SendToLoadProfileCSV {
            get {
                return ResourceManager.GetString("SendToLoadProfileCSV", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Send Schemes to Meters.
        /// </summary>
        internal static string SendToMeterToolButton {
            get {
                return ResourceManager.GetString("SendToMeterToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Send To.
        /// </summary>
        internal static string SendToToolButton {
            get {
                return ResourceManager.GetString("SendToToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sending to {0} is not supported..
        /// </summary>
        internal static string SendToUnsupported {
            get {
                return ResourceManager.GetString("SendToUnsupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Share or Copy Page.
        /// </summary>
        internal static string ShareCopyPageTitle {
            get {
                return ResourceManager.GetString("ShareCopyPageTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Share/Copy Page....
        /// </summary>
        internal static string ShareCopyPageToolButton {
            get {
                return ResourceManager.GetString("ShareCopyPageToolButton", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Share the chosen page with this scheme.
        /// </summary>
        internal static string SharePageOption {
            get {
                return ResourceManager.GetString("SharePageOption", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Block {0} has a checksum and cannot be masked ({1})..
        /// </summary>
        internal static string SimpleChecksumWithMaskError {
            get {
                return ResourceManager.GetString("SimpleChecksumWithMaskError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Single scheme script.
        /// </summary>
        internal static string SingleSchemeScriptType {
            get {
                return ResourceManager.GetString("SingleSchemeScriptType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Customer defined {0}.
        /// </summary>
        internal static string SourceCustDef {
            get {
                return ResourceManager.GetString("SourceCustDef", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Export Capvar.
        /// </summary>
        internal static string SourceDemandExportCapvar {
            get {
                return ResourceManager.GetString("SourceDemandExportCapvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Export Indvar.
        /// </summary>
        internal static string SourceDemandExportIndvar {
            get {
                return ResourceManager.GetString("SourceDemandExportIndvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Export W.
        /// </summary>
        internal static string SourceDemandExportW {
            get {
                return ResourceManager.GetString("SourceDemandExportW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Export var.
        /// </summary>
        internal static string SourceDemandExportvar {
            get {
                return ResourceManager.GetString("SourceDemandExportvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Import Capvar.
        /// </summary>
        internal static string SourceDemandImportCapvar {
            get {
                return ResourceManager.GetString("SourceDemandImportCapvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Import Indvar.
        /// </summary>
        internal static string SourceDemandImportIndvar {
            get {
                return ResourceManager.GetString("SourceDemandImportIndvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Import W.
        /// </summary>
        internal static string SourceDemandImportW {
            get {
                return ResourceManager.GetString("SourceDemandImportW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Import var.
        /// </summary>
        internal static string SourceDemandImportvar {
            get {
                return ResourceManager.GetString("SourceDemandImportvar", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand Total VA.
        /// </summary>
        internal static string SourceDemandTotalVA {
            get {
                return ResourceManager.GetString("SourceDemandTotalVA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Demand VA phase {0}.
        /// </summary>
        internal static string SourceDemandVA {
            get {
                return ResourceManager.GetString("SourceDemandVA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Input {0}.
        /// </summary>
        internal static string SourceInput {
            get {
                return ResourceManager.GetString("SourceInput", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Capvarh.
        /// </summary>
        internal static string SourceRateExportCapvarh {
            get {
                return ResourceManager.GetString("SourceRateExportCapvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Indvarh.
        /// </summary>
        internal static string SourceRateExportIndvarh {
            get {
                return ResourceManager.GetString("SourceRateExportIndvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Wh.
        /// </summary>
        internal static string SourceRateExportWh {
            get {
                return ResourceManager.GetString("SourceRateExportWh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export varh.
        /// </summary>
        internal static string SourceRateExportvarh {
            get {
                return ResourceManager.GetString("SourceRateExportvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Capvarh.
        /// </summary>
        internal static string SourceRateImportCapvarh {
            get {
                return ResourceManager.GetString("SourceRateImportCapvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Indvarh.
        /// </summary>
        internal static string SourceRateImportIndvarh {
            get {
                return ResourceManager.GetString("SourceRateImportIndvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Wh.
        /// </summary>
        internal static string SourceRateImportWh {
            get {
                return ResourceManager.GetString("SourceRateImportWh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import varh.
        /// </summary>
        internal static string SourceRateImportvarh {
            get {
                return ResourceManager.GetString("SourceRateImportvarh", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Total VA.
        /// </summary>
        internal static string SourceRateTotalVA {
            get {
                return ResourceManager.GetString("SourceRateTotalVA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VA phase {0}.
        /// </summary>
        internal static string SourceRateVA {
            get {
                return ResourceManager.GetString("SourceRateVA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TOU {0}.
        /// </summary>
        internal static string SourceTOU {
            get {
                return ResourceManager.GetString("SourceTOU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        internal static string SourceUndefined {
            get {
                return ResourceManager.GetString("SourceUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Summary Grid.
        /// </summary>
        internal static string SummaryGridSecurityItemName {
            get {
                return ResourceManager.GetString("SummaryGridSecurityItemName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Action.
        /// </summary>
        internal static string TransactionTypeAction {
            get {
                return ResourceManager.GetString("TransactionTypeAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Procedure.
        /// </summary>
        internal static string TransactionTypeProcedure {
            get {
                return ResourceManager.GetString("TransactionTypeProcedure", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Read.
        /// </summary>
        internal static string TransactionTypeRead {
            get {
                return ResourceManager.GetString("TransactionTypeRead", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Undefined.
        /// </summary>
        internal static string TransactionTypeUndefined {
            get {
                return ResourceManager.GetString("TransactionTypeUndefined", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Write.
        /// </summary>
        internal static string TransactionTypeWrite {
            get {
                return ResourceManager.GetString("TransactionTypeWrite", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Imports.
        /// </summary>
        internal static string TreeFolderImports {
            get {
                return ResourceManager.GetString("TreeFolderImports", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Readings.
        /// </summary>
        internal static string TreeFolderReadings {
            get {
                return ResourceManager.GetString("TreeFolderReadings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Schemes.
        /// </summary>
        internal static string TreeFolderSchemes {
            get {
                return ResourceManager.GetString("TreeFolderSchemes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Trash Can.
        /// </summary>
        internal static string TreeFolderTrashCan {
            get {
                return ResourceManager.GetString("TreeFolderTrashCan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string TypeColumn {
            get {
                return ResourceManager.GetString("TypeColumn", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unknown device.
        /// </summary>
        internal static string UnknownDeviceName {
            get {
                return ResourceManager.GetString("UnknownDeviceName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These schemes were not imported:
        ///
        ///{0}.
        /// </summary>
        internal static string UnsupportedImportWarning {
            get {
                return ResourceManager.GetString("UnsupportedImportWarning", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The scan was cancelled..
        /// </summary>
        internal static string UserCancelledScan {
            get {
                return ResourceManager.GetString("UserCancelledScan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Verifying the database schema version....
        /// </summary>
        internal static string VerifyingDatabaseSchemaVersion {
            get {
                return ResourceManager.GetString("VerifyingDatabaseSchemaVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} ({1}).
        /// </summary>
        internal static string VersionedFolderName {
            get {
                return ResourceManager.GetString("VersionedFolderName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} ({1}).
        /// </summary>
        internal static string VersionedSchemeName {
            get {
                return ResourceManager.GetString("VersionedSchemeName", resourceCulture);
            }
        }
    }
}
