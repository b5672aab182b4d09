using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for managing package communications
    /// </summary>
    public interface IECommsManager
    {
        /// <summary>
        /// Gets the description of an achievement code.
        /// </summary>
        string GetAchievementDescription(string pAchievementCode);

        /// <summary>
        /// Gets the comms application location.
        /// </summary>
        string GetCommsAppLocation();

        /// <summary>
        /// Gets the comms options for a scheme type.
        /// </summary>
        Dictionary<ENConnectionType, IList<ENCommsMethod>> GetCommsOptions(ENSchemeType pSchemeType, IList<ENCommsMethod> pCommsMethods);

        /// <summary>
        /// Gets the comms server for a connection type.
        /// </summary>
        ENCommsServer GetCommsServer(ENConnectionType pConnectionType);

        /// <summary>
        /// Gets the meter results folder.
        /// </summary>
        string GetMeterResultsFolder();

        /// <summary>
        /// Gets the meter scripts folder.
        /// </summary>
        string GetMeterScriptsFolder();

        /// <summary>
        /// Gets the results folder.
        /// </summary>
        string GetResultsFolder();

        /// <summary>
        /// Gets the scripts folder.
        /// </summary>
        string GetScriptsFolder();

        /// <summary>
        /// Invokes the comms server.
        /// </summary>
        bool InvokeCommsServer();

        /// <summary>
        /// Invokes the DLMS comms server with a script file.
        /// </summary>
        void InvokeDLMSCommsServer(string pScriptFileName, uint pScriptCounter);

        /// <summary>
        /// Invokes the DLMS comms server with a script.
        /// </summary>
        void InvokeDLMSCommsServer(string pSchemeName, byte[] pScript, uint pScriptCounter);

        /// <summary>
        /// Invokes the comms server setup.
        /// </summary>
        void InvokeCommsServerSetup();

        /// <summary>
        /// Gets the ranked comms methods.
        /// </summary>
        IList<ENCommsMethod> RankedCommsMethods(ENConnectionType pConnectionType, ENSchemeType pSchemeType, IList<ENCommsMethod> pAllowed);

        /// <summary>
        /// Reads the comms log.
        /// </summary>
        List<IECommsLogRecord> ReadCommsLog(string pLogFile);

        /// <summary>
        /// Views the comms log.
        /// </summary>
        void ViewCommsLog();

        /// <summary>
        /// Gets the script counter.
        /// </summary>
        uint ScriptCounter { get; }
    }

    /// <summary>
    /// Defines format for audit trail comms log records
    /// </summary>
    public interface IECommsLogRecord : IEBase
    {
        /// <summary>
        /// Gets or sets the achievement code.
        /// </summary>
        string AchievementCode { get; set; }

        /// <summary>
        /// Gets or sets the number of received packets.
        /// </summary>
        int ReceivedPackets { get; set; }

        /// <summary>
        /// Gets or sets the scheme ID.
        /// </summary>
        string SchemeID { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the sign on.
        /// </summary>
        string SignOn { get; set; }

        /// <summary>
        /// Gets the status.
        /// </summary>
        string Status { get; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the number of transmitted packets.
        /// </summary>
        int TransmittedPackets { get; set; }
    }

    /// <summary>
    /// Provides an interface for managing chirps
    /// </summary>
    public interface IEChirpsManager
    {
        /// <summary>
        /// Gets the short name of the results folder.
        /// </summary>
        string GetResultsFolderShortName();

        /// <summary>
        /// Gets the results folder.
        /// </summary>
        string GetResultsFolder();

        /// <summary>
        /// Gets the scripts folder.
        /// </summary>
        string GetScriptsFolder();

        /// <summary>
        /// Invokes chirps.
        /// </summary>
        void InvokeChirps(bool pEnableAuto, bool pEnableManual);
    }

    /// <summary>
    /// Defines a block structure for a comms method
    /// </summary>
    public interface IEBlockStructure
    {
        /// <summary>
        /// Gets the block sizes.
        /// </summary>
        int[] BlockSizes { get; }

        /// <summary>
        /// Gets the comms method.
        /// </summary>
        ENCommsMethod Method { get; }
    }
}
