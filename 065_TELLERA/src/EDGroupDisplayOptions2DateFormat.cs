/*
 * Describes the DisplayOptions2DateFormat table at schema version 2, with two Boolean columns for
 * the date format and the reverse date format. UpgradeTo adds the reverse column when a table is
 * taken to version 2. ImportFromV2 writes one row from older data and fills only the date format
 * column.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA
{
    namespace PMU
    {
        internal class EDGroupDisplayOptions2DateFormat : EDGroupBase
        {
            internal const String TABLE_NAME = "DisplayOptions2DateFormat";

            internal const String DISPLAY_OPTIONS2_DATE_FORMAT = "DisplayOptions2DateFormat";

            internal const String DISPLAY_OPTIONS2_REVERSE_DATE_FORMAT = "DisplayOptions2ReverseDateFormat";

            public EDGroupDisplayOptions2DateFormat() : base(
                "DisplayOptions2DateFormat",
                2,
                ENDBTableState.Created,
                new []
                    {
                        EGFwk.Factory.NewDBColumn(
                            "DisplayOptions2DateFormat", DISPLAY_OPTIONS2_DATE_FORMAT, ENDBDataType.Boolean),
                        EGFwk.Factory.NewDBColumn(
                            "DisplayOptions2DateFormat", DISPLAY_OPTIONS2_REVERSE_DATE_FORMAT, ENDBDataType.Boolean)
                    })
            {
            }

            #region EDBTable implementation

            /// <summary>
            /// Acts only for version 2, where it adds the reverse date format column; for any other
            /// version this override does nothing. A table at version 1 thus gains the one column
            /// that version 2 adds in the constructor.
            /// </summary>
            protected override void UpgradeTo(IEDBConnection pDB, Int32 pVersion)
            {
                if (pVersion == 2)
                {
                    pDB.AddColumns("DisplayOptions2DateFormat", new List<IEDBColumn>
                                                                    {EGFwk.Factory.NewDBColumn(
                                                                         "DisplayOptions2DateFormat",
                                                                         DISPLAY_OPTIONS2_REVERSE_DATE_FORMAT,
                                                                         ENDBDataType.Boolean)},
                                   "DisplayOptions2DateFormat");
                }
            }

            #endregion

            /// <summary>
            /// Only the date format is given here; the reverse date format column is not named in
            /// the insert.
            /// </summary>
            public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Boolean pFormat)
            {
                pDB.Insert("DisplayOptions2DateFormat",
                           new []
                               {
                                   "GroupID", "PageID", "IsIncluded",
                                   DISPLAY_OPTIONS2_DATE_FORMAT
                               },
                           new Object[] { pDB.GetNextID("DisplayOptions2DateFormat", "GroupID"), pPageID, pIsIncluded, pFormat },
                           true, "CURRENT");
            }
        }
    }
}
