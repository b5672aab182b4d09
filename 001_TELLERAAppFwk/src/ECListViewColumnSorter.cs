using System.Windows.Forms;
using System.Collections;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Sorts ListView items by the text of one subitem column, compared case-insensitively.
    /// </summary>
    public class ECListViewColumnSorter : IComparer
    {
        private int FColumnToSort;
        private SortOrder FOrderOfSort;
        private readonly CaseInsensitiveComparer FObjectCompare;

        public ECListViewColumnSorter()
        {
            // Initialize the column to '0'
            FColumnToSort = 0;
            // Initialize the sort order to 'none'
            FOrderOfSort = SortOrder.None;
            // Initialize the CaseInsensitiveComparer object
            FObjectCompare = new CaseInsensitiveComparer();
        }

        // First we need to compare the items
        public int Compare(object pItem1, object pItem2)
        {
            // Cast the objects to be compared to ListViewItem objects
            ListViewItem lListViewX = (ListViewItem)pItem1;
            ListViewItem lListViewY = (ListViewItem)pItem2;

            // SortColumn must be a valid subitem index for every item or the indexer throws; text
            // comparison puts "10" before "9".
            int lCompareResult = FObjectCompare.Compare(lListViewX.SubItems[FColumnToSort].Text,
                                      lListViewY.SubItems[FColumnToSort].Text);
            if (FOrderOfSort == SortOrder.Ascending)
            {
                return lCompareResult;
            }
            else if (FOrderOfSort == SortOrder.Descending)
            {
                return (-lCompareResult);
            }
            else
            {
                // With SortOrder.None every pair compares equal, so no ordering is imposed.
                return 0;
            }
        }

        #region Properties
        // Then we can get and set the sort column and order
        public int SortColumn { get { return FColumnToSort; } set { FColumnToSort = value; } }

        public SortOrder Order { get { return FOrderOfSort; } set { FOrderOfSort = value; } }
        #endregion
    }
}
