/*
 * Creates connection objects, their storage table and their UI helpers behind IEConnectionFactory,
 * with EGConnection.Factory holding one instance. NewConnection maps each ENConnectionType to its
 * concrete class. The overload that takes an ID loads the record under the connection storage
 * manager, then restores whichever manager was active before.
 */
using System;
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    class ECConnectionFactory : IEConnectionFactory
    {
        #region IEConnectionFactory Members

        public IEStorageUpgradeManager NewDBUpgradeManager() { return new ECDBUpgradeManager(); }
        public IECommsSettings NewCommsSettings(IEConnection pConnection, string pPassword, bool pUseDSM) { return (new ESCommsSettings(pConnection, pPassword, pUseDSM)); }
        public IUCommsSettings NewCommsSettingsForm(bool pDSMAvailable, int pMinimumPasswordLevel) { return (new UICommsSettings(pDSMAvailable, pMinimumPasswordLevel)); }
        public IEConnection NewConnection(ENConnectionType pType)
        {
            switch (pType)
            {
                case ENConnectionType.OpticalRelay: return new ECOpticalConnection();
                case ENConnectionType.RS232: return new ECRS232Connection();
                case ENConnectionType.ModemRelay: return new ECModemConnection();
                case ENConnectionType.LocalSDSM: return new ECLocalProxy();
                case ENConnectionType.RemoteSDSM: return new ECRemoteProxy();
                case ENConnectionType.Network: return new ECNetworkConnection();

                // Any type not listed above throws, with the type name in the message.
                default: throw EGGlobal.Factory.NewException(String.Format(ELConnection.UnsupportedConnectionTypeError, pType.ToString()));
            }
        }

        /// <summary>
        /// Switches the active storage manager to EGConnection.StorageManager by name for the load
        /// only. The finally block restores the saved name even when Get throws, for example when
        /// the stored type differs from pType.
        /// </summary>
        public IEConnection NewConnection(ENConnectionType pType, int pID)
        {
            IEConnection lConn = NewConnection(pType);
            // The current manager's name is captured before the switch so the finally block can
            // restore it.
            string curMgr = EGStorage.Manager.Name;
            try
            {
                EGStorage.UseManager(EGConnection.StorageManager);
                lConn.Get(pID);
            }
            finally { EGStorage.UseManager(curMgr); }
            return lConn;
        }
        public IEConnectionList NewConnectionList() { return new ECConnectionList(); }

        public IUBrowseConnections NewUIBrowseConnections(ENBrowserMode[] pModes) { return new UIBrowseConnections(pModes); }
        public IUMaintForm<IEConnection> NewUIMaintConnection() { return new UIMaintConnection(); }
        public IUSelectConnectionType NewUISelectConnectionType() { return new UISelectConnectionType(); }
        #endregion
    }
}
