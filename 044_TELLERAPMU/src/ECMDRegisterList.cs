/*
 * Holds the MD registers of a page and loads them from MDRegister rows filtered by page ID. Each
 * row goes to the register already in the list whose set index and record index both match.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Summary description for ECMDRegisterList.
    /// </summary>
    internal class ECMDRegisterList : ECPersistedList<IEMDRegister>, IEMDRegisterList
    {
        #region Life Cycle

        public ECMDRegisterList(IEDBConnection pDB) : base(pDB, EDMDRegister.TABLE_NAME)
        {
        }
        #endregion

        #region ECPersistedList Implementation

        protected override IEMDRegister GetItemToLoad(IEDBResult pDataRow)
        {
            int setIndex = Mapping.GetValue<int>(pDataRow, EDMDRegister.SET_INDEX_NUMBER, -1);
            int recordIndex = Mapping.GetValue<int>(pDataRow, EDMDRegister.RECORD_INDEX_NUMBER, -1);
            // Both indices must match. FirstOrDefault gives null when no register has the pair,
            // for example a row for set 1, record 0 when the list only holds set 0.
            return Enumerable.FirstOrDefault<IEMDRegister>(this,
                                                           (pItem => pItem.SetIndex == setIndex && pItem.RecordIndex == recordIndex));
        }
        #endregion

        #region Data Methods

        public void GetForPage(int pPageID)
        {
            LoadData(Mapping.GetDataWithFilter(DB, new[] { EDMDRegister.PAGE_ID }, new object[] { pPageID }), false);
        }

        #endregion
    }
}
