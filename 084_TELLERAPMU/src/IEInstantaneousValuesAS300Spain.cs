using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// One stored row of instantaneous readings: the clock, per-phase and total voltage and
    /// current, system powers and power factor, and the phase angle worked out from them.
    /// </summary>
    public interface IEInstantaneousValuesAS300Spain : IEPersisted
    {
        IEPMUItem<IEDLMSDateTime> Clock { get; }
        IEPMUItem<UInt16> VoltageL1 { get; }
        IEPMUItem<UInt16> VoltageL2 { get; }
        IEPMUItem<UInt16> VoltageL3 { get; }
        IEPMUItem<UInt16> CurrentL1 { get; }
        IEPMUItem<UInt16> CurrentL2 { get; }
        IEPMUItem<UInt16> CurrentL3 { get; }
        IEPMUItem<UInt16> Current { get; }
        IEPMUItem<UInt16> ActivePower { get; }
        IEPMUItem<UInt16> ActivePowerExported { get; }
        IEPMUItem<UInt16> ReactivePower { get; }
        IEPMUItem<UInt16> ReactivePowerExported { get; }
        IEPMUItem<UInt16> PowerFactor { get; }
        double PhaseAngle { get; }

        /// <summary>
        /// Clears every stored reading on this row.
        /// </summary>
        void Clear();
    }

    public interface IEInstantaneousValuesAS300SpainList : IEPersistedList<IEInstantaneousValuesAS300Spain>
    {
        /// <summary>
        /// Loads into this list the rows of the given page.
        /// </summary>
        void GetForPageID(Int32 pPageID);
    }
}
