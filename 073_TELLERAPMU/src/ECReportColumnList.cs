using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a list of report columns
    /// </summary> 
    internal class ECReportColumnList : ECList<IEReportColumn>, IEReportColumnList
    {
    }
}
