using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{   
    /// <summary>
    /// Acts as the Connection object's factory - it provides new instances of a connection object.
    /// </summary>
    public interface IEConnectionFactory
    {
        /// <summary>
        /// Instantiates a new comms settings object
        /// </summary>
        /// <param name="pConnection">The connection to use when starting the comms app.</param>
        /// <param name="pPassword">The password to use when starting the comms app.</param>
        /// <param name="pUseDSM">Whether the comms app should use DSM.</param>
        IECommsSettings         NewCommsSettings(IEConnection pConnection, string pPassword, bool pUseDSM);
        /// <summary>
        /// Instantiates a new comms settings UI
        /// </summary>
        /// <param name="pDSMAvailable">Whether the comms app can support using DSM.</param>
        /// <param name="pMinimumPasswordLevel">The minimum password level needed to start the comms app.</param>
        IUCommsSettings         NewCommsSettingsForm(bool pDSMAvailable, int pMinimumPasswordLevel);
        /// <summary>
        /// Instantiates a new myConnection
        /// </summary>
        /// <param name="pType">The type of connection to instantiate.</param>
        IEConnection            NewConnection(ENConnectionType pType);
        /// <summary>
        /// Instantiates a new myConnection
        /// </summary>
        /// <param name="pType">The type of connection to instantiate.</param>
        /// <param name="pID">The ID to assign to the connection.</param>
        IEConnection            NewConnection(ENConnectionType pType, int pID);
        /// <summary>
        /// Instantiates a new myConnection List
        /// </summary>
        IEConnectionList        NewConnectionList();
        /// <summary>
        /// Instantiates a new database upgrade manager
        /// </summary>
        IEStorageUpgradeManager NewDBUpgradeManager();
        /// <summary>
        /// Instantiates a new browse connections UI
        /// </summary>
        /// <param name="pModes">The modes to allow button hiding.</param>
        IUBrowseConnections     NewUIBrowseConnections(ENBrowserMode[] pModes);
        /// <summary>
        /// Instantiates a new maintain connections UI
        /// </summary>
        IUMaintForm<IEConnection> NewUIMaintConnection();
        /// <summary>
        /// Instantiates a new select connection type UI
        /// </summary>
        IUSelectConnectionType  NewUISelectConnectionType();
    }
}
