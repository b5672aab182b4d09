/*
 * Reuses the DLMS optical connection's behaviour unchanged, registered under the DLMSRS485
 * connection type.
 */
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
  internal class ECDLMSRS485Connection : ECDLMSOpticalConnection
  {
    #region constructor
    public ECDLMSRS485Connection(IEDBConnection pDB)
      : base(pDB, ENConnectionType.DLMSRS485)
    {
    }
    #endregion
  }
}
