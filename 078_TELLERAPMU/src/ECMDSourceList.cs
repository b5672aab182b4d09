/*
 * Keeps the MD source slots of a page and fills them from the MDSource rows for that page,
 * matching each row to a slot by SetNumber.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECMDSourceList : ECPersistedList<IEMDSource>, IEMDSourceList
    {
        #region Methods (alphabetical)
        protected override IEDataTable GetDataTable()
        {
            return new EDMDSource();
        }

        public void GetForPage(int pPageID)
        {
            IEDataTable lTable = GetDataTable();
            // Only an EDMDSource table offers GetForPage, which is why the type is checked before
            // the filtered load into the existing items.
            if (lTable != null && lTable is EDMDSource)
            {
                (lTable as EDMDSource).GetForPage(pPageID);
                ReadDataTable(lTable, false);
            }
        }

        protected override IEMDSource GetItemToLoad(IEDataRecord pDataRow)
        {
            // A row is applied to the slot whose Index equals its SetNumber; a row with no such
            // slot, or with no SetNumber (-1), yields null.
            int lIndex = pDataRow.GetIntByName("SetNumber", -1);
            foreach (IEMDSource lItem in this)
                if (lItem.Index == lIndex)
                    return lItem;
            return null;
        }
        #endregion

        #region Properties
        public ENA1120MDSources[] AsArray
        {
            get
            {
                // Casts each byte straight to ENA1120MDSources in list order; a value that no enum
                // member names is kept as it is by the cast.
                ENA1120MDSources[] lArray = new ENA1120MDSources[Count];
                for (int i = 0; i < Count; i++)
                    lArray[i] = (ENA1120MDSources)this[i].MDSourceItem.Value;
                return lArray;
            }
        }
        #endregion
    }
}
