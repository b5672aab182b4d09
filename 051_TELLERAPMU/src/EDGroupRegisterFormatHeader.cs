/*
 * Defines the register format header table with no columns of its own. Its import inserts a header
 * row with a fresh GroupID from GetNextID and the given page and inclusion flag.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class EDGroupRegisterFormatHeader : EDGroupBase
	{
		#region Constants

		internal const String TABLE_NAME = "InputModuleRegisterFormatHeader";
		#endregion
		#region Constructors

		internal EDGroupRegisterFormatHeader()
			: base(TABLE_NAME, 1, ENDBTableState.Created, null)
		{
		}
		#endregion
		#region Import Methods

		internal static void ImportFromV2(IEDBConnection pDB, Int32 pPageID, Boolean pIsIncluded)
		{
			pDB.Insert(TABLE_NAME, new String[] { "GroupID", "PageID", "IsIncluded" },
									new Object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded },
									true, "CURRENT");
		}
		#endregion
	}
}
