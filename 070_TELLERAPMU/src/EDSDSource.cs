/*
 * Describes the SDSource table, which holds an ID, a page ID, a set number and a source value in
 * each row, with an index on PageID.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDSDSource : ECDBTable
    {
        public const string TABLE_NAME = "SDSource";
        public const string SD_SOURCE_ID = "SDSourceID";
        public const string PAGE_ID = "PageID";
        public const string SET_NUMBER = "SetNumber";
        public const string SD_SOURCE = "SDSource";

        public EDSDSource() : 
			base("SDSource", true, 1, ENDBTableState.Created,
			   EGFwk.Factory.NewDBColumn("SDSource", "SDSourceID", ENDBDataType.Integer, true, false),
			   EGFwk.Factory.NewDBColumn("SDSource", "PageID", ENDBDataType.Integer, false, false),
			   EGFwk.Factory.NewDBColumn("SDSource", "SetNumber", ENDBDataType.Integer, false, false),
			   EGFwk.Factory.NewDBColumn("SDSource", "SDSource", ENDBDataType.Integer, false, false)
               )
		{
		}

		protected override void CreateIndices(IEDBConnection pDB)
		{
			pDB.CreateIndex("SDSource", new string[]{PAGE_ID});
		}

		public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, byte pSource)
		{
			// Inserts one row under the next free SDSourceID, pairing each column name with the
			// argument in the same position; pSource is a byte stored in an integer column.
			pDB.Insert(TABLE_NAME, new string[]{ SD_SOURCE_ID, PAGE_ID, SET_NUMBER, SD_SOURCE }, new object[]{ pDB.GetNextID(TABLE_NAME, SD_SOURCE_ID), pPageID, pIndex, pSource }, true, "CURRENT");
		}

	}
}
