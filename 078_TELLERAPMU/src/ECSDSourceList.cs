/*
 * Keeps the SD source slots of a page and fills them from that page's SDSource rows, matching each
 * row to the slot whose Index equals its SetNumber.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECSDSourceList : ECPersistedList<IESDSource>, IESDSourceList
    {
        #region Methods (alphabetical)
        protected override IEDataTable GetDataTable()
        {
            return new EDSDSource();
        }

        public void GetForPage(int pPageID)
        {
            IEDataTable lTable = GetDataTable();
            // Only an EDSDSource table offers GetForPage, which is why the type is checked before
            // the filtered load.
            if (lTable != null && lTable is EDSDSource)
            {
                (lTable as EDSDSource).GetForPage(pPageID);
                ReadDataTable(lTable, false);
            }
        }

        protected override IESDSource GetItemToLoad(IEDataRecord pDataRow)
        {
            // A row whose SetNumber matches no slot, or is missing (-1), yields null.
            int lIndex = pDataRow.GetIntByName("SetNumber", -1);
            foreach (IESDSource lItem in this)
                if (lItem.Index == lIndex)
                    return lItem;
            return null;
        }
        #endregion
    }
}
