using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// provides the interface for a connection type factory
    /// </summary>
    /// <remarks>
    /// Used to instantiate concrete instances of the connection types
    /// </remarks>
    public interface IEConnectionFactory
    {
        /// <summary>
        /// Creates a new DLMS comms settings.
        /// </summary>
        /// <param name="pConnection">The connection.</param>
        /// <param name="pAssociation">The association.</param>
        /// <param name="pPassword">The password.</param>
        /// <param name="pGlobalKey">The global key.</param>
        /// <param name="pAuthKey">The authentication key.</param>
        /// <param name="pCommsMethods">The comms methods.</param>
        /// <param name="pUseDedicatedKey">if set to <c>true</c> [p use dedicated key].</param>
        /// <returns>Returns an IECommsSettings interface object</returns>
        IECommsSettings NewCommsSettings(IEConnection pConnection, IEDLMSAssociation pAssociation, string pPassword, string pGlobalKey, string pAuthKey, IList<ENCommsMethod> pCommsMethods, bool pUseDedicatedKey = false);

        /// <summary>
        /// Creates a new comms settings form.
        /// </summary>
        IUCommsSettings NewCommsSettingsForm(Dictionary<ENConnectionType, IList<ENCommsMethod>> pOptions, IESchemeBase pScheme);

        /// <summary>
        /// Creates a new connection of the specified type.
        /// </summary>
        IEConnection NewConnection(IEDBConnection pDB, ENConnectionType pType);

        /// <summary>
        /// Creates a new connection of the specified type with an ID.
        /// </summary>
        IEConnection NewConnection(IEDBConnection pDB, ENConnectionType pType, int pID);

        /// <summary>
        /// Creates a new connection list.
        /// </summary>
        IEConnectionList NewConnectionList(IEDBConnection pDB);

        /// <summary>
        /// Creates a new browse connections user interface.
        /// </summary>
        IUBrowseConnections NewUIBrowseConnections(ENBrowserMode[] pModes);

        /// <summary>
        /// Creates a new maintain connection user interface.
        /// </summary>
        IUMaintainItem<IEConnection> NewUIMaintConnection();

        /// <summary>
        /// Creates a new select connection type user interface.
        /// </summary>
        IUSelectConnectionType NewUISelectConnectionType();
    }

    /// <summary>
    /// Provides an interface for comms settings
    /// </summary>
    public interface IECommsSettings
    {
        /// <summary>
        /// Gets the association.
        /// </summary>
        IEDLMSAssociation Association { get; }

        /// <summary>
        /// Gets the comms methods.
        /// </summary>
        IList<ENCommsMethod> CommsMethods { get; }

        /// <summary>
        /// Gets the connection.
        /// </summary>
        IEConnection Connection { get; }

        /// <summary>
        /// Gets the password.
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Gets the global key.
        /// </summary>
        string GlobalKey { get; }

        /// <summary>
        /// Gets the authentication key.
        /// </summary>
        string AuthKey { get; }

        /// <summary>
        /// Gets a value indicating whether a dedicated key is used.
        /// </summary>
        bool UseDedicatedKey { get; }
    }
}
