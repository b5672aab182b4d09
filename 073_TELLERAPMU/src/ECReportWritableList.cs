using TELLERA.AppFwk;
using System.Xml.XPath;
namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a list of writable report objects.
    /// </summary>
    internal class ECReportWritableList : ECList<IEReportWritable>, IEReportWritableList
    {
        /// <summary>
        /// Creates and initialises a new instance of the ECReportWritableList class.
        /// </summary>
        public ECReportWritableList()
        {
        }
    }
}
