using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class defining a report document.
    /// </summary>
    public class ECReportDocument : PrintDocument, IEReportDocument
    {
        #region Private Fields

        /// <summary>
        /// Lines are rebuilt from the report each time Initialise and WriteToDocument run, so they
        /// reflect the current scale.
        /// </summary>
        private readonly IEReportLineList FLines = EGScheme.Factory.NewReportLineList();
        private int FPageNumber;
        private int FOffset;
        private readonly IEReport FReport;
        private bool FDocumentGenerated;
        /// <summary>
        /// Indent per level in unscaled units; it is multiplied by Scale when drawing.
        /// </summary>
        private const int INDENT_SIZE = 16;
        private float FScale = 1f;

        #endregion

        #region Constructors

        /// <summary>
        /// This function constructs a report document.
        /// </summary>
        /// <param name="pReport">This parameter specifies the report to print on this document.</param>
        public ECReportDocument(IEReport pReport)
        {
            FReport = pReport;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The method to call when the document is drawn for printing.
        /// The method prints the next page, and indicates whether there are more pages to be printed
        /// in the PrintPageEventArgs' HasMorePages property.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DoPrintPage(object sender, PrintPageEventArgs e)
        {
            // The sender is this document as wired in InitPrint, so lDocument and this are the
            // same instance.
            ECReportDocument lDocument = (ECReportDocument)sender;
            // Do one time preparation if not already done
            if (!FDocumentGenerated) // Only generate document repeatedly when adjusting scale
            {
                lDocument.Initialise();
                FReport.WriteToDocument(lDocument, e.Graphics); // Generate document
                FDocumentGenerated = true;
                // If the report is wider than the printable width, the fonts are scaled and the
                // lines are regenerated with the new sizes. FDocumentGenerated stays true
                // afterwards, so later pages and later print jobs reuse these lines.
                if (lDocument.CalculateScale(e.MarginBounds.Right - e.MarginBounds.Left))
                {
                    lDocument.Initialise();
                    FReport.WriteToDocument(lDocument, e.Graphics);
                }
            }
            float lTop = e.MarginBounds.Top;
            int lPageNumber = ++lDocument.PageNumber;
            // The title and page-number font follows the scale so the footer shrinks with the
            // report.
            Font lFont = new Font("Arial", 10 * lDocument.Scale); // Will be used for title and page number

            // Print as many lines as can fit on this page
            IEReportLine[] lLines = lDocument.Lines;
            bool lMorePages = lLines.Length > 0;
            e.HasMorePages = lMorePages;
            while (lMorePages)
            {
                // This reads the line at Offset before any end check; an empty line list skips
                // the loop.
                float lLeft = e.MarginBounds.Left + INDENT_SIZE * lLines[lDocument.Offset].Level * lDocument.Scale;
                // Calculate scaled padding/font
                float lMaxFontHeight = 0;
                float lMaxPaddingTop = 0;
                float lMaxPaddingBottom = 0;
                foreach (IEReportLineCell lCell in lLines[lDocument.Offset].Cells)
                {
                    float lHeight = lCell.CellFont.GetHeight(e.Graphics);
                    if (lHeight > lMaxFontHeight)
                        lMaxFontHeight = lHeight;
                    if (lCell.PaddingTop > lMaxPaddingTop)
                        lMaxPaddingTop = lCell.PaddingTop;
                    if (lCell.PaddingBottom > lMaxPaddingBottom)
                        lMaxPaddingBottom = lCell.PaddingBottom;
                }
                float lBottom = lTop + lMaxFontHeight + lMaxPaddingBottom + lMaxPaddingTop;
                // If the line would overlap the page number at the bottom then don't print it and break out of the loop
                if (lBottom >= e.MarginBounds.Bottom - lFont.GetHeight(e.Graphics) * 2f)
                {
                    lMorePages = false;
                    break;
                }
                // Print the line

                // Find the total desired width
                float lMaximumWidth = e.MarginBounds.Right - lLeft;
                // Example: cells totalling 300 on a 600 wide remainder give a factor of 2, so
                // setting and underline lines are stretched to fill the width exactly.
                float lCurrentDesiredWidth = lLines[lDocument.Offset].Cells.Sum(pCell => pCell.Size + pCell.PaddingLeft + pCell.PaddingRight);

                foreach (IEReportLineCell lCell in lLines[lDocument.Offset].Cells)
                {
                    float lCellSize = lCell.Size;
                    float lPaddingLeft = lCell.PaddingLeft;
                    float lPaddingRight = lCell.PaddingRight;
                    if ((lLines[lDocument.Offset].LineType == ENReportLineType.Setting)
                        || (lLines[lDocument.Offset].LineType == ENReportLineType.FullTableRow)
                        || (lLines[lDocument.Offset].LineType == ENReportLineType.FullTableHeader))
                    {
                        // Re-scale the cell to fit exactly in the table width
                        lCellSize *= lMaximumWidth / lCurrentDesiredWidth;
                        lPaddingLeft *= lMaximumWidth / lCurrentDesiredWidth;
                        lPaddingRight *= lMaximumWidth / lCurrentDesiredWidth;
                    }
                    // Find the justification
                    StringFormat lJustification = new StringFormat(StringFormat.GenericTypographic);
                    switch (lCell.Justification)
                    {
                        case ENReportTextJustification.Right:
                            lJustification.Alignment = StringAlignment.Far;
                            break;
                        case ENReportTextJustification.Centre:
                            lJustification.Alignment = StringAlignment.Center;
                            break;
                    }
                    // The rectangle is as tall as the tallest font in the line, so every cell
                    // shares one baseline band.
                    Rectangle lRectangle = new Rectangle((int)(lLeft + lPaddingLeft), (int)(lTop + lMaxPaddingTop), (int)lCellSize, (int)lMaxFontHeight);
                    // Text that does not fit is replaced by a row of red asterisks as wide as the
                    // cell, never drawn clipped.
                    if (e.Graphics.MeasureString(lCell.Text, lCell.CellFont).Width > lCellSize)
                    {
                        // Draw red asterisks to indicate not enough space
                        string lStars = "";
                        while (e.Graphics.MeasureString(lStars + "*", lCell.CellFont).Width < lCellSize)
                            lStars += "*";
                        e.Graphics.DrawString(lStars, lCell.CellFont, Brushes.Red, lRectangle, lJustification);
                    }
                    else
                    {
                        // Draw the text
                        e.Graphics.DrawString(lCell.Text, lCell.CellFont, Brushes.Black, lRectangle, lJustification);
                    }
                    lLeft += lPaddingLeft + lCellSize + lPaddingRight;
                }
                // If the report line is a setting line, draw the leader lines to it's right
                if ((lLines[lDocument.Offset].LineType == ENReportLineType.Setting)
                    && (lLines[lDocument.Offset].Cells.Length == 2)
                    && (lLines[lDocument.Offset].Cells[0].Justification == ENReportTextJustification.Left)
                    && (lLines[lDocument.Offset].Cells[1].Justification == ENReportTextJustification.Right))
                {
                    float lLeftWidth = e.Graphics.MeasureString(lLines[lDocument.Offset].Cells[0].Text, lLines[lDocument.Offset].Cells[0].CellFont).Width;
                    float lRightWidth = e.Graphics.MeasureString(lLines[lDocument.Offset].Cells[1].Text, lLines[lDocument.Offset].Cells[1].CellFont).Width;
                    float lWidth = lMaximumWidth - (lLeftWidth + lRightWidth);
                    string lString = "";
                    while (e.Graphics.MeasureString(lString + ". ", lFont).Width < lWidth)
                        lString += ". ";
                    e.Graphics.DrawString(lString, lFont, Brushes.Black, e.MarginBounds.Left + INDENT_SIZE * lLines[lDocument.Offset].Level * lDocument.Scale + lLeftWidth, lTop + lMaxPaddingTop);
                }
                // Offset persists across PrintPage calls, which is how the next page resumes where
                // this one stopped.
                lTop += lMaxFontHeight + lMaxPaddingTop + lMaxPaddingBottom;
                // Increment lDocument.Offset so that this line is not drawn again
                ++lDocument.Offset;
                // Check to see if this is the end of the document
                if (lDocument.Offset > lLines.GetUpperBound(0))
                {
                    lMorePages = false;
                    e.HasMorePages = false;
                    // Offset and HasMorePages are reset at the end so the document can be printed
                    // again from the first line.
                    lDocument.Offset = 0;
                }
            }
            // Draw the page number
            string lPageString = string.Format(ELSchemeManager.PageNumber, PageNumber);
            // The page number is centred in the margin bounds and drawn in the band kept free
            // above.
            e.Graphics.DrawString(lPageString, lFont, Brushes.Black, e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(lPageString, lFont).Width) / 2, e.MarginBounds.Bottom - lFont.GetHeight(e.Graphics));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This procedure adds a new line to this instance.
        /// </summary>
        /// <param name="pLine">This parameter specifies the line to add.</param>
        public void AddLine(IEReportLine pLine)
        {
            FLines.Add(pLine);
        }

        /// <summary>
        /// This procedure prepares and prints this instance.
        /// </summary>
        public void InitPrint()
        {
            // Initialise printing parameters
            PrinterSettings = EGPMU.PrinterSettings;
            DefaultPageSettings = EGPMU.PageSettings;
            // Add the print function to the events
            PrintPage -= DoPrintPage;
            PrintPage += DoPrintPage;
            // The print dialogue or driver can change the current directory, so it is restored
            // after printing.
            string initialPath = Environment.CurrentDirectory;
            if ((new PrintDialog() { Document = this }).ShowDialog() == DialogResult.OK)
            {
                // The standard controller prints without the default progress dialogue; the
                // application's wait indicator is shown instead.
                PrintController = new StandardPrintController();
                EGFwk.ShowWait();
                try
                {
                    // Print all pages
                    PageNumber = 0;
                    Print();
                }
                finally
                {
                    EGFwk.HideWait();
                    // Restore current directory
                    Environment.CurrentDirectory = initialPath;
                }
            }
        }

        /// <summary>
        /// This procedure clears this instance.
        /// </summary>
        public void Initialise()
        {
            // Clear everything
            FLines.Clear();
        }

        /// <summary>
        /// This procedure calculates the scale for the fonts to make this document fit onto the specified page width.
        /// </summary>
        /// <param name="pPageWidth">This parameter specifies the page width.</param>
        /// <returns>Returns whether the scale has changed.</returns>
        public bool CalculateScale(float pPageWidth)
        {
            // Find the width that the longest line of this report will be
            // We can do this by looking at the indent and the sizes of the cells of each line
            IEReportLine[] lLines = Lines;
            // The zero appended to the sequence keeps Max from throwing when there are no lines.
            float lMaximumWidth =
                lLines.Select(pLine => INDENT_SIZE * pLine.Level
                                       + pLine.Cells.Sum(pCell => pCell.Size + pCell.PaddingLeft + pCell.PaddingRight))
                    .Concat(new float[] { 0f })
                    .Max();
            // The scale only ever shrinks content; a report narrower than the page keeps its
            // current scale.
            if (lMaximumWidth > pPageWidth)
            {
                // We need to scale since the maximum width is larger than the page
                // Use ratio of the maximum width to the page width
                FScale = pPageWidth / lMaximumWidth;
                // Edit each cell to have a scaled font and return true to repeat the document generation
                foreach (IEReportLine lLine in lLines)
                {
                    foreach (IEReportLineCell lCell in lLine.Cells)
                    {
                        lCell.ScaleFont(FScale);
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region properties

        /// <summary>
        /// The lines of this report.
        /// </summary>
        public IEReportLine[] Lines
        {
            get
            {
                // A copy is returned, so callers cannot add or remove lines through this array.
                IEReportLine[] lLines = new IEReportLine[FLines.Count];
                for (int i = 0; i < FLines.Count; i++)
                {
                    lLines[i] = FLines[i];
                }
                return lLines;
            }
        }

        /// <summary>
        /// This property gets and sets the file offset.
        /// </summary>
        public int Offset { get { return FOffset; } set { FOffset = value; } }

        /// <summary>
        /// This property gets and sets the page number.
        /// </summary>
        public int PageNumber { get { return FPageNumber; } set { FPageNumber = value; } }

        /// <summary>
        /// This property gets the report.
        /// </summary>
        public IEReport Report { get { return FReport; } }

        /// <summary>
        /// This property gets the report scale.
        /// </summary>
        public float Scale { get { return FScale; } }
        #endregion
    }
}
