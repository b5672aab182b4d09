using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Changeover date helper interface
    /// </summary>
    interface IECODHelper : IEBase
    {
        /// <summary>
        /// Gets the month.
        /// </summary>
        int Month { get; }

        /// <summary>
        /// Gets the day.
        /// </summary>
        int Day { get; }

        /// <summary>
        /// Gets the season.
        /// </summary>
        byte Season { get; }

        /// <summary>
        /// Gets the day match.
        /// </summary>
        ENMatchingDayNumber DayMatch { get; }
    }

    /// <summary>
    /// Interface for an object used to manage a CD source item
    /// </summary>
    public interface IECDSource : IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets or sets the source.
        /// </summary>
        /// <value>
        /// The source.
        /// </value>
        byte Source { get; set; }

        /// <summary>
        /// Gets the index.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// Gets the CD source item.
        /// </summary>
        IEPMUItem<byte> CDSourceItem { get; }
    }

    /// <summary>
    /// Interface for an object used to manage a CD source item list
    /// </summary>
    public interface IECDSourceList : IEPersistedList<IECDSource>
    {
        /// <summary>
        /// Gets the sources for a page.
        /// </summary>
        void GetForPage(int pPageID);
    }
}
