using TELLERA.AppFwk;
using System.Xml.XPath;
namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a list of text objects.
    /// </summary>
    internal class ECReportTextList : ECList<IEReportText>, IEReportTextList
    {
        /// <summary>
        /// Creates and initialises a new instance of the ECReportTextList class.
        /// </summary>
        public ECReportTextList()
        {
        }
    }
}
