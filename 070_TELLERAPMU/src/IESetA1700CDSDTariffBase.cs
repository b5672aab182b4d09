/*
 * Extends the A1700 CD tariff contract with an SD source list and its byte selection list.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetA1700CDSDTariffBase : IESetA1700CDTariffBase
    {
        IESDSourceList SDSources { get; }
        List<IESelection<byte>> SDSourcesSelections { get; }
   }
}
