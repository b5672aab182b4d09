/*
 * Defines the CTRatioDisplay table with its single Boolean column used by ECGroupCTRatioDisplay,
 * and inserts one row for each call of ImportFromV2.
 */
using System;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    internal class EDGroupCTRatioDisplay : EDGroupBase
    {
        internal const string TABLE_NAME = "CTRatioDisplay";
        internal const string DISPLAY_AS_RATIO = "DisplayAsRatio";

        public EDGroupCTRatioDisplay() : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME,DISPLAY_AS_RATIO, ENDBDataType.Boolean, false, false),
            }) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,bool pDisplayAsRatio)
        {
            // GroupID comes from GetNextID on this table, and the name and value arrays must stay
            // aligned by position.
            pDB.Insert(TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded", DISPLAY_AS_RATIO },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pDisplayAsRatio },
                true,
                "CURRENT"
                );
        }

    }
}
