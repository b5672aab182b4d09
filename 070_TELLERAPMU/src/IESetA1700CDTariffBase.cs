/*
 * Extends the A1700 tariff contract with a CD source list and its byte selection list.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetA1700CDTariffBase : IESetA1700TariffBase
    {
        IECDSourceList CDSources { get; }
        List<IESelection<byte>> CDSourcesSelections { get; }
   }
}
