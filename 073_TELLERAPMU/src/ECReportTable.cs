using System;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using System.Drawing;
using System.Linq;
namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a multi-column report table object.
    /// </summary>
    internal class ECReportTable : ECBase, IEReportTable
    {
        private readonly IEReportColumnList FColumns = EGScheme.Factory.NewReportColumnList();
        private readonly IEReportRowList FRows = EGScheme.Factory.NewReportRowList();
        private readonly bool FShowGrid;
        private float FPadding = 5.0f;
        private bool FFullWidth;
        /// <summary>
        /// Column count changed event.
        /// </summary>
        public event EHReportColumnCountChanged OnColumnCountChanged;

        /// <summary>
        /// Creates and initialises a new instance of the ECReportTable class.
        /// </summary>
        /// <param name="pShowGrid">Whether to show the grid lines.</param>
        /// <param name="pFullWidth">Whether to display full-width cells.</param>
        public ECReportTable(bool pShowGrid, bool pFullWidth)
        {
            FShowGrid = pShowGrid;
            FFullWidth = pFullWidth;
        }

        /// <summary>
        /// Creates and initialises a new instance of the ECReportTable class.
        /// </summary>
        /// <param name="pInitialRowCount">Initial row count.  Used with subclasses.  Allows settings to be put in table in code, which</param>
        /// <param name="pShowGrid">Whether to show the grid lines.</param>
        /// <param name="pFullWidth">Whether to display full-width cells.</param>
        public ECReportTable(int pInitialRowCount, bool pShowGrid, bool pFullWidth)
            : this(pShowGrid, pFullWidth)
        {
            for (int I = 0; I < pInitialRowCount; I++)
            {
                AddRow();
            }
        }

        private Font GetTitleFont(float pScale)
        {
            return new Font("Arial", 10 * pScale, FontStyle.Bold);
        }

        private Font GetDataFont(float pScale)
        {
            return new Font("Arial", 10 * pScale);
        }

        /// <summary>
        /// Width a column needs at the given scale: the widest of its data cells and, when any
        /// column has a title, its own title. Every row must have a cell at pColumn, or the indexer
        /// on the row is asked for a cell it lacks.
        /// </summary>
        private float GetMinColWidth(Graphics pGraphics, int pColumn, float pScale)
        {
            float W = 0.0f;
            if (HasColumnHeaders)
            {
                using (Font TF = GetTitleFont(pScale)) { W = pGraphics.MeasureString(Columns[pColumn].Title, TF).Width; }
            }
            // The header width is always included in the Max, even as zero, so an empty row list
            // still gives a value rather than throwing on an empty sequence.
            using (Font DF = GetDataFont(pScale))
            {
                return Rows.Select(pRow => pGraphics.MeasureString(pRow[pColumn].Value, DF).Width)
                     .Concat(new float[] { W })
                     .Max();
            }
        }

        /// <summary>
        /// Override to add additional content in debug output.
        /// </summary>
        /// <param name="pNode">XML document node.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Columns", FColumns);
            AddDebugData(pNode, "Rows", FRows);
            AddDebugData(pNode, "ShowGrid", FShowGrid);
            AddDebugData(pNode, "Padding", FPadding);
            AddDebugData(pNode, "FullWidth", FFullWidth);
        }

        /// <summary>
        /// Add a column to the report table column list.
        /// </summary>
        /// <param name="pTitle">Title for the table column.  Can be blank.</param>
        /// <returns>The new column object created in the report table.</returns>
        public IEReportColumn AddColumn(string pTitle)
        {
            IEReportColumn X = EGScheme.Factory.NewReportColumn(pTitle);
            FColumns.Add(X);
            if (OnColumnCountChanged != null)
            {
                OnColumnCountChanged(FColumns.Count);
            }
            return X;
        }

        /// <summary>
        /// Add a column to the report table column list.
        /// </summary>
        /// <param name="pTitle">Title for the table column.  Can be blank.</param>
        /// <param name="pJustification">Column justification.</param>
        /// <returns>The new column object created in the report table.</returns>
        public IEReportColumn AddColumn(string pTitle, ENReportTextJustification pJustification)
        {
            IEReportColumn X = EGScheme.Factory.NewReportColumn(pTitle, pJustification);
            FColumns.Add(X);
            if (OnColumnCountChanged != null)
            {
                OnColumnCountChanged(FColumns.Count);
            }
            return X;
        }

        /// <summary>
        /// Add a default row to the report table.
        /// </summary>
        /// <returns>The new row object created in the report table.</returns>
        public IEReportRow AddRow()
        {
            IEReportRow X = EGScheme.Factory.NewReportRow(this);
            FRows.Add(X);
            return X;
        }

        /// <summary>
        /// Gets the maximum number of items a single report entry may have, given where it appears.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <returns>An integer representing the maximum number of columns.</returns>
        public int GetMaximumItemsPerLine(int pLevel)
        {
            // A table nested at level 2 with 3 columns needs 5 CSV cells: 2 blank indent cells
            // plus one per column.
            return pLevel + Columns.Length;
        }

        /// <summary>
        /// Write this to a document.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <param name="pDocument">Document to write to.</param>
        /// <param name="pGraphics">Graphics to output to.</param>
        public void WriteToDocument(int pLevel, IEReportDocument pDocument, Graphics pGraphics)
        {
            // Headers are written only if at least one column has a non-blank title, so a table of
            // untitled columns prints data rows only.
            if (HasColumnHeaders)
            {
                ENReportLineType T = ENReportLineType.TableHeader;
                if (FullWidth) { T = ENReportLineType.FullTableHeader; }
                IEReportLine L = EGScheme.Factory.NewReportLine(pLevel, T);
                IEReportColumn[] Cs = Columns;
                for (int I = 0; I < Cs.Length; I++)
                {
                    // Cells are padded on both sides except the outer edges: the first cell has no
                    // left padding and the last has no right padding, so the table lines up with
                    // text at the same level. With Padding 5 and Scale 2, inner edges get 10
                    // points.
                    float LT = Padding * pDocument.Scale;
                    float RT = Padding * pDocument.Scale;
                    if (I == 0) { LT = 0.0f; }
                    if (I == Cs.Length - 1) { RT = 0.0f; }
                    L.AddCell(EGScheme.Factory.NewReportLineCell(Cs[I].Title, GetMinColWidth(pGraphics, I, pDocument.Scale), GetTitleFont(pDocument.Scale), 0.0f, 0.0f, LT, RT, Cs[I].Justification));
                }
                pDocument.AddLine(L);
            }
            foreach (IEReportRow R in Rows)
            {
                ENReportLineType T = ENReportLineType.TableRow;
                // The settings-table check comes before FullWidth, so a settings table is always
                // written as settings lines even when FullWidth is set.
                if (this is ECReportSettingsTable) { T = ENReportLineType.Setting; } else if (FullWidth) { T = ENReportLineType.FullTableRow; }
                IEReportLine L = EGScheme.Factory.NewReportLine(pLevel, T);
                // Each row is laid out by its own cell count, while widths are measured per column
                // index, so a row with more cells than the table has columns reaches past the
                // column list.
                for (int I = 0; I < R.Cells.Length; I++)
                {
                    float LT = Padding * pDocument.Scale;
                    float RT = Padding * pDocument.Scale;
                    if (I == 0) { LT = 0.0f; }
                    if (I == R.Cells.Length - 1) { RT = 0.0f; }
                    L.AddCell(EGScheme.Factory.NewReportLineCell(R.Cells[I].Value, GetMinColWidth(pGraphics, I, pDocument.Scale), GetDataFont(pDocument.Scale), 0.0f, 0.0f, LT, RT, R.Cells[I].Justification));
                }
                pDocument.AddLine(L);
            }
        }

        /// <summary>
        /// Write this to a CSV file.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <param name="pWriter">StreamWriter to write to.</param>
        /// <param name="pCellCount">Maximum number of cells.</param>
        public void WriteToCSV(int pLevel, StreamWriter pWriter, int pCellCount)
        {
            // Leading blank quoted cells push the table right by its indent level.
            string P = "";
            for (int I = 0; I < pLevel; I++)
            { P += "\"\","; }
            string Q = "";
            // Trailing blank cells pad every line out to pCellCount, so all CSV lines have the
            // same number of fields. With level 1, 2 columns and a count of 5, two blanks are
            // added.
            for (int I = pLevel + Columns.Length; I < pCellCount; I++)
            { Q += ",\"\""; }
            string CRow = "";
            if (HasColumnHeaders)
            {
                foreach (IEReportColumn C in Columns)
                {
                    if (CRow != "") { CRow += ","; }
                    // Values are wrapped in quotes as they stand.
                    CRow += "\"" + C.Title + "\"";
                }
                pWriter.WriteLine(P + CRow + Q);
            }
            foreach (IEReportRow R in Rows)
            {
                CRow = "";
                foreach (IEReportText C in R.Cells)
                {
                    if (CRow != "") { CRow += ","; }
                    CRow += "\"" + (C.Value ?? "").Replace("\"", "\"\"") + "\"";
                }
                pWriter.WriteLine(P + CRow + Q);
            }
        }

        /// <summary>
        /// Write this to an HTML file.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <param name="pWriter">StreamWriter to write to.</param>
        public void WriteToHTML(int pLevel, StreamWriter pWriter)
        {
            pWriter.WriteLine("<TABLE WIDTH=100% BORDER=0 CELLSPACING=2>");
            if (HasColumnHeaders)
            {
                pWriter.WriteLine("<TR>");
                foreach (IEReportColumn C in Columns)
                {
                    string J = "";
                    switch (C.Justification)
                    {
                        case ENReportTextJustification.Centre: J = "ALIGN=\"CENTER\""; break;
                        case ENReportTextJustification.Left: J = "ALIGN=\"LEFT\""; break;
                        case ENReportTextJustification.Right: J = "ALIGN=\"RIGHT\""; break;
                    }
                    pWriter.Write("<TD " + J);
                    // In grid mode the header cell gets a black background with white bold text;
                    // the FONT tag is opened here and closed after the title.
                    if (FShowGrid) { pWriter.Write(" BGCOLOR=\"#000000\"><FONT COLOR=#FFFFFF>"); } else { pWriter.Write(">"); }
                    pWriter.Write("<B>" + C.Title + "</B>");
                    if (FShowGrid) { pWriter.Write("</FONT>"); }
                    pWriter.WriteLine("&nbsp;&nbsp;&nbsp;</TD>");
                }
                pWriter.WriteLine("</TR>");
            }
            foreach (IEReportRow R in Rows)
            {
                pWriter.WriteLine("<TR>");
                foreach (IEReportText I in R.Cells)
                {
                    string J = "";
                    switch (I.Justification)
                    {
                        case ENReportTextJustification.Centre: J = "ALIGN=\"CENTER\""; break;
                        case ENReportTextJustification.Left: J = "ALIGN=\"LEFT\""; break;
                        case ENReportTextJustification.Right: J = "ALIGN=\"RIGHT\""; break;
                    }
                    pWriter.Write("<TD " + J);
                    // In grid mode the opening TD tag is left unclosed so the FONT tag can follow
                    // inside it; the ">" written next closes whichever tag is open. Without the
                    // grid it closes the TD tag instead.
                    if (ShowGrid) { pWriter.Write(" BGCOLOR=#DDDDDD>&nbsp;&nbsp;&nbsp;<FONT COLOR=#000000"); }
                    pWriter.Write(">" + System.Net.WebUtility.HtmlEncode(I.Value));
                    if (ShowGrid) { pWriter.Write("</FONT>"); }
                    pWriter.WriteLine("&nbsp;&nbsp;&nbsp;</TD>");
                }
                pWriter.WriteLine("</TR>");
            }
            pWriter.WriteLine("</TABLE>");
        }

        /// <summary>
        /// Gets the columns in this table.
        /// </summary>
        public IEReportColumn[] Columns
        {
            get
            {
                // A fresh array is built on every call, so callers can't change the column list
                // through it. Callers in loops pay for one copy per access.
                IEReportColumn[] L = new IEReportColumn[FColumns.Count];
                for (int I = 0; I < FColumns.Count; I++)
                {
                    L[I] = FColumns[I];
                }
                return L;
            }
        }

        /// <summary>
        /// Gets a boolean indicating whether there are any column headers.
        /// </summary>
        public bool HasColumnHeaders => Columns.Any(pColumn => pColumn.Title != "");

        /// <summary>
        /// Gets the number of rows in this table.
        /// </summary>
        public int RowCount => FRows.Count;

        /// <summary>
        /// Get the rows of text in this table.
        /// </summary>
        public IEReportRowList Rows => FRows;

        /// <summary>
        /// Whether to show the grid lines.
        /// </summary>
        public bool ShowGrid => FShowGrid;

        /// <summary>
        /// Gets the row at the specified index.
        /// </summary>
        /// <param name="pIndex">Zero-based index of row, from top to bottom.</param>
        /// <returns>The row.</returns>
        public IEReportRow this[int pIndex]
        {
            get
            {
                // Only indexes 0 to RowCount - 1 are accepted; anything else throws the
                // framework's out-of-range error instead of reaching the list.
                if (pIndex < 0 || pIndex > FRows.Count - 1)
                { throw EGFwk.Factory.NewException(ELSchemeManager.ReportTableRowIndexOutOfRangeError); }
                return FRows[pIndex] as ECReportRow;
            }
        }

        /// <summary>
        /// Space just either side of cells, in points at default scaling.  In the printed document, this will be scaled.
        /// </summary>
        public float Padding { get => FPadding; set => FPadding = value; }

        /// <summary>
        /// Whether to display full-width cells.
        /// </summary>
        public bool FullWidth { get => FFullWidth; set => FFullWidth = value; }
    }
}
