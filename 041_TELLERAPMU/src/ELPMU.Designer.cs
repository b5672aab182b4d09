namespace TELLERA.PMU {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ELPMU {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ELPMU() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TELLERA.PMU.ELPMU", typeof(ELPMU).Assembly);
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
        ///   Looks up a localized string similar to DLMS library version {0}.
        /// </summary>
        internal static string AboutDLMSLibraryVersion {
            get {
                return ResourceManager.GetString("AboutDLMSLibraryVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed plug-ins.
        /// </summary>
        internal static string AboutInstalledPlugIns {
            get {
                return ResourceManager.GetString("AboutInstalledPlugIns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Application Settings....
        /// </summary>
        internal static string AppSettingsMenuText {
            get {
                return ResourceManager.GetString("AppSettingsMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Application.
        /// </summary>
        internal static string ApplicationSecurityGroup {
            get {
                return ResourceManager.GetString("ApplicationSecurityGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The databases have been backed up to {0}..
        /// </summary>
        internal static string BackupComplete {
            get {
                return ResourceManager.GetString("BackupComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Backup Databases.
        /// </summary>
        internal static string BackupDatabasesMenuText {
            get {
                return ResourceManager.GetString("BackupDatabasesMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup folder.
        /// </summary>
        internal static string BackupFolderLabel {
            get {
                return ResourceManager.GetString("BackupFolderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The export database file cannot be registered..
        /// </summary>
        internal static string CannotRegisterExportDatabaseFile {
            get {
                return ResourceManager.GetString("CannotRegisterExportDatabaseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Inactivity Time-out.
        /// </summary>
        internal static string ChangeInactivityTimeOutSecurityItem {
            get {
                return ResourceManager.GetString("ChangeInactivityTimeOutSecurityItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Meter Communications Server is already running..
        /// </summary>
        internal static string CommsAppAlreadyStarted {
            get {
                return ResourceManager.GetString("CommsAppAlreadyStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLAG Communications Server &amp;Setup....
        /// </summary>
        internal static string CommsServerSetupMenuText {
            get {
                return ResourceManager.GetString("CommsServerSetupMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new database locations take effect when the program is restarted..
        /// </summary>
        internal static string DatabaseChangesRequireRestart {
            get {
                return ResourceManager.GetString("DatabaseChangesRequireRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure &amp;Database Locations....
        /// </summary>
        internal static string DatabaseLocationsMenuText {
            get {
                return ResourceManager.GetString("DatabaseLocationsMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain Database Locations.
        /// </summary>
        internal static string DatabaseLocationsTitle {
            get {
                return ResourceManager.GetString("DatabaseLocationsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the backup folder.
        /// </summary>
        internal static string GetBackupFolderTitle {
            get {
                return ResourceManager.GetString("GetBackupFolderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the main database.
        /// </summary>
        internal static string GetMainDatabaseTitle {
            get {
                return ResourceManager.GetString("GetMainDatabaseTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import ended at {0} ({1} seconds)..
        /// </summary>
        internal static string ImportFromV2Ended {
            get {
                return ResourceManager.GetString("ImportFromV2Ended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import started at {0}..
        /// </summary>
        internal static string ImportFromV2Started {
            get {
                return ResourceManager.GetString("ImportFromV2Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security users imported..
        /// </summary>
        internal static string ImportV2SecurityCompleted {
            get {
                return ResourceManager.GetString("ImportV2SecurityCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing security users....
        /// </summary>
        internal static string ImportV2SecurityStarted {
            get {
                return ResourceManager.GetString("ImportV2SecurityStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plug-in {0} was built for framework version {1}; version {2} is required..
        /// </summary>
        internal static string IncorrectFrameworkVersion {
            get {
                return ResourceManager.GetString("IncorrectFrameworkVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The default access levels "{0}" of security item {1} must give one level for each standard role..
        /// </summary>
        internal static string InvalidDefaultAccessLevelLengthError {
            get {
                return ResourceManager.GetString("InvalidDefaultAccessLevelLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The new language is used when the program is restarted..
        /// </summary>
        internal static string LanguageChangeWarning {
            get {
                return ResourceManager.GetString("LanguageChangeWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Default.
        /// </summary>
        internal static string LanguageDefaultMenuText {
            get {
                return ResourceManager.GetString("LanguageDefaultMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;English.
        /// </summary>
        internal static string LanguageEnglishMenuText {
            get {
                return ResourceManager.GetString("LanguageEnglishMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;French.
        /// </summary>
        internal static string LanguageFrenchMenuText {
            get {
                return ResourceManager.GetString("LanguageFrenchMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;German.
        /// </summary>
        internal static string LanguageGermanMenuText {
            get {
                return ResourceManager.GetString("LanguageGermanMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Language.
        /// </summary>
        internal static string LanguageMenuText {
            get {
                return ResourceManager.GetString("LanguageMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Russian.
        /// </summary>
        internal static string LanguageRussianMenuText {
            get {
                return ResourceManager.GetString("LanguageRussianMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Spanish.
        /// </summary>
        internal static string LanguageSpanishMenuText {
            get {
                return ResourceManager.GetString("LanguageSpanishMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Launch FLAG Communications Server....
        /// </summary>
        internal static string LaunchCommsAppMenuText {
            get {
                return ResourceManager.GetString("LaunchCommsAppMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database files.
        /// </summary>
        internal static string MainDatabaseFileType {
            get {
                return ResourceManager.GetString("MainDatabaseFileType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main database.
        /// </summary>
        internal static string MainDatabaseLabel {
            get {
                return ResourceManager.GetString("MainDatabaseLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maintain &amp;Connections....
        /// </summary>
        internal static string MaintainConnectionsMenuText {
            get {
                return ResourceManager.GetString("MaintainConnectionsMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database holds more than one active security schema..
        /// </summary>
        internal static string MultipleActiveSecuritySchemasError {
            get {
                return ResourceManager.GetString("MultipleActiveSecuritySchemasError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Application Configuration.
        /// </summary>
        internal static string OtherApplicationConfigurationSecurityItem {
            get {
                return ResourceManager.GetString("OtherApplicationConfigurationSecurityItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Set&amp;up....
        /// </summary>
        internal static string PageSetupMenuText {
            get {
                return ResourceManager.GetString("PageSetupMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plug-in {0} could not be initialised: {1}.
        /// </summary>
        internal static string PlugInInitialisationError {
            get {
                return ResourceManager.GetString("PlugInInitialisationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} does not implement the PMU plug-in interface..
        /// </summary>
        internal static string PlugInInterfaceError {
            get {
                return ResourceManager.GetString("PlugInInterfaceError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plug-in {0} could not be created.
        /// </summary>
        internal static string PlugInInvocationError {
            get {
                return ResourceManager.GetString("PlugInInvocationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;System.
        /// </summary>
        internal static string SystemMenuText {
            get {
                return ResourceManager.GetString("SystemMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;View FLAG Communications Log....
        /// </summary>
        internal static string ViewCommsLogMenuText {
            get {
                return ResourceManager.GetString("ViewCommsLogMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Arrange.
        /// </summary>
        internal static string WindowArrangeMenuText {
            get {
                return ResourceManager.GetString("WindowArrangeMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Cascade.
        /// </summary>
        internal static string WindowCascadeMenuText {
            get {
                return ResourceManager.GetString("WindowCascadeMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile &amp;Horizontally.
        /// </summary>
        internal static string WindowHorizontalMenuText {
            get {
                return ResourceManager.GetString("WindowHorizontalMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Window.
        /// </summary>
        internal static string WindowMenuText {
            get {
                return ResourceManager.GetString("WindowMenuText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile &amp;Vertically.
        /// </summary>
        internal static string WindowVerticalMenuText {
            get {
                return ResourceManager.GetString("WindowVerticalMenuText", resourceCulture);
            }
        }
    }
}
