/*
 * Holds the CMD registers of a page and loads them from CMDRegister rows filtered by page ID. Each
 * row is handed to the register already in the list that has the same index number.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECCMDRegisterList.
    /// </summary>
    internal class ECCMDRegisterList : ECPersistedList<IECMDRegister>, IECMDRegisterList
    {
        #region Life Cycle

        public ECCMDRegisterList(IEDBConnection pDB) : base(pDB, EDCMDRegister.TABLE_NAME)
        {
        }

        #endregion

        #region ECPersistedList Implementation

        protected override IECMDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            int index = Mapping.GetValue<int>(pDataRow, EDCMDRegister.INDEX_NUMBER, -1);
            // Returns null when no register already in the list has that index. A row without an
            // index number is read as -1.
            return Enumerable.FirstOrDefault<IECMDRegister>(this, (pItem => pItem.Index == index));
        }

        #endregion

        #region Data Methods

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new[] { EDCMDRegister.PAGE_ID }, new object[] { pPageID }), false);
        }
        #endregion
    }
}
