/*
 * A persisted block tariff configuration for one energy type, with a start time, period, period
 * unit and threshold mask. Each value can be set directly and is also given as an IEPMUItem, and
 * there is a Clear call.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEEnergyBlockTariffConfiguration : IEPersisted, IEView
    {
        int EnergyType { get; }
        IEDLMSDateTime BlockStartTime { get; set; }
        uint BlockPeriod { get; set; }
        byte BlockPeriodUnit { get; set; }
        ushort BlockThresholdMask { get; set; }
        IEPMUItem<IEDLMSDateTime> BlockStartTimeItem { get; }
        IEPMUItem<uint> BlockPeriodItem { get; }
        IEPMUItem<byte> BlockPeriodUnitItem { get; }
        IEPMUItem<ushort> BlockThresholdMaskItem { get; }
        void Clear();
    }
}
