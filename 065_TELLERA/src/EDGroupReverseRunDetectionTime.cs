/*
 * Describes the ReverseRunDetectionTime table at schema version 1, which holds the detection time
 * in one unsigned integer column.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class EDGroupReverseRunDetectionTime : EDGroupBase
        {
            internal const String TABLE_NAME = "ReverseRunDetectionTime";

            internal const String REVERSE_RUN_DETECTION_TIME = "ReverseRunDetectionTime";

            public EDGroupReverseRunDetectionTime() : base(
                "ReverseRunDetectionTime",
                1,
                ENDBTableState.Created,
                new []
                    {
                        EGFwk.Factory.NewDBColumn(
                            "ReverseRunDetectionTime", REVERSE_RUN_DETECTION_TIME, ENDBDataType.UInt),
                    })
            {
            }

            /// <summary>
            /// Inserts one row per call. GetNextID supplies the GroupID, then the page ID, included
            /// flag and detection time byte follow in the order of the column names, which the
            /// value array must match.
            /// </summary>
            public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Byte pDetectionTime)
            {
                pDB.Insert("ReverseRunDetectionTime",
                           new []
                               {
                                   "GroupID", "PageID", "IsIncluded",
                                   REVERSE_RUN_DETECTION_TIME
                               },
                           new Object[] { pDB.GetNextID("ReverseRunDetectionTime", "GroupID"), pPageID, pIsIncluded, pDetectionTime },
                           true, "CURRENT");
            }
        }
    }
}
