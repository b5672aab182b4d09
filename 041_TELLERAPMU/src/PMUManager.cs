 using System.Collections.Generic;
#pragma warning disable 1591, 1572, 1573

namespace TELLERA.PMU
{
    using System;
    
    ///<summary>
    ///Values for different versions of the Framework and its consumers
    ///</summary>
    internal static class EGFrameworkVersion
    {
        ///<summary>
        ///The version of the Framework
        ///</summary>
        public const uint FRAMEWORK_VERSION = 52;
    }

    ///<summary>
    ///Raised when an export database is registered
    ///</summary>
    public delegate void EHRegisterExportDatabase(string pFileName);

    ///<summary>
    ///Raised to start the Python environment
    ///</summary>
    public delegate void EHStartPython();

    ///<summary>
    ///Interface for the PMUManager
    ///</summary>
    public interface IEPMUManager
    {
        TELLERA.PMU.ENExportFileFormat ExportFileFormat { get; }
        
        string HelpNamespace { get; }
        
        string ReleaseState { get; set; }
        
        /// <summary>
        /// Checks only whether the add-on is present; it does not start it.
        /// </summary>
        bool IsPlugInInstalled(ENPlugInType pType);
        /// <summary>
        /// Returns whether the add-on of the given type was started.
        /// </summary>
        bool StartPlugIn(ENPlugInType pType);

        /// <summary>
        /// Creates the main window, which then exports in the given file format.
        /// </summary>
        TELLERA.PMU.IUMain StartPMU(ENExportFileFormat pExportFileFormat);
        IUImport StartImport();

        /// <summary>
        /// Registering an export database is the action that OnRegisterExportDatabase reports to
        /// subscribers.
        /// </summary>
        void RegisterExportDatabase(string pFileName);
        event TELLERA.PMU.EHRegisterExportDatabase OnRegisterExportDatabase;
         
        
        /// <summary>
        /// Imports data from an older version file into pDB, reporting progress through pCallback.
        /// </summary>
        void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB, string pFileName, TELLERA.AppFwk.EPReportProgress pCallback);

        /// <summary>
        /// Returns pDefaultValue when no value is stored under pName.
        /// </summary>
        string GetConfigValue(string pName, string pDefaultValue);
        void SetConfigValue(string pName, string pValue);

        List<string> GetAboutInfo();

        /// <summary>
        /// Maps a topic to the keyword used for lookup in the help namespace.
        /// </summary>
        string GetHelpKeyword(string pTopic);

        IEPMUPlugIn GetPlugIn(ENPlugInType pType);
        List<IEPMUPlugIn> GetSetOfPlugIns();
    }

    ///<summary>
    ///The main form for the PMU application
    ///</summary>
    public interface IUMain : TELLERA.AppFwk.IUForm, System.IDisposable
    {
        /// <summary>
        /// Prepares the main window to run as the configuration tool.
        /// </summary>
        void SetupForConfigTool();
        bool StartPlugIn(ENPlugInType pType);

    }

    ///<summary>
    ///Identifies the type of export file format to be used
    ///</summary>
    public enum ENExportFileFormat
    {
        ///<summary>
        ///SQLite database file
        ///</summary>
        SQLite,
        ///<summary>
        /// SQL Server CE 4.0 database file
        ///</summary>
        SQLServerCE
    }

    ///<summary>
    ///A Factory that provides instances of the generated PMU user interfaces
    ///</summary>
    public interface IEPMUFactory
    {
        ///<summary>
        ///Creates a new Import Form instance
        ///</summary>
        IUImport NewUIImport();
        ///<summary>
        ///Creates a new Main Form instance
        ///</summary>
        IUMain NewUIMain();
    }
}
