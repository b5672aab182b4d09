/*
 * Keeps the MD source entries of a page as a persisted list. Stored rows are loaded by page ID and
 * matched to entries by set number. The list can also be exported as an array of ENA1120MDSources
 * values.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECMDSourceList : ECPersistedList<IEMDSource>, IEMDSourceList
    {
        public ECMDSourceList(IEDBConnection pDB)
            : base(pDB, EDMDSource.TABLE_NAME)
        {
        }

        protected override IEMDSource GetItemToLoad(IEDBResult pDataRow)
        {
            // A row is applied to the entry whose Index equals its SetNumber, and to nothing if no
            // entry matches.
            return Enumerable.FirstOrDefault<IEMDSource>(this, pRegister => pRegister.Index == base.Mapping.GetValue<int>(pDataRow, EDMDSource.SET_NUMBER, -1));
        }

        public void GetForPage(int pPageID)
        {
            base.LoadData(base.Mapping.GetDataWithFilter(base.DB, new string[] { EDMDSource.PAGE_ID }, new Object[] { pPageID }), false);
        }

        public ENA1120MDSources[] AsArray
        {
            get
            {
                ENA1120MDSources[] returnValue = new ENA1120MDSources[this.Count];

                for (int i = 0; i < this.Count; i++)
                {
                    // Each raw byte is cast to the enum in list order, so the array position
                    // follows the list position and not Index.
                    returnValue[i] = (ENA1120MDSources)this[i].MDSourceItem.Value;
                }

                return returnValue;
            }
        }
    }
}
