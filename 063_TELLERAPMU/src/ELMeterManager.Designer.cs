namespace TELLERA.PMU {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELMeterManager {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ELMeterManager() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELMeterManager", typeof(ELMeterManager).Assembly);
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
        ///   Looks up a localized string similar to Change Contactor Closure Password.
        /// </summary>
        internal static string ChangeContactorClosurePasswordSecurityItemName {
            get {
                return ResourceManager.GetString("ChangeContactorClosurePasswordSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password:.
        /// </summary>
        internal static string ConfirmContactorPasswordLabel {
            get {
                return ResourceManager.GetString("ConfirmContactorPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection:.
        /// </summary>
        internal static string ConnectionLabel {
            get {
                return ResourceManager.GetString("ConnectionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password:.
        /// </summary>
        internal static string ContactorPasswordLabel {
            get {
                return ResourceManager.GetString("ContactorPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The passwords do not match..
        /// </summary>
        internal static string ContactorPasswordMismatch {
            get {
                return ResourceManager.GetString("ContactorPasswordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contactor Closure Password.
        /// </summary>
        internal static string ContactorPasswordTitle {
            get {
                return ResourceManager.GetString("ContactorPasswordTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to permanently delete the folder {0} and all the meters in it?.
        /// </summary>
        internal static string DeleteFolderConfirm {
            get {
                return ResourceManager.GetString("DeleteFolderConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Delete.
        /// </summary>
        internal static string DeleteMenuItem {
            get {
                return ResourceManager.GetString("DeleteMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to permanently delete the meter {0}?.
        /// </summary>
        internal static string DeleteMeterConfirm {
            get {
                return ResourceManager.GetString("DeleteMeterConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A folder named {0} already exists. Please select a new name for your folder..
        /// </summary>
        internal static string DuplicateFolderNameError {
            get {
                return ResourceManager.GetString("DuplicateFolderNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A meter named {0} already exists. Please select a new name for your meter..
        /// </summary>
        internal static string DuplicateMeterNameError {
            get {
                return ResourceManager.GetString("DuplicateMeterNameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to permanently delete everything in the trash can?.
        /// </summary>
        internal static string EmptyTrashCanConfirm {
            get {
                return ResourceManager.GetString("EmptyTrashCanConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export completed..
        /// </summary>
        internal static string ExportCompleted {
            get {
                return ResourceManager.GetString("ExportCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting Meter.
        /// </summary>
        internal static string ExportDeviceTask {
            get {
                return ResourceManager.GetString("ExportDeviceTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting meter....
        /// </summary>
        internal static string ExportingDevice {
            get {
                return ResourceManager.GetString("ExportingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Meter.
        /// </summary>
        internal static string ExportMeterDialogueTitle {
            get {
                return ResourceManager.GetString("ExportMeterDialogueTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Files.
        /// </summary>
        internal static string ExportMeterFilter {
            get {
                return ResourceManager.GetString("ExportMeterFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Meter.
        /// </summary>
        internal static string ExportMeterSecurityItemName {
            get {
                return ResourceManager.GetString("ExportMeterSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Files.
        /// </summary>
        internal static string ExportSchemeFilter {
            get {
                return ResourceManager.GetString("ExportSchemeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing Meters.
        /// </summary>
        internal static string ImportDeviceTask {
            get {
                return ResourceManager.GetString("ImportDeviceTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Import....
        /// </summary>
        internal static string ImportMenuItem {
            get {
                return ResourceManager.GetString("ImportMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Meter.
        /// </summary>
        internal static string ImportMeterSecurityItemName {
            get {
                return ResourceManager.GetString("ImportMeterSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing meter {0}.
        /// </summary>
        internal static string ImportV2Meter {
            get {
                return ResourceManager.GetString("ImportV2Meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing meter folder {0}.
        /// </summary>
        internal static string ImportV2MeterFolder {
            get {
                return ResourceManager.GetString("ImportV2MeterFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The connection type of the meter is not supported, so the meter is not imported..
        /// </summary>
        internal static string ImportV2UnsupportedConnectionType {
            get {
                return ResourceManager.GetString("ImportV2UnsupportedConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The meter type of the meter is not supported, so the meter is not imported..
        /// </summary>
        internal static string ImportV2UnsupportedMeterType {
            get {
                return ResourceManager.GetString("ImportV2UnsupportedMeterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Check....
        /// </summary>
        internal static string InstallCheckToolMenuItem {
            get {
                return ResourceManager.GetString("InstallCheckToolMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 1 Password:.
        /// </summary>
        internal static string Level1PasswordLabel {
            get {
                return ResourceManager.GetString("Level1PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 2 Password:.
        /// </summary>
        internal static string Level2PasswordLabel {
            get {
                return ResourceManager.GetString("Level2PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Level 3 Password:.
        /// </summary>
        internal static string Level3PasswordLabel {
            get {
                return ResourceManager.GetString("Level3PasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain Meters.
        /// </summary>
        internal static string MaintainMetersSecurityItemName {
            get {
                return ResourceManager.GetString("MaintainMetersSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter.
        /// </summary>
        internal static string MeterEditorTitle {
            get {
                return ResourceManager.GetString("MeterEditorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Manager.
        /// </summary>
        internal static string MeterManagerTitle {
            get {
                return ResourceManager.GetString("MeterManagerTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string MeterNameColumnTitle {
            get {
                return ResourceManager.GetString("MeterNameColumnTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name:.
        /// </summary>
        internal static string MeterNameLabel {
            get {
                return ResourceManager.GetString("MeterNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A meter must have a name..
        /// </summary>
        internal static string MeterNameRequired {
            get {
                return ResourceManager.GetString("MeterNameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A meter name can be at most 40 characters long..
        /// </summary>
        internal static string MeterNameTooLong {
            get {
                return ResourceManager.GetString("MeterNameTooLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;Unsupported meter type&gt;.
        /// </summary>
        internal static string MeterNameUnsupported {
            get {
                return ResourceManager.GetString("MeterNameUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Passwords.
        /// </summary>
        internal static string MeterPasswordsSecurityItemName {
            get {
                return ResourceManager.GetString("MeterPasswordsSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The meter {0} is used by the meter list {1}..
        /// </summary>
        internal static string MeterReferencedByMeterList {
            get {
                return ResourceManager.GetString("MeterReferencedByMeterList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Type.
        /// </summary>
        internal static string MeterTypeColumnTitle {
            get {
                return ResourceManager.GetString("MeterTypeColumnTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Type:.
        /// </summary>
        internal static string MeterTypeLabel {
            get {
                return ResourceManager.GetString("MeterTypeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Meter To Trash Can.
        /// </summary>
        internal static string MoveMeterToTrashCanSecurityItemName {
            get {
                return ResourceManager.GetString("MoveMeterToTrashCanSecurityItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to permanently delete these {0} items?.
        /// </summary>
        internal static string MultipleDeleteConfirm {
            get {
                return ResourceManager.GetString("MultipleDeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to move these {0} items to the trash can?.
        /// </summary>
        internal static string MultipleTrashConfirm {
            get {
                return ResourceManager.GetString("MultipleTrashConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Folder.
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
        ///   Looks up a localized string similar to &amp;New.
        /// </summary>
        internal static string NewMenuItem {
            get {
                return ResourceManager.GetString("NewMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Meter....
        /// </summary>
        internal static string NewMeterMenuItem {
            get {
                return ResourceManager.GetString("NewMeterMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected file holds no meters that can be imported..
        /// </summary>
        internal static string NoMetersToImport {
            get {
                return ResourceManager.GetString("NoMetersToImport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Open.
        /// </summary>
        internal static string OpenMenuItem {
            get {
                return ResourceManager.GetString("OpenMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The meter type of this meter is not installed..
        /// </summary>
        internal static string OpenUnsupportedMeterType {
            get {
                return ResourceManager.GetString("OpenUnsupportedMeterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Manager.
        /// </summary>
        internal static string PlugInName {
            get {
                return ResourceManager.GetString("PlugInName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Rename.
        /// </summary>
        internal static string RenameMenuItem {
            get {
                return ResourceManager.GetString("RenameMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save &amp;As....
        /// </summary>
        internal static string SaveAsButton {
            get {
                return ResourceManager.GetString("SaveAsButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Meter As:.
        /// </summary>
        internal static string SaveMeterAsPrompt {
            get {
                return ResourceManager.GetString("SaveMeterAsPrompt", resourceCulture);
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
        ///   Looks up a localized string similar to Select Meters.
        /// </summary>
        internal static string SelectMetersTitle {
            get {
                return ResourceManager.GetString("SelectMetersTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string SendToOutputMenuItem {
            get {
                return ResourceManager.GetString("SendToOutputMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending a meter to {0} is not supported..
        /// </summary>
        internal static string SendToUnsupported {
            get {
                return ResourceManager.GetString("SendToUnsupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The meter type of this meter is not installed, so the meter cannot be sent..
        /// </summary>
        internal static string SendToUnsupportedMeterType {
            get {
                return ResourceManager.GetString("SendToUnsupportedMeterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number:.
        /// </summary>
        internal static string SerialNumberLabel {
            get {
                return ResourceManager.GetString("SerialNumberLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Contactor Closure &amp;Password....
        /// </summary>
        internal static string SetContactorClosurePasswordMenuItem {
            get {
                return ResourceManager.GetString("SetContactorClosurePasswordMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to move the folder {0} to the trash can?.
        /// </summary>
        internal static string TrashFolderConfirm {
            get {
                return ResourceManager.GetString("TrashFolderConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to move the meter {0} to the trash can?.
        /// </summary>
        internal static string TrashMeterConfirm {
            get {
                return ResourceManager.GetString("TrashMeterConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Imported Meters.
        /// </summary>
        internal static string TreeFolderImports {
            get {
                return ResourceManager.GetString("TreeFolderImports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meters.
        /// </summary>
        internal static string TreeFolderMeters {
            get {
                return ResourceManager.GetString("TreeFolderMeters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root.
        /// </summary>
        internal static string TreeFolderRoot {
            get {
                return ResourceManager.GetString("TreeFolderRoot", resourceCulture);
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
        ///   Looks up a localized string similar to The following meters were not imported because their meter types are not installed:.
        /// </summary>
        internal static string UnsupportedImportWarning {
            get {
                return ResourceManager.GetString("UnsupportedImportWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verification Check....
        /// </summary>
        internal static string VerificationCheckToolMenuItem {
            get {
                return ResourceManager.GetString("VerificationCheckToolMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verifying database schema version....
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
        internal static string VersionedMeterName {
            get {
                return ResourceManager.GetString("VersionedMeterName", resourceCulture);
            }
        }
    }
}
