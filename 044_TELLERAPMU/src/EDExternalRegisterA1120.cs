/*
 * Defines the ExternalRegisterA1120 table for the shared database registry and keeps its column
 * names as constants. The columns match the table built by schema version 4 after version 5
 * changed RegisterValue to Long. They are also the names the A1120 register class reads and
 * writes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	sealed class EDExternalRegisterA1120 : ECDBTable
	{
		internal const string TABLE_NAME = "ExternalRegisterA1120";
		internal const string EXTERNAL_REGISTER_ID = "ExternalRegisterID";
		internal const string PAGE_ID = "PageID";
		internal const string SET_NUMBER = "SetNumber";
		internal const string INDEX_NUMBER = "IndexNumber";
		internal const string REGISTER_VALUE = "RegisterValue";
		internal const string DESCRIPTION = "Description";
	
		public EDExternalRegisterA1120()
			: base(TABLE_NAME, true, 1, ENDBTableState.Created, 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTERNAL_REGISTER_ID, ENDBDataType.Integer, true), 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer), 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, SET_NUMBER, ENDBDataType.Integer), 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer), 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long), 
				   EGFwk.Factory.NewDBColumn(TABLE_NAME, DESCRIPTION, ENDBDataType.Varchar, 16))
		{}


		/// <summary>
		/// Indexes PageID, the column the register list filters on when it loads the registers for
		/// one page.
		/// </summary>
		protected override void CreateIndices(IEDBConnection pDB)
		{
			pDB.CreateIndex(TABLE_NAME, PAGE_ID);
		}
	}
}
