/*
 * A persisted threshold for one rate number, settable as a raw uint or as a double in kW, with an
 * IEPMUItem for the raw value. Its list loads per page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDemandThreshold
        : IEPersisted
        , IEView
    {
        uint Threshold { get; set; }
        double ThresholdInkW { get; set; }
        int RateNumber { get; }
        IEPMUItem<uint> ThresholdItem { get; }
    }

    public interface IEDemandThresholdList
        : IEPersistedList<IEDemandThreshold>
        , IEViewList<IEDemandThreshold>
    {
        void GetForPage(int pPageID);
    }
}
