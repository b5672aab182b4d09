/*
 * Loads, orders and saves the display items of one sequence. GetForSequence fills the list from
 * DisplayItemA1700 rows and sorts them by DisplayOrder. GetItemToLoad builds each item from its
 * row's ItemType. Save renumbers the items before persisting them.
 */
using TELLERA.Base;

namespace TELLERA.PMU {
	internal class ECA1700DisplayItemList: ECPersistedList<IEA1700DisplayItem>, IEA1700DisplayItemList {
		private IEA1700DisplaySequence FSequence;
		public ECA1700DisplayItemList(IEA1700DisplaySequence pSequence) {
			FSequence = pSequence;
		}
		protected override IEDataTable GetDataTable() {
			return new EDA1700DisplayItem();
		}
		public void GetForSequence(int pSequenceID) {
			IEDataTable lTable = GetDataTable();
			if (lTable != null && lTable is EDA1700DisplayItem) {
				(lTable as EDA1700DisplayItem).GetForSequence(pSequenceID);
				ReadDataTable(lTable,true);
			}
			Sort(new ECA1700DisplayItemSorter("DisplayOrder"));
		}
		public override void Save() {
            // The non-deleted items are renumbered 0, 1, 2… in their current list order. For
            // example, after the second of three items is deleted, the remaining two get 0 and 1.
            int i = 0;
            foreach (IEA1700DisplayItem item in NonDeletedItems)
            {
                item.DisplayOrder = i++;
            }
			base.Save();
		}
		/// <summary>
		/// ItemType defaults to 0 when missing. The item comes from EGTariff.Manager for the owning
		/// sequence, and this method adds it to the list itself.
		/// </summary>
		protected override IEA1700DisplayItem GetItemToLoad(IEDataRecord pDataRow) {
			ENA1700DisplayItem lItemType = (ENA1700DisplayItem)(ushort)pDataRow.GetIntByName("ItemType",0);
			IEA1700DisplayItem lResult = EGTariff.Manager.GetA1700DisplayItem(FSequence,lItemType);
			Add(lResult);
			return lResult;
		}
	}
}
