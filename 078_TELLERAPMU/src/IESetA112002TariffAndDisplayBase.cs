using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Tariff + display layer for 1120 button press meters (formerly PPM's)
    /// </summary>
    public interface IESetA112002TariffAndDisplayBase : IESetA1120TariffAndDisplayBase
    {
        /// <summary>
        /// True if maximums should be formatted as they are for cumulative max demand meters (MD <x> <oper> {<name or stored values>}, false if String Item or Historic Data
        /// </summary>
        bool FormatCMDLikeDemand { get; set; }
    }
}
