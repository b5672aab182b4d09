/*
 * Loads the AMI historical billing rows stored for one page into the items already held in this
 * list.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECHistoricalBillingDataAMIList : ECPersistedList<IEHistoricalBillingDataAMI>, IEHistoricalBillingDataAMIList
    {
        public ECHistoricalBillingDataAMIList(IEDBConnection pDB)
            : base(pDB, EDHistoricalBillingDataAMI.TABLE_NAME)
        {
        }

        protected override IEHistoricalBillingDataAMI GetItemToLoad(IEDBResult pDataRow)
        {
            // Each row is matched to an existing item by set number, so loading fills items that
            // were built beforehand. A row whose set number matches no item gives null, and a
            // missing set number is read as -1.
            return this.FirstOrDefault(pItem => pItem.HistoricalSetIndex == Mapping.GetValue<int>(pDataRow, EDHistoricalBillingDataAMI.HISTORICAL_SET_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new String[] { EDHistoricalBillingDataAMI.PAGE_ID }, new Object[] { pPageID }), false);
        }
    }
}
