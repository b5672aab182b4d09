/*
 * Defines the install table with one control-and-status column. Its import inserts a row for a
 * page with a fresh GroupID and the control byte fixed at 0x01, which the install report shows as
 * Yes.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDGroupInputModuleInstall : EDGroupBase
	{
		#region Constants

		internal const String TABLE_NAME = "InputModuleInstall";
		internal const String INPUT_MODULE_CONTROL_AND_STATUS = "InputModuleControlAndStatus";
		#endregion
		#region Constructors

		internal EDGroupInputModuleInstall()
			: base(TABLE_NAME, 1, ENDBTableState.Created, 
				new IEDBColumn[] 
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INPUT_MODULE_CONTROL_AND_STATUS, ENDBDataType.Integer, false, false),
            })
		{
		}
		#endregion
		#region Import Methods

		internal static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded)
		{
			pDB.Insert(TABLE_NAME, new String[] { "GroupID", "PageID", "IsIncluded", INPUT_MODULE_CONTROL_AND_STATUS },
									new Object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, 0x01 },
									true, "CURRENT");
		}
		#endregion
	}
}
