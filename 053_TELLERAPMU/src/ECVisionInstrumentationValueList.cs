/*
 * Loads the instrumentation values for one page and matches each returned database row to an item
 * already in the list by its index number.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECVisionInstrumentationValueList : ECPersistedList<IEVisionInstrumentationValue>, IEVisionInstrumentationValueList
    {
        public ECVisionInstrumentationValueList(IEDBConnection pDB) : base(pDB, "VisionInstrumentationValue") { }

        protected override IEVisionInstrumentationValue GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the item whose Index equals the row's IndexNumber, or null when none
            // matches.
            return this.FirstOrDefault(pItem => pItem.Index == (Mapping.GetValue<Int32>(pDataRow, "IndexNumber", -1)));
        }

        public void GetForPage(Int32 pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new String[]{"PageID"}, new Object[]{pPageID}), false); 
        }
    }
}
