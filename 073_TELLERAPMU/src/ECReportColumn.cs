using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a report column
    /// </summary> 
    internal class ECReportColumn : ECBase, IEReportColumn
    {
        #region private fields
        /// <summary>
        /// Left at the enum's default value when the single-argument constructor is used.
        /// </summary>
        private ENReportTextJustification FJustification;
        private readonly string FTitle = "";
        #endregion

        /// <summary>
        /// This function constructs an <see cref="ECReportColumn"/> instance.
        /// </summary>
        /// <param name="pTitle">This parameter specifies the title of the column.</param>
        public ECReportColumn(string pTitle)
        {
            // The title is fixed once constructed; only the justification can be changed later.
            FTitle = pTitle;
        }

        /// <summary>
        /// This function constructs an <see cref="ECReportColumn"/> instance.
        /// </summary>
        /// <param name="pTitle">This parameter specifies the title of the column.</param>
        /// <param name="pJustification">This parameter specifies the default justification of the column.</param>
        public ECReportColumn(string pTitle, ENReportTextJustification pJustification)
        {
            FTitle = pTitle;
            FJustification = pJustification;
        }

        #region ECBase overrides

        /// <summary>
        /// Called by ECBase for debugging
        /// </summary>
        /// <param name="pNode">The parent node of the debug XML</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Title", FTitle);
            AddDebugData(pNode, "Justification", FJustification);
        }

        #endregion

        #region IEReportColumn Members

        /// <summary>
        /// This property gets the title of this column.
        /// </summary>
        public string Title
        {
            get { return FTitle; }
        }

        /// <summary>
        /// This property gets or sets the default justification for cells of this column
        /// </summary>
        public ENReportTextJustification Justification
        {
            get { return FJustification; }
            // Rows pick up this justification only when their cells are created, so changing it
            // afterwards does not restyle existing cells.
            set { FJustification = value; }
        }

        #endregion
    }
}
