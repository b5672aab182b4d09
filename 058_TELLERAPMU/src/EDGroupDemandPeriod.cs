/*
 * Defines the DemandPeriod group table with one extra integer column for the period byte. It also
 * offers an import that inserts one row carrying that byte.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupDemandPeriod : EDGroupBase
    {
        internal const string TABLE_NAME = "DemandPeriod";
        internal const string DEMAND_PERIOD = "DemandPeriod";

        public EDGroupDemandPeriod()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] 
                    {
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, DEMAND_PERIOD, ENDBDataType.Integer, false, false)
                    })
        {
        }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, byte pDemandPeriod)
        {
            // Each call inserts a new row with a fresh GroupID; no existing row for the page is
            // checked first.
            pDB.Insert(TABLE_NAME,
                       new string[] { "GroupID", "PageID", "IsIncluded", "DemandPeriod" },
                       new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pDemandPeriod },
                       true,
                       "CURRENT");
        }
        
    }
}
