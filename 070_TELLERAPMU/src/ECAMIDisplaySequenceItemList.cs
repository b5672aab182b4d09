/*
 * Persisted list of DisplaySequenceItem records that loads one page's rows and matches each row to
 * an existing item by index number.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECAMIDisplaySequenceItemList : ECPersistedList<IEAMIDisplaySequenceItem>, IEAMIDisplaySequenceItemList
    {
        public ECAMIDisplaySequenceItemList(IEDBConnection pDB)
            : base(pDB, EDAMIDisplaySequenceItem.TABLE_NAME)
        {
        }

        protected override IEAMIDisplaySequenceItem GetItemToLoad(IEDBResult pDataRow)
        {
            // Gives null if no item has that Index; a row with no IndexNumber value reads as -1.
            return this.FirstOrDefault(pItem => pItem.Index == this.Mapping.GetValue<int>(pDataRow, EDAMIDisplaySequenceItem.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDAMIDisplaySequenceItem.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
