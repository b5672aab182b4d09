/*
 * Describes the ClockSource table at schema version 1, with a single unsigned integer column.
 * ImportFromV2 inserts one row built from older data, taking GroupID from GetNextID on that table.
 * The values line up by position with GroupID, PageID, IsIncluded and ClockSource, so the two
 * arrays must stay in the same order.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class EDGroupClockSource : EDGroupBase
        {
            internal const String TABLE_NAME = "ClockSource";

            internal const String CLOCK_SOURCE = "ClockSource";

            public EDGroupClockSource() : base(
                "ClockSource",
                1,
                ENDBTableState.Created,
                new []
                    {
                        EGFwk.Factory.NewDBColumn(
                            "ClockSource", CLOCK_SOURCE, ENDBDataType.UInt),
                    })
            {
            }

            public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Byte pClockSource)
            {
                pDB.Insert("ClockSource",
                           new []
                               {
                                   "GroupID", "PageID", "IsIncluded",
                                   CLOCK_SOURCE
                               },
                           new Object[] { pDB.GetNextID("ClockSource", "GroupID"), pPageID, pIsIncluded, pClockSource },
                           true, "CURRENT");
            }
        }
    }
}
