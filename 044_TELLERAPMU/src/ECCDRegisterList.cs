/*
 * Holds the coincident demand registers of a page. GetForPage filters CDRegister rows by page ID
 * and passes them to LoadData. For each row, GetItemToLoad returns the entry whose set and record
 * index match that row, or null.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Maintains a list of <see cref="TELLERA.PMU.ECCDRegister"/> registers. Made within <see cref="TELLERA.PMU.ECSetCurrentValuesA1700"/>
  /// </summary>
  /// <seealso cref="TELLERA.AppFwk.ECPersistedList{TELLERA.PMU.IECDRegister}" />
  /// <seealso cref="TELLERA.PMU.IECDRegisterList" />
  internal class ECCDRegisterList : ECPersistedList<IECDRegister>, IECDRegisterList
  {
    /// <remarks/>
    public ECCDRegisterList(IEDBConnection pDB) : base(pDB, EDCDRegister.TABLE_NAME)
    {
    }

    /// <remarks/>
    protected override IECDRegister GetItemToLoad(IEDBResult pDataRow)
    {
      // Both columns fall back to -1, and the lambda reads them again for each entry it tests.
      return this.FirstOrDefault(pItem => pItem.SetIndex == Mapping.GetValue(pDataRow, EDCDRegister.SET_INDEX_NUMBER, -1) &&
                                          pItem.RecordIndex == Mapping.GetValue(pDataRow, EDCDRegister.RECORD_INDEX_NUMBER, -1));
    }

    /// <remarks/>
    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new[] {EDCDRegister.PAGE_ID}, new object[] {pPageID}), false);
    }
  }
}
