/*
 * Describes the DaylightSavingsConfiguration table at schema version 1, with one Boolean column,
 * and imports older data as a single row per call.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class EDGroupDaylightSavingsConfiguration : EDGroupBase
        {
            internal const String TABLE_NAME = "DaylightSavingsConfiguration";

            internal const String DAYLIGHT_SAVINGS_CONFIGURATION = "DaylightSavingsConfiguration";

            public EDGroupDaylightSavingsConfiguration() : base(
                "DaylightSavingsConfiguration",
                1,
                ENDBTableState.Created,
                new []
                    {
                        EGFwk.Factory.NewDBColumn(
                            "DaylightSavingsConfiguration", DAYLIGHT_SAVINGS_CONFIGURATION, ENDBDataType.Boolean)
                    })
            {
            }

            /// <summary>
            /// Takes the next GroupID from the table before inserting, then writes the ID, page ID,
            /// included flag and setting. The name and value arrays pair by position, so both must
            /// change together.
            /// </summary>
            public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded,
                                            Boolean pDLSConfig)
            {
                pDB.Insert("DaylightSavingsConfiguration",
                           new []
                               {
                                   "GroupID", "PageID", "IsIncluded",
                                   DAYLIGHT_SAVINGS_CONFIGURATION
                               },
                           new Object[] { pDB.GetNextID("DaylightSavingsConfiguration", "GroupID"), pPageID, pIsIncluded, pDLSConfig },
                           true, "CURRENT");
            }
        }
    }
}
