using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a new section for a report object.
    /// </summary>
    internal class ECReportSection : ECBase, IEReportSection, IEReport
    {
        #region private fields
        private readonly string FTitle = "";
        private readonly IEReportWritableList FSubItems;
        #endregion

        #region Constructors

        /// <summary>
        /// This function constructs an <see cref="ECReportSection"/> instance.
        /// </summary>
        /// <param name="pTitle">This parameter specifies the section title.</param>
        public ECReportSection(string pTitle)
        {
            FTitle = pTitle;
            FSubItems = EGScheme.Factory.NewReportWritableList();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// This function gets a font based on the section level.
        /// </summary>
        /// <param name="pLevel">This parameter specifies the section level to get the font for.</param>
        /// <param name="pScale">The report scale.</param>
        /// <returns>Returns the font.</returns>
        private static Font GetFont(int pLevel, float pScale)
        {
            switch (pLevel)
            {
                case -1:
                    // Level -1 is the small footer font used for the signature line.
                    return new Font("Arial", 8 * pScale);
                case 0:
                    return new Font("Arial", 16 * pScale, FontStyle.Bold);
                case 1:
                    return new Font("Arial", 14 * pScale, FontStyle.Bold);
                case 2:
                    return new Font("Arial", 12 * pScale, FontStyle.Bold);
                case 3:
                    return new Font("Arial", 12 * pScale, FontStyle.Italic);
                case 4:
                    return new Font("Arial", 12 * pScale, FontStyle.Regular);
                default:
                    // Levels above 4 all share the plain 10 point font.
                    return new Font("Arial", 10 * pScale, FontStyle.Regular);
            }
        }

        /// <summary>
        /// This function gets the padding for a cell based on the section level.
        /// </summary>
        /// <param name="pLevel">This parameter specifies the section level to get the padding for.</param>
        /// <param name="pScale">The report scale.</param>
        /// <returns>Returns the padding.</returns>
        private static float GetPadding(int pLevel, float pScale)
        {
            switch (pLevel)
            {
                case -1:
                    return 0;
                case 0:
                    return 6 * pScale;
                case 1:
                    return 4 * pScale;
                case 2:
                    return 2 * pScale;
                case 3:
                    return 2 * pScale;
                case 4:
                    return 2 * pScale;
                default:
                    // Levels above 4 and the footer get no padding.
                    return 0;
            }
        }
        #endregion

        #region ECBase overrides

        /// <summary>
        /// Called by ECBase.GetDebugData for debugging.
        /// </summary>
        /// <param name="pNode">The parent node of the debug XML</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // Print out most of the bits of interest
            AddDebugData(pNode, "Title", FTitle);
            AddDebugData(pNode, "SubItems", SubItems);
        }
        #endregion

        #region IEReportSection Members

        /// <summary>
        /// This procedure adds a sub item to this node.
        /// </summary>
        /// <param name="pItem">This parameter specifies the item to add.</param>
        public void AddSubItem(IEReportWritable pItem)
        {
            FSubItems.Add(pItem);
        }
        #endregion

        #region IEReportWritable Members

        /// <summary>
        /// This function returns the maximum number of items that the sub-items could generate on a single line,
        /// given that the previous level might have added a header once already
        /// </summary>
        /// <param name="pLevel">This parameter specifies the level that this node is at</param>
        /// <returns>The maximum number of items in a line that the sub-items could generate on a single line</returns>
        public int GetMaximumItemsPerLine(int pLevel)
        {
            // The size of this node is the size of this group
            int lSize = 0;
            // A titled section adds one cell per indent level plus the title; an untitled section
            // adds no cells.
            if (Title != "")
            {
                // Title is only a single column, unless title is empty
                lSize = pLevel + 1;
            }
            // Return the maximum of the size of this and the sub-items within this group
            return SubItems.Select(pItem => pItem.GetMaximumItemsPerLine(pLevel + 1))
                    .Concat(new[] { lSize })
                    .Max();
        }

        /// <summary>
        /// This procedure writes this instance to the specified document.
        /// </summary>
        /// <param name="pDocument">This parameter specifies the document.</param>
        /// <param name="pGraphics">This parameter specifies the <see cref="Graphics"/> instance to use when printing</param>
        public void WriteToDocument(IEReportDocument pDocument, Graphics pGraphics)
        {
            // Print the title bar of each table and the contents of each table
            foreach (IEReportWritable lItem in SubItems)
            {
                // Top-level sub-items start at level 0, so this section's own title is not
                // written.
                lItem.WriteToDocument(0, pDocument, pGraphics);
            }
            // Go back and print the signature
            // Draw the application name and version
            string lSignature = string.Format(ELSchemeManager.ReportPrintedBy, Application.ProductName, Application.ProductVersion);
            // The signature always ends the printed report, measured with the scaled footer font.
            pDocument.AddLine(EGScheme.Factory.NewReportLine(0, ENReportLineType.Normal,
                new IEReportLineCell[] { EGScheme.Factory.NewReportLineCell(lSignature, pGraphics.MeasureString(lSignature, GetFont(-1, pDocument.Scale)).Width, GetFont(-1, pDocument.Scale), 0) }));
        }

        /// <summary>
        /// This procedure writes this instance to the specified document.
        /// </summary>
        /// <param name="pLevel">This parameter specifies the level</param>
        /// <param name="pDocument">This parameter specifies the document.</param>
        /// <param name="pGraphics">This parameter specifies the <see cref="Graphics"/> instance to use when printing</param>
        public void WriteToDocument(int pLevel, IEReportDocument pDocument, Graphics pGraphics)
        {
            // Print the title bar of each table and the contents of each table
            if (Title != "")
                pDocument.AddLine(EGScheme.Factory.NewReportLine(pLevel, ENReportLineType.SectionHeader, 
                    new IEReportLineCell[] { EGScheme.Factory.NewReportLineCell(Title, pGraphics.MeasureString(Title, GetFont(pLevel, pDocument.Scale)).Width, GetFont(pLevel, pDocument.Scale), GetPadding(pLevel, pDocument.Scale) * 2, GetPadding(pLevel, pDocument.Scale), 0, 0) }));
            // Write the subsections
            foreach (IEReportWritable lItem in SubItems)
            {
                lItem.WriteToDocument(pLevel + 1, pDocument, pGraphics);
            }
        }

        /// <summary>
        /// This procedure writes this instance to the specified StreamWriter.
        /// </summary>
        /// <param name="pWriter">This parameter specifies the StreamWriter instance.</param>
        public void WriteToCSV(StreamWriter pWriter)
        {
            // Make sure that there are the correct number of delimiting quotes and commas on the end of each line
            // Find the maximum number of items in any line of the report
            int lCellCount = SubItems
                .Select(pItem => pItem.GetMaximumItemsPerLine(0))
                .Concat(new[] { 1 })
                .Max();
            // Write the subsections
            foreach (IEReportWritable lItem in SubItems)
            {
                lItem.WriteToCSV(0, pWriter, lCellCount);
            }
            // Go back and print the signature
            // Draw the application name and version
            string lSignature = "\"" + string.Format(ELSchemeManager.ReportCSVGeneratedBy, Application.ProductName, Application.ProductVersion) + "\"";
            // The signature is padded with empty quoted fields so every CSV line has the same
            // field count.
            for (int i = 1; i < lCellCount; i++)
            {
                lSignature += ",\"\"";
            }
            pWriter.WriteLine(lSignature);
        }

        /// <summary>
        /// This procedure writes this instance to the specified StreamWriter.
        /// </summary>
        /// <param name="pLevel">This parameter specifies the level.</param>
        /// <param name="pWriter">This parameter specifies the StreamWriter instance.</param>
        /// <param name="pCellCount">This parameter specifies the number of cells in each line.</param>
        public void WriteToCSV(int pLevel, StreamWriter pWriter, int pCellCount)
        {
            // Print the title bar of each table and the contents of each table
            if (Title != "")
            {
                string lLine = "";
                // One empty quoted field per level indents the title into its level's column.
                for (int i = 0; i < pLevel; i++)
                {
                    lLine += "\"\",";
                }
                // The title is quoted as given; quotes inside it are not doubled.
                lLine += "\"" + Title + "\"";
                // Example: level 1 with 4 cells gives "","Title","","".
                for (int i = pLevel + 1; i < pCellCount; i++)
                {
                    lLine += ",\"\"";
                }
                pWriter.WriteLine(lLine);
            }
            // Write the subsections
            foreach (IEReportWritable lItem in SubItems)
            {
                lItem.WriteToCSV(pLevel + 1, pWriter, pCellCount);
            }
        }

        /// <summary>
        /// This procedure writes this instance to the specified StreamWriter.
        /// </summary>
        /// <param name="pWriter">This parameter specifies the StreamWriter instance.</param>
        public void WriteToHTML(StreamWriter pWriter)
        {
            pWriter.WriteLine("<TABLE BORDER=0>");
            foreach (IEReportWritable lItem in SubItems)
            {
                pWriter.WriteLine("<TR>");
                pWriter.WriteLine("<TD>");
                lItem.WriteToHTML(0, pWriter);
                pWriter.WriteLine("</TD>");
                pWriter.WriteLine("</TR>");
            }
            // Draw the application name and version
            pWriter.WriteLine("<TR><TD>");
            pWriter.WriteLine("<SMALL>" + string.Format(ELSchemeManager.ReportHTMLGeneratedBy, Application.ProductName, Application.ProductVersion) + "</SMALL>");
            pWriter.WriteLine("</TD></TR>");
            pWriter.WriteLine("</TABLE>");
        }

        /// <summary>
        /// This procedure writes this instance to the specified StreamWriter.
        /// </summary>
        /// <param name="pLevel">This parameter specifies the level.</param>
        /// <param name="pWriter">This parameter specifies the StreamWriter instance.</param>
        public void WriteToHTML(int pLevel, StreamWriter pWriter)
        {
            pWriter.WriteLine("<TABLE WIDTH=100% BORDER=0>");
            if (Title != "")
            {
                pWriter.WriteLine("<TR>");
                pWriter.WriteLine("<TD COLSPAN=2>");
                // Only top-level titles get the framed banner with horizontal rules.
                if (pLevel == 0)
                {
                    pWriter.WriteLine("<TABLE WIDTH=100% BORDER=1 FRAME=HSIDES><TR><TD>");
                }
                // HTML has headings H1 to H6 only, so deeper levels write the title without a
                // heading tag.
                if (pLevel < 6)
                {
                    pWriter.WriteLine("<H" + (pLevel + 1) + ">");
                }
                // The title is written as raw HTML without escaping.
                pWriter.WriteLine(Title);
                if (pLevel < 6)
                {
                    pWriter.WriteLine("</H" + (pLevel + 1) + ">");
                }
                if (pLevel == 0)
                {
                    pWriter.WriteLine("</TD></TR></TABLE>");
                }
                pWriter.WriteLine("</TD>");
                pWriter.WriteLine("</TR>");
            }
            pWriter.WriteLine("<TR>");
            // The empty 50 wide cell indents the sub-items one step under the title.
            pWriter.WriteLine("<TD WIDTH=50>");
            pWriter.WriteLine("</TD>");
            pWriter.WriteLine("<TD>");
            foreach (IEReportWritable lItem in SubItems)
            {
                lItem.WriteToHTML(pLevel + 1, pWriter);
            }
            pWriter.WriteLine("</TD>");
            pWriter.WriteLine("</TR>");
            pWriter.WriteLine("</TABLE>");
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// This property gets the contained <see cref="IEReportWritableList"/>.
        /// </summary>
        public IEReportWritableList SubItems
        {
            get { return FSubItems; }
        }

        ///<summary>
        /// This property gets the <see cref="ECReportSection"/> title.
        ///</summary>
        public String Title
        {
            get { return FTitle; }
        }
        #endregion
    }
}
