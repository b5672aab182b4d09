using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Factory implementation to create instances for PMU connections
    /// </summary>
    class ECConnectionFactory : IEConnectionFactory
    {
        #region IEConnectionFactory Members

        /// <summary>
        /// Method to generate an IEConnectionSettings implementation instance
        /// </summary>
        /// <param name="pConnection">IEConnection connection instance</param>
        /// <returns>IECommsSettings instance</returns>
        public IECommsSettings NewCommsSettings(IEConnection pConnection, IEDLMSAssociation pAssociation, string pPassword, string pGlobalKey, string pAuthKey, IList<ENCommsMethod> pCommsMethods , bool pUseDedicatedKey = false)
        {
            // The optional dedicated-key flag defaults to false, so callers that omit it get the
            // non-dedicated key behaviour.
            return new ESCommsSettings(pConnection, pAssociation, pPassword, pGlobalKey, pAuthKey, pCommsMethods,pUseDedicatedKey);
        }

        /// <summary>
        /// Method to get IUCommsSettings for comms settings dialog form
        /// </summary>
        /// <param name="pOptions">Dictionary(ENConnectionType, IList(ENCommsMethod)) Comms options</param>
        /// <returns>IUCommsSettings</returns>
        public IUCommsSettings NewCommsSettingsForm(Dictionary<ENConnectionType, IList<ENCommsMethod>> pOptions, IESchemeBase pScheme)
        {
            return new UICommsSettings(pOptions, pScheme);
        }        
        
        /// <summary>
        /// Method to create a Connection instance of the type required
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection object</param>
        /// <param name="pType">ENConnectionType connection type</param>
        /// <returns>IEConnection new Connection instance</returns>
        public IEConnection NewConnection(IEDBConnection pDB, ENConnectionType pType)
        {
            // Each supported type has its own class; adding a type to the enum also needs a case
            // here, or creating or loading it throws.
            switch (pType)
            {
                case ENConnectionType.Optical:
                    return new ECOpticalConnection(pDB);
                case ENConnectionType.RS232:
                    return new ECRS232Connection(pDB);
                case ENConnectionType.Modem:
                    return new ECModemConnection(pDB);
                case ENConnectionType.LocalProxy:
                    return new ECLocalProxy(pDB);
                case ENConnectionType.RemoteProxy:
                    return new ECRemoteProxy(pDB);
                case ENConnectionType.Network:
                    return new ECNetworkConnection(pDB);
                case ENConnectionType.Chirps:
                    return new ECChirpsConnection(pDB);
                case ENConnectionType.DLMSOptical:
                    return new ECDLMSOpticalConnection(pDB);
                case ENConnectionType.DLMSRS485:
                    return new ECDLMSRS485Connection(pDB);
                case ENConnectionType.DLMSTCPIP:
                    return new ECDLMSTCPIPConnection(pDB);
                case ENConnectionType.DLMSEuridis2:
                    return new ECDLMSEuridis2Connection(pDB);
                default:
                    // Thrown instead of returning null, so callers such as the list loader can
                    // rely on a non-null result.
                    throw EGFwk.Factory.NewException(string.Format(ELConnection.UnsupportedConnectionTypeError, pType.ToString()));
            }
        }

        /// <summary>
        /// Method to create a Connection instance of the type given, and then load a record of the given ID
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection object</param>
        /// <param name="pType">ENConnectionType connection type</param>
        /// <param name="pID">int ID of the instance to load</param>
        /// <returns>IEConnection instance</returns>
        public IEConnection NewConnection(IEDBConnection pDB, ENConnectionType pType, int pID)
        {
            // The type must match the stored record, because the chosen class decides which fields
            // Get reads for that ID.
            IEConnection result = NewConnection(pDB, pType);
            result.Get(pID);
            return result;
        }

        /// <summary>
        /// Method to create a new instance of an IEConnectionList
        /// </summary>
        /// <param name="pDB">IEDBConnection database connection object</param>
        /// <returns>IEConnectionList instance</returns>
        public IEConnectionList NewConnectionList(IEDBConnection pDB)
        {
            return new ECConnectionList(pDB);
        }

        /// <summary>
        /// Method to create a new IUBrowseConnections instance, with the browser mode(s) passed in
        /// </summary>
        /// <param name="pModes">params ENBrowserMode[] array of modes</param>
        /// <returns>IUBrowseConnections instance</returns>
        public IUBrowseConnections NewUIBrowseConnections(params ENBrowserMode[] pModes)
        {
            return new UIBrowseConnections(pModes);
        }

        /// <summary>
        /// Method to create a new IUMaintainItem instance to maintain IEConnection items
        /// </summary>
        /// <returns>IUMaintainItem(IEConnection) instance</returns>
        public IUMaintainItem<IEConnection> NewUIMaintConnection()
        {
            return new UIMaintConnection();
        }

        /// <summary>
        /// Method to create a new instance of UISelectConnectionType
        /// </summary>
        /// <returns>IUSelectConnectionType instance</returns>
        public IUSelectConnectionType NewUISelectConnectionType()
        {
            return new UISelectConnectionType();
        }

        #endregion
    }
}
