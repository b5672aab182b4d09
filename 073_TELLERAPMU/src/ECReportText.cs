using System.Drawing;
using TELLERA.AppFwk;
using System.Xml;
using System.IO;
using System.Xml.XPath;
namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a one-column report table object, containing a block of text.
    /// </summary>
    internal class ECReportText : ECBase, IEReportText
    {
        private ENReportTextJustification FJustification;
        private string FValue = "";

        /// <summary>
        /// Creates and initialises a new instance of the ECReportText class.
        /// </summary>
        public ECReportText()
        {
        }

        /// <summary>
        /// Creates and initialises a new instance of the ECReportText class.
        /// </summary>
        /// <param name="pValue">Initial value.</param>
        public ECReportText(string pValue)
        {
            FValue = pValue;
        }

        /// <summary>
        /// Creates and initialises a new instance of the ECReportText class.
        /// </summary>
        /// <param name="pValue">Initial value.</param>
        /// <param name="pJustification">Text justification.</param>
        public ECReportText(string pValue, ENReportTextJustification pJustification)
        {
            FValue = pValue;
            FJustification = pJustification;
        }

        private Font GetFont(float pScale)
        {
            return new Font("Arial", 10 * pScale);
        }

        /// <summary>
        /// Width of the whole value measured on one line in the 10-point font, scaled; for example,
        /// a scale of 1.5 measures at 15 points.
        /// </summary>
        private float GetMinWidth(Graphics pGraphics, float pScale)
        {
            using (Font F = GetFont(pScale)) { return pGraphics.MeasureString(Value, F).Width; }
        }

        /// <summary>
        /// Override to add additional content in debug output.
        /// </summary>
        /// <param name="pNode">XML document node.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Value", FValue);
            AddDebugData(pNode, "Justification", FJustification);
        }

        /// <summary>
        /// Gets the maximum number of items a single report entry may have, given where it appears.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <returns>An integer representing the maximum number of columns.</returns>
        public int GetMaximumItemsPerLine(int pLevel)
        {
            // A text block takes one cell after its indent cells, so at level 3 it needs 4 CSV
            // cells.
            return pLevel + 1;
        }

        /// <summary>
        /// Write this to a document.
        /// </summary>
        /// <param name="pLevel">A zero-based indent level.</param>
        /// <param name="pDocument">Document to write to.</param>
        /// <param name="pGraphics">Graphics to output to.</param>
        public void WriteToDocument(int pLevel, IEReportDocument pDocument, Graphics pGraphics)
        {
            // The cell carries its measured width and the justification set on this block.
            pDocument.AddLine(EGScheme.Factory.NewReportLine(pLevel, ENReportLineType.Normal, new IEReportLineCell[] { EGScheme.Factory.NewReportLineCell(Value, GetMinWidth(pGraphics, pDocument.Scale), GetFont(pDocument.Scale), 0.0f, Justification) }));
        }

        /// <summary>
        /// Write this to a CSV file.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <param name="pWriter">StreamWriter to write to.</param>
        /// <param name="pCellCount">Maximum number of cells.</param>
        public void WriteToCSV(int pLevel, StreamWriter pWriter, int pCellCount)
        {
            string P = "";
            for (int I = 0; I < pLevel; I++)
            { P += "\"\","; }
            // The value goes in the cell right after the indent blanks, and blanks after it fill
            // the line to pCellCount, as the table writer does.
            P += "\"" + (Value ?? "").Replace("\"", "\"\"") + "\"";
            for (int I = pLevel + 1; I < pCellCount; I++)
            { P += ",\"\""; }
            pWriter.WriteLine(P);
        }

        /// <summary>
        /// Write this to an HTML file.
        /// </summary>
        /// <param name="pLevel">Indent level.</param>
        /// <param name="pWriter">StreamWriter to write to.</param>
        public void WriteToHTML(int pLevel, StreamWriter pWriter)
        {
            // An empty value is written as a non-breaking space so the HTML line still has
            // content.
            pWriter.WriteLine(Value == "" ? "&nbsp;" : System.Net.WebUtility.HtmlEncode(Value));
        }

        /// <summary>
        /// Text justification.
        /// </summary>
        public ENReportTextJustification Justification { get => FJustification; set => FJustification = value; }
        /// <summary>
        /// Text value.
        /// </summary>
        public string Value
        {
            get => FValue;
            set => FValue = value;
        }
    }
}
