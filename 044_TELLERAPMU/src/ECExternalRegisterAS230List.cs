/*
 * Holds the external registers of a page. GetForPage selects ExternalRegisterAS230 rows by page
 * ID. GetItemToLoad matches each row to the entry with the same Set and Index, or returns null
 * when no entry matches.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Implements the <see cref="IEExternalRegisterAS230List"/> interface
  /// </summary>
  internal class ECExternalRegisterAS230List : ECPersistedList<IEExternalRegisterAS230>, IEExternalRegisterAS230List
  {
    /// <remarks/>
    public ECExternalRegisterAS230List(IEDBConnection pDB) : base(pDB, EDExternalRegisterAS230.TABLE_NAME)
    {
    }
    
    /// <remarks/>
    protected override IEExternalRegisterAS230 GetItemToLoad(IEDBResult pDataRow)
    {
      // A missing column reads as -1.
      return this.FirstOrDefault(pItem => pItem.Set == Mapping.GetValue(pDataRow, EDExternalRegisterAS230.SET_NUMBER, -1) &&
                                          pItem.Index == Mapping.GetValue(pDataRow, EDExternalRegisterAS230.INDEX_NUMBER, -1));
    }

    /// <remarks/>
    public void GetForPage(int pPageID)
    {
      LoadData(Mapping.GetDataWithFilter(DB, new[] {EDExternalRegisterAS230.PAGE_ID}, new object[] {pPageID}), false);
    }
  }
}
