/*
 * Loads the A1120 external registers saved for one page and matches each row to an item already in
 * the list that has the same set and index.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	sealed class ECExternalRegisterA1120List : ECPersistedList<IEExternalRegisterA1120>, IEExternalRegisterA1120List
	{
		public ECExternalRegisterA1120List(IEDBConnection pDB)
			: base(pDB, "ExternalRegisterA1120")
		{}


		/// <summary>
		/// Returns null when no held item matches. The row's SetNumber and IndexNumber are read
		/// again for each item compared.
		/// </summary>
		protected override IEExternalRegisterA1120 GetItemToLoad(IEDBResult pDataRow)
		{
			return this.FirstOrDefault(pItem => pItem.Set == Mapping.GetValue(pDataRow, "SetNumber", -1) && pItem.Index == Mapping.GetValue(pDataRow, "IndexNumber", -1));
		}


		public void GetForPage(int pPageID)
		{
			LoadData(Mapping.GetDataWithFilter(DB, new string[] { "PageID" }, new object[] { pPageID }), false);
		}
	}
}
