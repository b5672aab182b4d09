/*
 * Loads the SD source rows for one page into items that already exist in this list. Each row is
 * matched to the item with the same set number.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;
 
 
 
namespace TELLERA.PMU
{
    internal class ECSDSourceList : ECPersistedList<IESDSource>, IESDSourceList
    {

        public ECSDSourceList(IEDBConnection pDB)
            : base(pDB, EDSDSource.TABLE_NAME) 
        {
          
        }


        protected override IESDSource GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns null when no item has the row's set number, including the -1 given for a
            // missing column.
            return this.FirstOrDefault(pRegister => pRegister.Index == Mapping.GetValue<int>(pDataRow, EDSDSource.SET_NUMBER, -1));
        }

        #region IESDSourceList Members

 
        public void GetForPage(int pPageID)
        {
           LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSDSource.PAGE_ID }, new object[] { pPageID }), false);
        }

        #endregion
    }
}
