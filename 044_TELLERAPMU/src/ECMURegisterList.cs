/*
 * Loads a page's registers and matches each incoming record to an existing item with the same
 * index number, returning null when none matches. GetForPage queries one page's rows and hands
 * them to ReadDataTable.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMURegisterList : ECPersistedList<IEMURegister>, IEMURegisterList
    {
        protected override IEMURegister GetItemToLoad(IEDataRecord pDataRow)
        {

            
            int index = pDataRow.GetIntByName("IndexNumber", -1);
            
            foreach (IEMURegister v in this)
            {
                if (v.Index == index)
                    return v;
            
            }

            return(null);

        }


        public void GetForPage(int pPageID)
        {
            EDMURegister data = new EDMURegister();
            data.GetForPage(pPageID);
            ReadDataTable(data, false);
        
        }

    }
}
