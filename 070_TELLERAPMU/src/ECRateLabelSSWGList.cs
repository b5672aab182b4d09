/*
 * Loads the rate labels of one page and energy type into items already in the list, matching each
 * row to an item by its rate label index.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>List of IERateLabelSSWG</summary>
    internal class ECRateLabelSSWGList : ECPersistedList<IERateLabelSSWG>, IERateLabelSSWGList
    {
        public ECRateLabelSSWGList(IEDBConnection pDB) : base(pDB, EDRateLabelSSWG.TABLE_NAME)
        {
        }

        protected override IERateLabelSSWG GetItemToLoad(IEDBResult pDataRow)
        {
            // Only the index is compared; GetForPage already limits the rows to one energy type.
            return this.FirstOrDefault(pItem => pItem.Index == Mapping.GetValue(pDataRow, EDRateLabelSSWG.RATE_LABEL_INDEX, -1));
        }

        public void GetForPage(int pPageID, int pEnergyType)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDRateLabelSSWG.PAGE_ID, EDRateLabelSSWG.ENERGY_TYPE }, pPageID, pEnergyType), false);
        }
    }
}
