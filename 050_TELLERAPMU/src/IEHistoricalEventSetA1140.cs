using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Historical event set of an A1140 meter.
    /// </summary>
    public interface IEHistoricalEventSetA1140 : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Index of the historical set.
        /// </summary>
        int HistoricalSetIndex { get; }
        /// <summary>
        /// Total count of programming events.
        /// </summary>
        IEPMUItem<ushort> ProgrammingEventCount { get; }
        /// <summary>
        /// Total count of terminal cover events.
        /// </summary>
        IEPMUItem<ushort> TerminalCoverEventCount { get; }
        /// <summary>
        /// Total count of main cover events.
        /// </summary>
        IEPMUItem<ushort> MainCoverEventCount { get; }
        /// <summary>
        /// Total count of phase failure events.
        /// </summary>
        IEPMUItem<ushort> PhaseFailureEventCount { get; }
        /// <summary>
        /// Total count of reverse run events.
        /// </summary>
        IEPMUItem<ushort> ReverseRunEventCount { get; }
        /// <summary>
        /// Total count of power fail events.
        /// </summary>
        IEPMUItem<ushort> PowerFailEventCount { get; }
        /// <summary>
        /// Total count of transient reset events.
        /// </summary>
        IEPMUItem<ushort> TransientResetEventCount { get; }
        /// <summary>
        /// Total count of internal battery failure events.
        /// </summary>
        IEPMUItem<ushort> InternalBatteryFailureEventCount { get; }
        /// <summary>
        /// Total count of external battery failure events.
        /// </summary>
        IEPMUItem<ushort> ExternalBatteryFailureEventCount { get; }
        /// <summary>
        /// Total count of billing events.
        /// </summary>
        IEPMUItem<ushort> BillingEventCount { get; }
        /// <summary>
        /// Total count of CT ratio programming events.
        /// </summary>
        IEPMUItem<ushort> CTRatioProgrammingEventCount { get; }
        /// <summary>
        /// Total count of meter error events.
        /// </summary>
        IEPMUItem<ushort> MeterErrorEventCount { get; }
        /// <summary>
        /// Remaining capacity of internal battery 1.
        /// </summary>
        IEPMUItem<uint> Battery1Capacity { get; }
        /// <summary>
        /// Time remaining of internal battery 1.
        /// </summary>
        IEPMUItem<uint> Battery1TimeRemaining { get; }
        /// <summary>
        /// Powerdown time of internal battery 1.
        /// </summary>
        IEPMUItem<uint> Battery1PowerDownTime { get; }
        /// <summary>
        /// In service time.
        /// </summary>
        IEPMUItem<uint> InServiceTime { get; }
        /// <summary>
        /// Power down time.
        /// </summary>
        IEPMUItem<uint> PowerDownTime { get; }
        /// <summary>
        /// External battery install time.
        /// </summary>
        IEPMUItem<DateTime> ExternalBatteryInstallTime { get; }
        /// <summary>
        /// Duration elapsed since last reported power up.
        /// </summary>
        IEPMUItem<uint> TimeSinceLastPowerUp { get; }
        /// <summary>
        /// Total count of internal battery life warning events.
        /// </summary>
        IEPMUItem<ushort> InternalBatteryLifeWarningEventCount { get; }
        /// <summary>
        /// Total count of invalid password attempt events.
        /// </summary>
        IEPMUItem<ushort> InvalidPasswordAttemptEventCount { get; }
    }

    /// <summary>
    /// List of historical event sets of an A1140 meter.
    /// </summary>
    public interface IEHistoricalEventSetA1140List : IEPersistedList<IEHistoricalEventSetA1140>, IEViewList<IEHistoricalEventSetA1140>, IEList<IEHistoricalEventSetA1140>, IList<IEHistoricalEventSetA1140>, ICollection<IEHistoricalEventSetA1140>, IEnumerable<IEHistoricalEventSetA1140>, System.Collections.IEnumerable, IEList, IEViewList, IEPersistedList
    {
        /// <summary>
        /// Gets the list for the page specified.
        /// </summary>
        /// <param name="pPageID">Identifier of the page.</param>
        void GetForPage(int pPageID);
    }
}
