/*
 * Registers a SQL Server Compact manager with the framework and relays that manager's old-style
 * schema upgrade event to handlers of this class's static event.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
  public static class EGFwkSQLServerCE
  {
    public static event EHOldStyleSchemaUpgrade OnOldStyleSchemaUpgrade;

    public static IEDBManager RegisterDBManager(byte pID, string pName, string pDatabaseFile, bool pKeepAlive, string pBackupLocation, List<IEDBTable> pTables, bool pUpgradeable, IESecurityInternalManager pSecurityManager = null)
    {
      IEDBManager vResult;

      vResult = new ECSQLServerCompact(pName, pDatabaseFile, pKeepAlive, pBackupLocation);
      // The relay is attached only if the static event has a handler when registration runs.
      // Handlers added later are still invoked through it once it is attached.
      if (OnOldStyleSchemaUpgrade != null) vResult.OnOldStyleSchemaUpgrade += new EHOldStyleSchemaUpgrade(DoOldStyleSchemaUpgrade);
      EGFwk.RegisterDBManager(pID, vResult, pTables, pUpgradeable, pSecurityManager);

      return vResult;
    }

    private static void DoOldStyleSchemaUpgrade(object pSender, IEDBConnection pDB)
    {
      if (OnOldStyleSchemaUpgrade != null) OnOldStyleSchemaUpgrade(pSender, pDB);
    }
  }
}
