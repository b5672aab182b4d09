/*
 * Extends the A1700 CD and SD tariff contract with one settable Boolean for sliding demand reset.
 */
using System;

namespace TELLERA.PMU
{
    public interface IESetA1700CDSDResetTariffBase : IESetA1700CDSDTariffBase
    {
        Boolean SlidingDemandReset { get; set; }
    }
}
