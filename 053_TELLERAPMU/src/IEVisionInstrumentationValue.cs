using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One instrumentation value of the request queue: value, sign and scaling code as read from
    /// the meter.
    /// </summary>
    public interface IEVisionInstrumentationValue : IEPersisted
    {
        Double InstrumentationValue { get; }
        Double PowerFactorValue { get; }
        Byte PowerFactorQuadrant { get; }
        Int32 Index { get; }
        IEPMUItem<UInt64> ValueItem { get; }
        IEPMUItem<Boolean> SignItem { get; }
        IEPMUItem<Byte> ScalingItem { get; }
    }

    public interface IEVisionInstrumentationValueList : IEPersistedList<IEVisionInstrumentationValue>
    {
        void GetForPage(Int32 pPageID);
    }
}
