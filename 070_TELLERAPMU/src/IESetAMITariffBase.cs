/*
 * Declares the AMI tariff contract over the polyphase base: an index field layout as bytes, index
 * length limits as bytes and a UInt16 tariff CRC.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IESetAMITariffBase : IESetPolyphaseTariffBase
    {
        byte[] IndexFieldDefinition { get; }
        byte MaxIndexCharacters { get; }
        byte MaxIndexTextSize { get; }
        IEPMUItem<UInt16> TariffCRCItem { get; }
        UInt16 TariffCRC { get; }
    }
}
