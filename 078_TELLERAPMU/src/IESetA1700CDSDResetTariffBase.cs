using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Items that may appear in an A1700 tariff with CDn, SDn and SLD Behaviour
    /// </summary>
    public interface IESetA1700CDSDResetTariffBase : IESetA1700CDSDTariffBase
    {
        /// <summary>
        /// Support for Sliding Demand (demand end of interval display)
        /// </summary>
        bool SlidingDemandReset { get; set; }
    }
}
