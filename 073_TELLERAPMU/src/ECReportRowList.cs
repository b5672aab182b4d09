using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a list of report rows
    /// </summary> 
    internal class ECReportRowList : ECList<IEReportRow>, IEReportRowList
    {
    }
}
