/*
 * Loads the rate label rows for one page and energy type into items that already exist in this
 * list. Each row is matched to the item with the same rate label index.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;
 
 

namespace TELLERA.PMU
{
    internal class ECRateLabelsList : ECPersistedList<IERateLabel>, IERateLabelsList
    {

        public ECRateLabelsList(IEDBConnection pDB)
            : base(pDB, EDRateLabels.TABLE_NAME) 
        {        
        }
 

        protected override IERateLabel GetItemToLoad(IEDBResult pDataRow)
        {
             // Returns null when no item has the row's index. A missing index column gives -1,
             // which also matches no normal item.
             return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue<int>(pDataRow, EDRateLabels.RATE_LABEL_INDEX, -1));
         }

        #region IERateLabelsList Members

 
        public void GetForPage(int pPageID, int pEnergyType)
        {
           // Filters on both page and energy type, so labels of other energy types on the same
           // page are not touched.
           LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDRateLabels.PAGE_ID, EDRateLabels.ENERGY_TYPE }, new object[] { pPageID, pEnergyType }), false);
        }

        #endregion
    }
}
