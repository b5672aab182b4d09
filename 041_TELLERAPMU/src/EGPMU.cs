using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Resources;
using TELLERA.AppFwk;
using Microsoft.Scripting;
using Microsoft.Scripting.Hosting;
using IronPython.Hosting;

namespace TELLERA.PMU
{
    /// <summary>
    /// This static class contains the base functionality for accessing PMU databases.
    /// It contains methods for using the database management functions and other
    /// methods required by the framework such as registering the DB tables and
    /// resources.
    /// </summary>
    public static class EGPMU
    {
        #region constants

        #region settings constants

        /// <summary>
        /// The name of the CommsApp host. This has been made available as a const so that classes
        /// that override the default constructor can use it when calling the default constructor.
        /// </summary>
        public const string COMMSAPP_HOST_NAME = "CommsAppHost";

        /// <summary>
        /// The name of the CommsApp port. This has been made available as a const so that classes
        /// that override the default constructor can use it when calling the default constructor.
        /// </summary>
        public const string COMMSAPP_PORT_NUMBER = "CommsAppPortNumber";

        /// <summary>
        /// The default idle time before EG Express logs off, in seconds. Set to 600 seconds (10 mins).
        /// </summary>
        public const uint DEFAULT_IDLE_TIME_OUT = 600;

        /// <summary>
        /// Configuration setting that specifies how many seconds it should take before EG Express
        /// logs off due to inactivity or 0 to disable inactivity logoff.
        /// </summary>
        public const string IDLE_TIMEOUT_SETTING = "InactivityTimeOut";

        /// <summary>
        /// Configuration setting that determines the name of the database. For a MS Access
        /// database this is the file name without the file extension or path.
        /// </summary>
        [Obsolete("Use SET PMUDatabaseName = 'EG EXPRESS'",true)]
        public const string DATABASE_NAME = "DatabaseName";

        /// <summary>
        /// Configuration setting that specifies where the current database should be backed up to.
        /// </summary>
        public const string BACKUP_LOCATION_SETTING = "BackupLocation";

        /// <summary>
        /// Configuration setting that determines how many minutes there should be between
        /// scans of the scripts directory to run auto-import scripts.
        /// </summary>
        public const string AUTO_IMPORT_SCAN_FREQ = "AutoImportScanFrequency";

        /// <summary>
        /// The default value of the AUTO_IMPORT_SCAN_FREQ configuration setting. This
        /// is set to 1 minute.
        /// </summary>
        public const int DEFAULT_AUTO_IMPORT_SCAN_FREQ = 1;

        /// <summary>
        /// Configuration setting that determines if the progress dialog box should be displayed when
        /// a script is being automatically imported.
        /// </summary>
        public const string AUTO_IMPORT_SHOW_PROGRESS = "AutoImportShowProgress";

        /// <summary>
        /// The default value of the AUTO_IMPORT_SHOW_PROGRESS configuration setting
        /// </summary>
        public const string DEFAULT_AUTO_IMPORT_SHOW_PROGRESS = "N";

        /// <summary>
        /// The name of the configuration setting for the xml install file.
        /// </summary>
        public const string INSTALL_CHECK_XML_FILE_SETTING = "InstallCheckXMLFile";

        /// <summary>
        /// Configuration setting that determines where the install script file is.
        /// </summary>
        public const string VERIFICATION_CHECK_XML_FILE_SETTING = "VerificationCheckXMLFile";

        /// <summary>
        /// Configuration key for setting the contactor closure password.
        /// </summary>
        public const string CONTACTOR_CLOSURE_PASSWORD = "ContactorClosurePassword";
        #endregion

        #endregion

        #region private static variables

        /// <summary>
        /// A <see cref="List{T}"/> of <see cref="IEPMUPlugIn"/> that are available for
        /// use.
        /// </summary>
        private static List<IEPMUPlugIn> FPlugIns;

        /// <summary>
        /// An array of <see cref="IEPMUPlugIn"/>s indicating which plug-ins require an
        /// upgrade when the old database management system is used.
        /// </summary>
        private static bool[] FUpgradeRequired;

        /// <summary>
        /// The <see cref="Stopwatch.ElapsedTicks"/> value at the time the software
        /// entered the idle state.
        /// </summary>
        public static int EnteredIdleTicks;

        #endregion

        #region Upgrading Old Style DB

        #region constants

