/*
 * Defines the OutstationNumber table, whose single data column is a 32-character varchar matching
 * ECSetOutstationNumber's maximum length. It also provides a static import that inserts one row.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class EDGroupOutstationNumber : EDGroupBase
	{
		internal const string TABLE_NAME = "OutstationNumber";
		internal const string OUTSTATION_NUMBER = "OutstationNumber";

		public EDGroupOutstationNumber() : base
			(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]
				{
					EGFwk.Factory.NewDBColumn(TABLE_NAME, OUTSTATION_NUMBER, ENDBDataType.Varchar, 32, false, false)	
				}
			)
		{
		}

		/// <summary>
		/// The outstation number is inserted as given, so the "001" default and zero-padding
		/// applied by ECSetOutstationNumber are not applied here.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, string pOutstationNumber)
		{
			pDB.Insert(TABLE_NAME,
			           new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, OUTSTATION_NUMBER},
			           new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pOutstationNumber},
			           true,
			           "CURRENT");
		}
	}
}
