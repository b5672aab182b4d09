/*
 * Declares the A1700 tariff contract over the polyphase base: TOU and MD source lists with their
 * byte selection lists, a register refresh and a UInt16 tariff CRC. The CD, SD and reset
 * interfaces build on it in a single chain.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetA1700TariffBase : IESetPolyphaseTariffBase
    {
        IEMDSourceList MDSources { get; }
        List<IESelection<byte>> MDSourcesSelections { get; }
        void RefreshValidRegisters();
        IEPMUItem<UInt16> TariffCRCItem { get; }
        UInt16 TariffCRC { get; }
        IETOUSourceList TOUSources { get; }
        List<IESelection<byte>> TOUSourcesSelections { get; }
    }
}
