/*
 * Describes the DemandPeriodA1700 table, with its three integer value columns, and imports a row
 * from version-2 data. The constructor passes the table name, 1, the Created state and the column
 * list to EDGroupBase. ImportFromV2 inserts one row for a page under the next free GroupID.
 */
namespace TELLERA.PMU
{
  internal class EDGroupDemandPeriodA1700 : EDGroupBase
  {

    internal const string TABLE_NAME = "DemandPeriodA1700";
    internal const string DEMAND_PERIOD = "DemandPeriod";
    internal const string DEMAND_PERIOD_SUB_INTERVALS = "DemandPeriodSubIntervals";
    internal const string INPUT_MODULE_INSTALLED_STATUS = "InputModuleInstalledStatus";

    public EDGroupDemandPeriodA1700()
      : base(TABLE_NAME,
             1,
             TELLERA.AppFwk.ENDBTableState.Created,
             new TELLERA.AppFwk.IEDBColumn[]
             {
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_PERIOD, TELLERA.AppFwk.ENDBDataType.Integer, false, false),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_PERIOD_SUB_INTERVALS, TELLERA.AppFwk.ENDBDataType.Integer, false, false),
                TELLERA.AppFwk.EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_INSTALLED_STATUS, TELLERA.AppFwk.ENDBDataType.Integer, false, false)
             }
           )
    {
    }

    public static void ImportFromV2(TELLERA.AppFwk.IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pDemandPeriod, byte pDemandPeriodSubIntervals)
    {
      // The input-module status is written as 0xC0, the same value as the group's
      // DEF_INPUT_MODULE_INSTALLED_STATUS; the period and sub-interval count come from the caller.
      pDB.Insert(TABLE_NAME,
                 new string[] { "GroupID", "PageID", "IsIncluded", DEMAND_PERIOD, DEMAND_PERIOD_SUB_INTERVALS, INPUT_MODULE_INSTALLED_STATUS },
                 new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pDemandPeriod, pDemandPeriodSubIntervals, 0xC0 },
                 true, "CURRENT");
    }
  }
}
