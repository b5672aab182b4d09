/*
 * Loads the changeover dates of one page from the PPMChangeoverDate table into items that already
 * exist in the list, matching each row to an item by set number.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECPPMChangeoverDateList : ECPersistedList<IEPPMChangeoverDate>, IEPPMChangeoverDateList
    {
        public ECPPMChangeoverDateList(IEDBConnection pDB)
            : base(pDB, EDPPMChangeoverDate.TABLE_NAME)
        {
        }

        protected override IEPPMChangeoverDate GetItemToLoad(IEDBResult pDataRow)
        {
            // Picks the existing item whose Index equals the row's SetNumber, with -1 used when
            // that value is missing; FirstOrDefault gives null when nothing matches.
            return this.FirstOrDefault(pDate => pDate.Index == Mapping.GetValue<int>(pDataRow, EDPPMChangeoverDate.SET_NUMBER, -1));
        }

        /// <summary>
        /// Retrieve data from database that matches the given filters.
        /// </summary>
        /// <param name="pPageID">Reference to a page</param>
        public void GetForPage(int pPageID)
        {
            // Rows are filtered by PageID only.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDPPMChangeoverDate.PAGE_ID }, new object[] { pPageID }), false);
        }
    }
}
