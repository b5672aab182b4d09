using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a report row
    /// </summary> 
    internal class ECReportRow : ECBase, IEReportRow
    {
        #region private fields
        private readonly IEReportTable FTable;
        private readonly IEReportTextList FCells = EGScheme.Factory.NewReportTextList();
        #endregion

        /// <summary>
        /// This function constructs an <see cref="ECReportRow"/> instance.
        /// </summary>
        /// <param name="pTable">This parameter specifies the table.</param>
        public ECReportRow(IEReportTable pTable)
        {
            // A row starts with one empty cell per column, each using that column's justification.
            foreach (IEReportColumn pColumn in pTable.Columns)
            {
                FCells.Add(EGScheme.Factory.NewReportText("", pColumn.Justification));
            }
            // The row follows later column additions or removals on its table through this event.
            pTable.OnColumnCountChanged += DoColumnCountChanged;
            FTable = pTable;
        }

        private void DoColumnCountChanged(int pColumnCount)
        {
            // Surplus cells are removed from the end, so cells keep their column positions.
            while (pColumnCount < FCells.Count)
                FCells.RemoveAt(FCells.Count - 1);
            while (pColumnCount > FCells.Count)
            {
                int lIndex = FCells.Count;
                // New cells take the justification of the column at their index, which must
                // already exist in the table.
                FCells.Add(EGScheme.Factory.NewReportText("", FTable.Columns[lIndex].Justification));
            }
        }

        /// <summary>
        /// Called by ECBase for debugging
        /// </summary>
        /// <param name="pNode">The parent node of the debug XML</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // Print out most of the bits of interest
            AddDebugData(pNode, "Cells", FCells);
            AddDebugData(pNode, "Table", FTable);
        }

        #region IEReportRow implementation

        /// <summary>
        /// This property gets the cell at the specified position.
        /// </summary>
        /// <param name="pIndex">This parameter specifies the cell index.</param>
        public IEReportText this[int pIndex]
        {
            get
            {
                // Out-of-range indexes raise the application's own error rather than the list's.
                if ((pIndex < 0) || (pIndex > FCells.Count - 1))
                    throw EGFwk.Factory.NewException(ELSchemeManager.ReportRowCellIndexOutOfRangeError);
                return FCells[pIndex] as ECReportText;
            }
        }

        /// <summary>
        /// This property gets the cells.
        /// </summary>
        public IEReportText[] Cells
        {
            get
            {
                // A copy is returned, so callers cannot change the cell list through the array.
                IEReportText[] lCells = new IEReportText[FCells.Count];
                for (int i = 0; i < FCells.Count; i++)
                {
                    lCells[i] = FCells[i];
                }
                return lCells;
            }
        }

        #endregion
    }
}
