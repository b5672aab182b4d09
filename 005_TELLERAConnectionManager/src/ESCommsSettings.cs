/*
 * Value type bundling a connection, a password and a DSM flag behind IECommsSettings;
 * ECConnectionFactory.NewCommsSettings builds it. Because it is a struct, setting a property on a
 * copy leaves the original unchanged.
 */
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    struct ESCommsSettings : IECommsSettings
    {
        #region Private Members

        IEConnection FConnection;
        string FPassword;
        bool FUseDSM;

        #endregion

        #region IECommsSettings Members

        public ESCommsSettings(IEConnection pConnection, string pPassword, bool pUseDSM)
        {
            FConnection = pConnection;
            FPassword = pPassword;
            FUseDSM = pUseDSM;
        }
        public IEConnection Connection { get { return FConnection; } set { FConnection = value; } }
        public string Password { get { return FPassword; } set { FPassword = value; } }
        public bool UseDSM { get { return FUseDSM; } set { FUseDSM = value; } }

        #endregion
    }
}
