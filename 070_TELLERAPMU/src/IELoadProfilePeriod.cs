/*
 * Declares a persisted load profile period with a start time, a status byte and ulong channel
 * values. Beside it is a record with a clock, a settable status, and uint import, export and four
 * reactive values, where only ActiveImport is read-only. A list of periods loads per page.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IELoadProfilePeriod : IEPersisted, IEView
    {
        // X16637
        IEDLMSDateTime PeriodStart { get; }
        byte Status { get; }
        ulong[] Channels { get; }
    }

    public interface IELoadProfilePeriodAS300Spain : IEBase
    {
        // X16637
        IEDLMSDateTime Clock { get; }
        byte Status { get; set; }
        uint ActiveImport { get; }
        uint ActiveExport { get; set; }
        uint ReactiveQ1 { get; set; }
        uint ReactiveQ2 { get; set; }
        uint ReactiveQ3 { get; set; }
        uint ReactiveQ4 { get; set; }
    }

    public interface IELoadProfilePeriodList : IEPersistedList<IELoadProfilePeriod>, IEViewList<IELoadProfilePeriod>
    {
        void GetForPage(int pPageID);
    }
}
