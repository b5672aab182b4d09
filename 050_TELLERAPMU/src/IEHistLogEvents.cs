using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base interface for a historical log event.
    /// </summary>
    public interface IEHistLogEventBase : IEPersisted, IEView, IEBase, IComparable<IEHistLogEventBase>
    {
        /// <summary>
        /// Indicates whether the event has a timestamp.
        /// </summary>
        bool HasTimestamp { get; }
        /// <summary>
        /// Timestamp of the event.
        /// </summary>
        DateTime Timestamp { get; }
        /// <summary>
        /// Timestamp of the event as display text.
        /// </summary>
        string TimestampAsString { get; }
        /// <summary>
        /// Number of the historical set holding the event.
        /// </summary>
        int HistoricalSetNumber { get; }
        /// <summary>
        /// Index of the event within its set.
        /// </summary>
        int Index { get; }
        /// <summary>
        /// Item holding the timestamp of the event.
        /// </summary>
        IEPMUItem<DateTime> TimestampItem { get; }
    }

    /// <summary>
    /// Base interface for a list of historical log events.
    /// </summary>
    /// <typeparam name="ETItemIntf">Interface of the events held.</typeparam>
    public interface IEHistLogEventListBase<ETItemIntf> : IEPersistedList<ETItemIntf>, IEViewList<ETItemIntf>, IEList<ETItemIntf>, IList<ETItemIntf>, ICollection<ETItemIntf>, IEnumerable<ETItemIntf>, System.Collections.IEnumerable, IEList, IEViewList, IEPersistedList
        where ETItemIntf : IEHistLogEventBase
    {
        /// <summary>
        /// Gets the list for the page specified.
        /// </summary>
        /// <param name="pPageID">Identifier of the page.</param>
        void GetForPage(int pPageID);
        /// <summary>
        /// Indicates whether the events of the historical set specified have timestamps.
        /// </summary>
        /// <param name="pHistSet">Historical set number.</param>
        bool HasTimestamp(byte pHistSet);
    }

    /// <summary>
    /// Historical log event with a source.
    /// </summary>
    public interface IEHistLogEventSource : IEHistLogEventBase, IEPersisted, IEView, IEBase, IComparable<IEHistLogEventBase>, IComparable<IEHistLogEventSource>
    {
        /// <summary>
        /// Source of the event.
        /// </summary>
        byte Source { get; }
        /// <summary>
        /// Item holding the source of the event.
        /// </summary>
        IEPMUItem<byte> SourceItem { get; }
        /// <summary>
        /// Source of the event as display text.
        /// </summary>
        string SourceAsString { get; }
    }

    /// <summary>
    /// Historical log event with a source and a user.
    /// </summary>
    public interface IEHistLogEventSourceUser : IEHistLogEventSource, IEHistLogEventBase, IEPersisted, IEView, IEBase, IComparable<IEHistLogEventBase>, IComparable<IEHistLogEventSource>
    {
        /// <summary>
        /// User of the event.
        /// </summary>
        string User { get; }
        /// <summary>
        /// Item holding the user of the event.
        /// </summary>
        IEPMUItem<string> UserItem { get; }
    }

    /// <summary>
    /// Historical log event with an end timestamp.
    /// </summary>
    public interface IEHistLogEventTimestampEnd : IEHistLogEventBase, IEPersisted, IEView, IEBase, IComparable<IEHistLogEventBase>
    {
        /// <summary>
        /// End timestamp of the event.
        /// </summary>
        DateTime TimestampEnd { get; }
        /// <summary>
        /// Item holding the end timestamp of the event.
        /// </summary>
        IEPMUItem<DateTime> TimestampEndItem { get; }
        /// <summary>
        /// End timestamp of the event as display text.
        /// </summary>
        string TimestampEndAsString { get; }
    }

    /// <summary>
    /// Historical log event with an end timestamp and a source.
    /// </summary>
    public interface IEHistLogEventTimestampEndSource : IEHistLogEventTimestampEnd, IEHistLogEventBase, IEPersisted, IEView, IEBase, IComparable<IEHistLogEventBase>
    {
        /// <summary>
        /// Source of the event.
        /// </summary>
        byte Source { get; }
        /// <summary>
        /// Item holding the source of the event.
        /// </summary>
        IEPMUItem<byte> SourceItem { get; }
        /// <summary>
        /// Source of the event as display text.
        /// </summary>
        string SourceAsString { get; }
    }
}