        /// <summary>
        /// The default name of the database when not specified in <see cref="EGExpress.exe.config"/>
        /// </summary>
        /// <remarks>For a MS Access DB, this is the file name without the
        /// file extension or path.</remarks>
        private const string DEFAULT_DATABASE_NAME = "SMARTset";

        /// <summary>
        /// The default location for backups to be stored to when not specified in <see cref="EGExpress.exe.config"/>
        /// </summary>
        private const string DEFAULT_BACKUP_LOCATION = "";
        /// <summary>
        /// The standard upgrade brings a database up to this version. Versions with no case in the
        /// switch below still get their SchemaNumber row updated, so each step from 1 to this value
        /// is applied once, in order.
        /// </summary>
        private const int OLD_SCHEMA_VERSION = 8;

        #endregion

        /// <summary>
        /// Gets the old style schema number from the specified database
        /// handler.
        /// </summary>
        /// <param name="pDB">The IEDatabase with the schema number to retrieve.</param>
        /// <returns>The schema number stored in the database.</returns>
        private static int GetOldStyleSchemaNumber(IEDBConnection pDB)
        {
            List<IEDBResult> res;
            try
            {
                // Only the first returned row is used, even when more than one row is marked
                // active.
                res = pDB.GetDataSet("SELECT SchemaNumber " +
                                     " FROM SchemaNumber " +
                                     "WHERE Active = 'Y'");
            }
            catch (Exception)
            {
                //the table SchemaNumber probably doesn't exist, so this is an old style database
                return -1;
            }
            // If the value cannot be read, -1 is the fallback, and DoOldStyleSchemaUpgrade treats
            // that as "skip the standard upgrade".
            return res[0].GetValue<int>("SchemaNumber",-1);
        }

        /// <summary>
        /// Determines whether any of the registered <see cref="IEPMUPlugIn"/>s require
        /// an upgrade to the database.
        /// </summary>
        /// <param name="pDB"></param>
        /// <returns>True if any of the plug-ins require an upgrade</returns>
        private static bool GetNonStandardUpgradeRequired(IEDBConnection pDB)
        {
            bool UpgradeRequired = false;
            FPlugIns = Manager.GetSetOfPlugIns();
            FUpgradeRequired = new bool[FPlugIns.Count];
            for(int i=0; i<FPlugIns.Count; i++)
            {
                // Every plug-in is asked, even after one has already reported that it needs an
                // upgrade, because DoNonStandardUpgrade needs the flag for each of them.
                FUpgradeRequired[i] = FPlugIns[i].IsOldStyleSchemaUpgradeRequired(pDB);   
                if(FUpgradeRequired[i])
                    UpgradeRequired = true;
            }
            return UpgradeRequired;
        }

        /// <summary>
        /// Performs the standard database upgrades required for the EG Framework
        /// If the current database is a lower version than this, calls itself
        /// recursively first to upgrade any other versions.
        /// </summary>
        /// <param name="pCurrentVersion">The version of the database before the upgrade script is run.</param>
        /// <param name="pTargetVersion">The version of the database after the upgrade script has been run.</param>
        /// <param name="pDB">The <see cref="IEDBConnection"/> to upgrade.</param>
        private static void DoStandardUpgrade(int pCurrentVersion, int pTargetVersion, IEDBConnection pDB)
        {
            // This recurses until the target is one above the current version, then each call
            // applies its own version on the way back. For example, current 5 and target 8 call
            // (5,7), then (5,6), then apply 6, 7 and 8 in that order. Each version runs in its own
            // transaction, so a failure leaves the database at the last version that succeeded.
            if(pCurrentVersion < pTargetVersion - 1)
                DoStandardUpgrade(pCurrentVersion, pTargetVersion - 1, pDB);
            UpgradeOldStyleSchemaTo(pTargetVersion, pDB);
        }

