/*
 * Defines the MeterSchemeID table, whose single data column is an 8-character varchar. It also
 * provides a static insert that writes one row of imported data.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class EDGroupMeterSchemeID : EDGroupBase
	{
		internal const string TABLE_NAME = "MeterSchemeID";
		internal const string METER_SCHEME_ID = "MeterSchemeID";

		public EDGroupMeterSchemeID() : base
			(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]
				{
					EGFwk.Factory.NewDBColumn(TABLE_NAME, METER_SCHEME_ID, ENDBDataType.Varchar, 8, false, false)
				}
			)
		{
		}

		/// <summary>
		/// A new group ID is taken from GetNextID on GroupID. The row is then written with the page
		/// ID, the inclusion flag and the scheme ID, matching the column order in the name array.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, string pSchemeID)
		{
			pDB.Insert(TABLE_NAME,
			           new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, METER_SCHEME_ID},
			           new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pSchemeID},
			           true,
			           "CURRENT");
		}
	}
}
