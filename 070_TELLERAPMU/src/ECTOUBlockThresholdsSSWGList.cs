using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The rows of one page, at most one item per TOU number once matched on load.
    /// </summary>
    public class ECTOUBlockThresholdsSSWGList : ECPersistedList<IETOUBlockThresholdsSSWG>, IETOUBlockThresholdsSSWGList
    {
        #region Constructor
        /// <summary>
        /// Основной конструктор
        /// </summary>
        /// <param name="pDB"></param>
        public ECTOUBlockThresholdsSSWGList(IEDBConnection pDB)
            : base(pDB, EDTOUBlockThresholdsSSWG.TABLE_NAME)
        {
        }

        /// <summary>
        /// Rows are matched to existing items by TOU number alone. A row whose TOU is not in the
        /// list gives null, and the base class handles that case.
        /// </summary>
        protected override IETOUBlockThresholdsSSWG GetItemToLoad(IEDBResult pDataRow)
        {
            //Если в списке есть Element с тем же номером TOU, возвращается ссылка на него, иначе возвращается NULL
            return this.FirstOrDefault(pItem => pItem.TOU == Mapping.GetValue(pDataRow, EDTOUBlockThresholdsSSWG.TOU_NUMBER, -1));
        }

        /// <summary>
        /// Loads the rows for one page and energy type; the false flag goes to LoadData unchanged.
        /// </summary>
        public void GetForEnergyType(int pPageID, int pEnergyType)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new string[2] { EDTOUBlockThresholdsSSWG.PAGE_ID, EDTOUBlockThresholdsSSWG.ENERGY_TYPE }, new object[2] { pPageID, pEnergyType }), false);
        }
        #endregion

    }
}