        /// <summary>
        /// Upgrades the old style schema to match the specified version number
        /// </summary>
        /// <param name="pVersionRequired">The schema version required.</param>
        /// <param name="pDB">The <see cref="IEDBConnection"/> to upgrade</param>
        /// <exception cref="EXDBException">If there is an error upgrading the 
        /// database schema.</exception>
        private static void UpgradeOldStyleSchemaTo(int pVersionRequired, IEDBConnection pDB)
        {
            // StartTransaction reports whether this call opened a transaction. Only in that case
            // is it committed or rolled back here, which leaves any outer transaction to whoever
            // opened it.
            bool inTransaction=pDB.StartTransaction();
            try
            {
                switch (pVersionRequired)
                {
                    case 1:
                        // Version 1 creates the Connection table and seeds it. The later versions
                        // add columns after ones created here, so this must run first.
                        pDB.CreateTable(
                            "Connection",
                            new List<IEDBColumn>
                                {
                                    EGFwk.Factory.NewDBColumn("Connection", "ConnectionID", ENDBDataType.Long, true, false),
                                    EGFwk.Factory.NewDBColumn("Connection", "ConnectionType", ENDBDataType.Long, false,
                                                        false),
                                    EGFwk.Factory.NewDBColumn("Connection", "ConnectionName", ENDBDataType.Varchar, 40, false,
                                                        false),
                                    EGFwk.Factory.NewDBColumn("Connection", "UseDSM", ENDBDataType.Varchar, 1, false, false),
                                    EGFwk.Factory.NewDBColumn("Connection", "Bits", ENDBDataType.Long, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Parity", ENDBDataType.Long, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "COMPort", ENDBDataType.Long, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Baud", ENDBDataType.Long, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Outstation", ENDBDataType.Varchar, 32, false,
                                                        true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Telephone", ENDBDataType.Varchar, 32, false,
                                                        true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Host", ENDBDataType.Varchar, 32, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "Port", ENDBDataType.Long, false, true),
                                    EGFwk.Factory.NewDBColumn("Connection", "ModemInitString", ENDBDataType.Varchar, 32, false,
                                                        true)
                                });
                        // The first row takes ConnectionID 1 explicitly. The rows that follow take
                        // their IDs from GetNextID, so this insert must stay ahead of them.
                        pDB.Insert("Connection",
                                   new[]
                                        {
                                            "ConnectionID", "ConnectionType", "ConnectionName", "UseDSM", "Bits",
                                            "Parity", "COMPort", "Baud",
                                            "Outstation", "Telephone", "Host", "Port", "ModemInitString"
                                        },
                                   new object[] {1, 0, "Local Flag", "N", null, null, 1, null, null, null, null, null,null}
                            ,true,"CURRENT");
                        pDB.Insert("Connection",
                                   new[]
                                        {
                                            "ConnectionID", "ConnectionType", "ConnectionName", "UseDSM", "Bits",
                                            "Parity", "COMPort", "Baud",
                                            "Outstation", "Telephone", "Host", "Port", "ModemInitString"
                                        },
                                   new object[] {pDB.GetNextID("Connection","ConnectionID"), 6, "Chirps", "N", null, null, 1, null, null, null, null, null, null}
                            ,true,"CURRENT");
                        pDB.Insert("Connection",
                                   new[]
                                        {
                                            "ConnectionID", "ConnectionType", "ConnectionName", "UseDSM", "Bits",
                                            "Parity", "COMPort", "Baud",
                                            "Outstation", "Telephone", "Host", "Port", "ModemInitString"
                                        },
                                   new object[] { pDB.GetNextID("Connection", "ConnectionID"), 8, "Local Optical DLMS", "N", null, null, 1, (byte)5, "1", null, null, null, null }
                            ,true,"CURRENT");

                        break;

                    case 2:
                        // Each AddColumns call places its new columns after a column added by the
                        // previous version. Because of this, the versions must be applied in
                        // ascending order.
                        pDB.AddColumns(
                            "Connection", new List<IEDBColumn> {EGFwk.Factory.NewDBColumn("Connection", "TimeOut", ENDBDataType.Long, false, true)},
                            "ModemInitString");
                        break;

                    case 3:
                        // These columns are placed after TimeOut, which only exists once version 2
                        // has run.
                        pDB.AddColumns(
                            "Connection", new List<IEDBColumn>
                                              {
                                                  EGFwk.Factory.NewDBColumn("Connection", "LocalAddress", ENDBDataType.Varchar, 32, false, true),
                                                  EGFwk.Factory.NewDBColumn("Connection", "LocalPort", ENDBDataType.Long, false, true),
                                                  EGFwk.Factory.NewDBColumn("Connection", "ResponseTimeOut", ENDBDataType.Long, false, true)
                                              },
                            "TimeOut");
                        break;

                    case 5:
                        // These columns are placed after ResponseTimeOut, which is added in
                        // version 3.
                        pDB.AddColumns(
                            "Connection", new List<IEDBColumn>
                                              {
                                                  EGFwk.Factory.NewDBColumn("Connection", "MaxInformationFieldTransmit", ENDBDataType.Integer, false, true),
                                                  EGFwk.Factory.NewDBColumn("Connection", "MaxInformationFieldReceive", ENDBDataType.Integer, false, true)
                                              },
                            "ResponseTimeOut");
                        break;

                    case 6:
                        // This column is placed after MaxInformationFieldReceive, which is added
                        // in version 5.
                        pDB.AddColumns(
                            "Connection", new List<IEDBColumn>
                                              {
                                                  EGFwk.Factory.NewDBColumn("Connection", "PhysicalDeviceLength", ENDBDataType.Long, false, true)
                                              },
                            "MaxInformationFieldReceive");
                        break;

                    case 7:
                        // This column is placed after PhysicalDeviceLength, which is added in
                        // version 6.
                        pDB.AddColumns(
                            "Connection", new List<IEDBColumn>
                                              {
                                                  EGFwk.Factory.NewDBColumn("Connection", "ClientSystemTitle",ENDBDataType.Varchar, 8, false, true)
                                              },
                            "PhysicalDeviceLength");
                        break;
                }
                // There is no WHERE clause, so every row of SchemaNumber gets the new version and
                // RecordVersion is increased. This runs for every version, including those with no
                // case above.
                pDB.Execute("UPDATE SchemaNumber " +
                              "  SET SchemaNumber = "+pVersionRequired+"," +
                              "       DateModified = "+pDB.ToSQL(DateTime.Now)+"," +
                              "       ModifiedBy = " + pDB.ToSQL(pDB.UserName)+"," +
                              "       RecordVersion = RecordVersion + 1;");
                if(inTransaction)
                    pDB.Commit();
            }
            catch (Exception e)
            {
                // The rollback happens before the exception is wrapped, so a failed version leaves
                // no partial columns or rows behind when a transaction was opened here. Callers
                // only ever see an EXDBException.
                if(inTransaction)
                    pDB.Rollback();
                //for all errors, just throw the message, that's all SmartLink is 
                //interested in.
                throw new EXDBException(e.Message, e);
            }
        }

        /// <summary>
        /// Performs the nonstandard upgrade to the specified database.
        /// </summary>
        /// <param name="pDB">The <see cref="IEDBConnection"/> to upgrade</param>
        private static void DoNonStandardUpgrade(IEDBConnection pDB)
        {
            // This relies on FPlugIns and FUpgradeRequired having been filled by
            // GetNonStandardUpgradeRequired. The two are matched by index, so they must come from
            // the same call.
            for(int i=0; i<FPlugIns.Count; i++)
            {
                if(FUpgradeRequired[i])
                    FPlugIns[i].OldStyleSchemaUpgrade(pDB);
            }
            // After this line FPlugIns is null, so calling this method again without first calling
            // GetNonStandardUpgradeRequired would fail.
            FPlugIns = null;//don't need it anymore
        }

        /// <summary>
        /// Upgrades the old style DB to conform to the latest schema
        /// </summary>
        /// <param name="pDB">The <see cref="IEDBConnection"/> whose schema should be upgraded.</param>
        /// <exception cref="EXDBException">If there is an error upgrading the
        /// old style database.</exception>
        public static void DoOldStyleSchemaUpgrade(IEDBConnection pDB)
        {
            int CurrentSchemaVersion = GetOldStyleSchemaNumber(pDB);
            // This is evaluated before the standard upgrade runs, so plug-ins judge the schema as
            // it was found. It also fills FPlugIns and FUpgradeRequired, which
            // DoNonStandardUpgrade depends on.
            bool NonStandardUpgradeRequired = GetNonStandardUpgradeRequired(pDB);
            // A negative version, meaning SchemaNumber could not be read, skips the standard
            // upgrade entirely. Plug-in upgrades can still run.
            if(CurrentSchemaVersion >= 0 && CurrentSchemaVersion < OLD_SCHEMA_VERSION)
                DoStandardUpgrade(CurrentSchemaVersion, OLD_SCHEMA_VERSION, pDB);
            if (NonStandardUpgradeRequired)
                DoNonStandardUpgrade(pDB);
        }

        #endregion

        #region public static methods

        /// <summary>
        /// Attempts to find the specified resource first in the assembly 
        /// for <see cref="IEncide.exe"/> then in the other assemblies that are 
        /// part of <see cref="AppFwk"/>
        /// </summary>
        /// <param name="pName">The name of the resource to retrieve</param>
        /// <returns>An <see cref="Object"/> that is the resource.</returns>
        public static Object GetResource(string pName)
        {
            // ResourceManager.GetObject returns null when no resource has this name, so callers
            // must handle null.
            return FResources.GetObject(pName);
        }

        /// <summary>
        /// Registers all of the <see cref="IEDBTable"/>s and <see cref="IEDBDataType"/>s
        /// that are defined in <see cref="IEncide.exe"/>
        /// Note that some <see cref="IEPMUPlugIn"/>s also use
        /// both of these, but will need to override the default implementation
        /// of <see cref="IEPMUPlugIn.RegisterDBTables"/>
        /// </summary>
        public static void RegisterDBTables()
        {
            // The core tables are registered before the plug-in tables, so a plug-in can rely on
            // them already being registered.
            EGDatabase.RegisterDBTable(new EDConnection());
            EGDatabase.RegisterDBTable(new EDMeterTypeDefaults());
            // Each plug-in registers its own tables. This list is fetched separately from the one
            // used during the upgrade.
            foreach (IEPMUPlugIn plugin in Manager.GetSetOfPlugIns())
                plugin.RegisterDBTables();
        }
        #endregion

        #region public static properties

        public static IEPMUFactory Factory { get { return FFactory; } }

        public static IEPMUManager Manager { get { return FManager; } }

        /// <summary>
        /// This reflects the configured value when one exists, and otherwise the default backup
        /// location at the time it was last read.
        /// </summary>
        public static string BackupLocation { get { return FBackupLocation; } }

        public static string DefaultBackupLocation
        {
            get { return FDefaultBackupLocation; }
            set 
            { 
                FDefaultBackupLocation = value;
                // Changing the default re-reads the configuration, so a configured BackupLocation
                // still takes precedence over it. The new default only applies when the setting is
                // absent.
                FBackupLocation = Manager.GetConfigValue(BACKUP_LOCATION_SETTING,DefaultBackupLocation);
            }
        }

        public static string DefaultDatabaseName
        {
            get { return FDefaultDatabaseName; }
            // Unlike DefaultBackupLocation, setting this does not re-read any configuration value.
            set { FDefaultDatabaseName = value; }
        }

        /// <summary>Gets or sets the idle timeout.</summary>
        /// <value>A <see cref="uint"/> representing how many seconds of inactivity to wait before
        /// logging off automatically or 0 to never log off automatically.</value>
        public static uint IdleTimeOut
        {
            get { return FIdleTimeOut; }
            set
            {
                // The field is updated before the configuration is written, so the getter returns
                // the new value even if the write fails.
                FIdleTimeOut = value;
                // The new value is written back to the configuration immediately, so it persists
                // beyond the current session.
                Manager.SetConfigValue(IDLE_TIMEOUT_SETTING, FIdleTimeOut.ToString());
            }
        }
        #endregion

        #region private variables

        /// <summary>
        /// Static fields are initialised in textual order. FManager must therefore stay above the
        /// FBackupLocation and FIdleTimeOut initialisers, which call it.
        /// </summary>
        private static readonly IEPMUFactory FFactory = new ECPMUFactory();
        private static readonly IEPMUManager FManager = new ECPMUManager();
        private static readonly ResourceManager FResources = new ResourceManager(typeof(EGPMU));

        /// <summary>
        /// FDefaultBackupLocation must stay above FBackupLocation, whose initialiser reads it
        /// through DefaultBackupLocation. If moved below, it would still be null at that point.
        /// </summary>
        private static string FDefaultDatabaseName = DEFAULT_DATABASE_NAME;
        private static string FDefaultBackupLocation = DEFAULT_BACKUP_LOCATION;

        /// <summary>The root location to backup the database to.</summary>
        private static string FBackupLocation = FManager.GetConfigValue(BACKUP_LOCATION_SETTING, DefaultBackupLocation);

        /// <summary>See <see cref="IdleTimeOut"/></summary>
        private static uint FIdleTimeOut = uint.Parse(FManager.GetConfigValue(IDLE_TIMEOUT_SETTING, DEFAULT_IDLE_TIME_OUT.ToString()));

        #endregion

        #region public variables

        /// <summary>
        /// This is all the printers available on the machine
        /// </summary>
        public static readonly PrinterSettings PrinterSettings = new PrinterSettings();

        /// <summary>
        /// PaperSizes and margins can be changed here for printing purposes
        /// </summary>
        public static readonly PageSettings PageSettings = new PageSettings(PrinterSettings);
        
        #endregion
    }
}
