/*
 * Describes the ClockFailMode table at schema version 1, with one unsigned integer column, and
 * offers a static import that writes one row from older data. ImportFromV2 asks the connection for
 * the next GroupID. It then inserts that ID with the page ID, the included flag and the mode byte,
 * under column names listed in the same order.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class EDGroupClockFailMode : EDGroupBase
        {
            internal const String TABLE_NAME = "ClockFailMode";

            internal const String CLOCK_FAIL_MODE = "ClockFailMode";

            public EDGroupClockFailMode() : base(
                "ClockFailMode",
                1,
                ENDBTableState.Created,
                new []
                    {
                        EGFwk.Factory.NewDBColumn(
                            "ClockFailMode", CLOCK_FAIL_MODE, ENDBDataType.UInt),
                    })
            {
            }

            public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Byte pMode)
            {
                pDB.Insert("ClockFailMode",
                           new []
                               {
                                   "GroupID", "PageID", "IsIncluded",
                                   CLOCK_FAIL_MODE
                               },
                           new Object[] { pDB.GetNextID("ClockFailMode", "GroupID"), pPageID, pIsIncluded, pMode },
                           true, "CURRENT");
            }
        }
    }
}
