/*
 * Extends the AMI tariff contract with TOU and MD source lists and their byte selection lists, the
 * same members the A1700 tariff contract declares on its own.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetAMITariffAndDisplayBase : IESetAMITariffBase
    {
        IETOUSourceList TOUSources { get; }
        IEMDSourceList MDSources { get; }
        List<IESelection<byte>> TOUSourcesSelections { get; }
        List<IESelection<byte>> MDSourcesSelections { get; }
    }
}
