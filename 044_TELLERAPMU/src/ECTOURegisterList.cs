/*
 * Collection of TOU registers, loaded by page and matched to existing entries by index.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECTOURegisterList : ECPersistedList<IETOURegister>, IETOURegisterList
    {
        public ECTOURegisterList(IEDBConnection pDB) : base(pDB, EDTOURegister.TABLE_NAME) { }

        protected override IETOURegister GetItemToLoad(IEDBResult pDataRow)
        {
            // Gives null when no entry shares the row's IndexNumber; with duplicates, the first
            // entry wins.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDTOURegister.INDEX_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            // Only rows whose PageID equals pPageID are read into the list.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDTOURegister.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
