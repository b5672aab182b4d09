/*
 * Holds the TOU sources of a page and loads them from the TOUSource table, filtered by page ID.
 * Rows are matched to items already in the list by set number rather than creating new ones.
 * AsArray exposes the loaded values in list order as ENA1120TOUSources values.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Implements a list of <see cref="ECTOUSource">TOU Sources</see>.
    /// </summary>
    internal class ECTOUSourceList : ECPersistedList<IETOUSource>, IETOUSourceList
    {
        public ECTOUSourceList(IEDBConnection pDB)
            : base(pDB, EDTOUSource.TABLE_NAME)
        { }

        protected override IETOUSource GetItemToLoad(IEDBResult pDataRow)
        {
            // Picks the existing source whose Index equals the row's SET_NUMBER (-1 if absent);
            // yields null when no item matches.
            return this.FirstOrDefault(pSource => pSource.Index == Mapping.GetValue<int>(pDataRow, EDTOUSource.SET_NUMBER, -1));
        }

        #region Methods

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDTOUSource.PAGE_ID }, new object[] { pPageID }), false);
        }

        #endregion

        #region Properties

        public ENA1120TOUSources[] AsArray
        {
            get
            {
                var lArray = new ENA1120TOUSources[Count];
                for(int lIndex = 0; lIndex < Count; lIndex++)
                    lArray[lIndex] = (ENA1120TOUSources) this[lIndex].TOUSourceItem.Value;
                return lArray;
            }
        }

        #endregion
    }
}
