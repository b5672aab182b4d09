/*
 * Defines the NamePlateSerialNumber table, whose single data column is a 32-character varchar. It
 * also provides a static import that inserts one row per call.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class EDGroupNamePlateSerialNumber : EDGroupBase
	{
		internal const string TABLE_NAME = "NamePlateSerialNumber";
		internal const string NAME_PLATE_SERIAL_NUMBER = "NamePlateSerialNumber";

		public EDGroupNamePlateSerialNumber() : base
			(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]	
				{
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, NAME_PLATE_SERIAL_NUMBER, ENDBDataType.Varchar, 32, false, false)
				}
			)
		{
		}

		/// <summary>
		/// Each call takes the next GroupID from the database before inserting, so each imported
		/// row gets its own ID. Values line up one-to-one with GroupID, PageID, IsIncluded and the
		/// serial number column.
		/// </summary>
		public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, string pSerialNumber)
		{
			pDB.Insert(TABLE_NAME,
			           new[] {GROUP_ID, PAGE_ID, IS_INCLUDED, NAME_PLATE_SERIAL_NUMBER},
			           new object[] {pDB.GetNextID(TABLE_NAME, GROUP_ID), pPageID, pIsIncluded, pSerialNumber},
			           true,
			           "CURRENT");
		}
	}
}
