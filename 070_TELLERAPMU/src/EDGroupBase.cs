using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
	/// <summary>
	/// EDGroupBase is the base class for all EDGroupXX tables.
	/// </summary>
	public abstract class EDGroupBase : ECDBTable {
		
		#region Public Constants
		
		public const string GROUP_ID     = "GroupID";
		public const string PAGE_ID      = "PageID";
		public const string IS_INCLUDED  = "IsIncluded";
		
		#endregion
		
		/// <summary>
		/// Initialises a new instance of the EDGroupXX class.
		/// </summary>
		/// <param name="pSchemaVersion">The version number of the table.</param>
		/// <param name="pState">The action to perform on the table.</param>
		protected EDGroupBase(string pTableName, int pSchemaVersion, ENDBTableState pState,
		                      IEnumerable<IEDBColumn> pColumns)
		: base(pTableName, true, pSchemaVersion, pState, BuildColumnList(pTableName, pColumns)) {
		}

		protected EDGroupBase(string pTableName, int pSchemaVersion, ENDBTableState pState, params IEDBColumn[] pColumns)
		: this(pTableName, pSchemaVersion, pState, (IEnumerable<IEDBColumn>)pColumns) {
		}
		
		private static IEDBColumn[] BuildColumnList(string pTableName, IEnumerable<IEDBColumn> pColumns) {
			List<IEDBColumn> newColumns = new List<IEDBColumn>();
			// A null column list is allowed and gives a table with only the three shared columns.
			if (pColumns != null) {
				newColumns.AddRange(pColumns);
			}
			// Add schema specific columns: primary and foreign key hierarchy.
			newColumns.Add(EGFwk.Factory.NewDBColumn(pTableName, GROUP_ID,     ENDBDataType.Integer,  true,  false));
			newColumns.Add(EGFwk.Factory.NewDBColumn(pTableName, PAGE_ID,      ENDBDataType.Integer,  false, false));

			// Add a bit type column for definition.
			newColumns.Add(EGFwk.Factory.NewDBColumn(pTableName, IS_INCLUDED,  ENDBDataType.Boolean,      false, false));
			
			return newColumns.ToArray();
		}
		
		/// <summary>
		/// Creates indexes on columns of the table.
		/// </summary>
		/// <param name="pDB">The database.</param>
		protected override void CreateIndices(IEDBConnection pDB) {
			// PageID is indexed because it is not the key column and group rows are looked up by
			// page.
			pDB.CreateIndex(base.Name, PAGE_ID);
		}
	}
}
