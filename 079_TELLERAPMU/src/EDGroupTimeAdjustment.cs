/*
 * Declares the TimeAdjustment table with its two Boolean option columns, and inserts one imported
 * row for a page. ECGroupTimeAdjustment uses the column-name constants to read and write records.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDGroupTimeAdjustment : EDGroupBase
	{

        #region Constructors
		internal const String TABLE_NAME = "TimeAdjustment";
        internal const String DO_SET_TIME = "DoSetTime";
        internal const String DO_ADJUST_TIME = "DoAdjustTime";

		public EDGroupTimeAdjustment()
            :   base(TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, DO_SET_TIME, ENDBDataType.Boolean),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, DO_ADJUST_TIME, ENDBDataType.Boolean)
                })
		{
		}
		#endregion

		#region ImportFromV2

		/// <summary>
        /// Imports data from V2
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded, Byte pSetTime, Byte pAdjustTime)
		{
			// Inserts one row keyed by the next free GroupID in the table, with the page ID, the
			// inclusion flag and the two option bytes. The name and value arrays are matched by
			// position, so they must stay in the same order.
			pDB.Insert(
                TABLE_NAME,
				new String[]
				{
					"GroupID",
					"PageID",
					"IsIncluded",
                    DO_SET_TIME,
                    DO_ADJUST_TIME,
				},
				new Object[] 
                {
                    pDB.GetNextID(TABLE_NAME, "GroupID"), 
                    pPageID,
                    pIsIncluded,
                    pSetTime,
                    pAdjustTime
                },
                true,
                "CURRENT");
		}

		#endregion


    }
}
