/*
 * Loads the block-tariff settings of one page. Each database row is matched to an item already in
 * the list that has the same energy type.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECEnergyBlockTariffConfigurationList : ECPersistedList<IEEnergyBlockTariffConfiguration>, IEEnergyBlockTariffConfigurationList
    {
        public ECEnergyBlockTariffConfigurationList(IEDBConnection pDB): base(pDB, "EnergyBlockTariffConfiguration")
        {}

        protected override IEEnergyBlockTariffConfiguration GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns the first item whose energy type equals the row's EnergyType, with -1 as the
            // fallback, or null when none matches.
            return this.FirstOrDefault(pItem => pItem.EnergyType == Mapping.GetValue<int>(pDataRow, "EnergyType", -1));
        }

        public void GetForPage(int pPageID)
        {
            // Only rows whose PageID equals pPageID are read.
            LoadData(Mapping.GetDataWithFilter(DB, new string[] { "PageID" }, new object[] { pPageID }), false);
        }
    }
}
