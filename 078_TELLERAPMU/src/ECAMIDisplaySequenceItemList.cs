/*
 * Fills a list of display sequence items from the DisplaySequenceItem rows for one page, using
 * each row's IndexNumber to find an item already in the list.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
  internal class ECAMIDisplaySequenceItemList : ECPersistedList<IEAMIDisplaySequenceItem>, IEAMIDisplaySequenceItemList
  {
    protected override IEAMIDisplaySequenceItem GetItemToLoad(IEDataRecord pDataRow)
    {
      // A row with no IndexNumber gives -1, which matches only an item whose Index is -1.
      int lIndex = pDataRow.GetIntByName("IndexNumber", -1);

      foreach (IEAMIDisplaySequenceItem lSeqItem in this)
        if(lSeqItem.Index == lIndex)
          return lSeqItem;

      // When no item has a matching Index, the result is null.
      return null;
    }
    public void GetForPage(int pPageID)
    {
      EDAMIDisplaySequenceItem lTable = new EDAMIDisplaySequenceItem();
      lTable.GetForPage(pPageID);
      ReadDataTable(lTable, false);
    }
  }
}
