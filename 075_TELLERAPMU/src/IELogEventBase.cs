/*
 * Declares the read-only contracts for log event records and their lists, layered by inheritance.
 * Every event has an index and a timestamp. Derived interfaces add a source byte, a user, an end
 * timestamp, an instrumentation event number or a count. Most values come in three forms: the raw
 * value, an IEPMUItem wrapper of the same type and a string rendering. Implementers must also
 * satisfy IEPersisted, IEView and IEBase, and be comparable with other events.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    #region Instrumentation

    #region Interface: IELogEventBase : IEPersisted, IEView, IEBase, IComparable<IELogEventBase>
    /// <summary>
    /// Interface for Log Event Base
    /// </summary>
    public interface IELogEventBase : IEPersisted, IEView, IEBase, IComparable<IELogEventBase>
    {

        bool HasTimestamp
        {
            get;
        }


        DateTime Timestamp
        {
            get;
        }


        string TimestampAsString
        {
            get;
        }


        int Index
        {
            get;
        }


        /// <summary>
        /// Typed wrapper of the same timestamp that Timestamp and TimestampAsString give as a value
        /// and as text.
        /// </summary>
        IEPMUItem<DateTime> TimestampItem
        {
            get;
        }

    }
    #endregion


    #region Interface: IELogEventBaseList : IEPersistedList, IEViewList
    /// <summary>
    /// Interface for Log Event Base List
    /// </summary>
    public interface IELogEventListBase<ETItemIntf> : IEPersistedList<ETItemIntf>,
                                                      IEViewList<ETItemIntf>
                                                      where ETItemIntf : IELogEventBase
    {

        /// <summary>
        /// Takes an int page ID, with no range set in this declaration, and returns void, so any
        /// events it loads can reach callers only through the list's own state.
        /// </summary>
        void GetForPage( int pPageID );


        /// <summary>
        /// Declared on the list as well as on each event, so it can be read without an item at
        /// hand.
        /// </summary>
        bool HasTimestamp
        {
            get;
        }

    }
    #endregion


    #region Interface: IELogEventSource : IELogEventBase
    /// <summary>
    /// Interface for Log Event Source
    /// </summary>
    public interface IELogEventSource : IELogEventBase
    {

        byte Source
        {
            get;
        }


        IEPMUItem<byte> SourceItem
        {
            get;
        }


        string SourceAsString
        {
            get;
        }

    }
    #endregion


    #region Interface: IELogEventSourceUser : IELogEventSource
    /// <summary>
    /// Interface for Log Event Source User
    /// </summary>
    public interface IELogEventSourceUser : IELogEventSource
    {

        string User
        {
            get;
        }


        IEPMUItem<string> UserItem
        {
            get;
        }

    }
    #endregion


    #region Interface: IELogEventTimestampEnd : IELogEventBase
    /// <summary>
    /// Interface for Log Event Timestamp End
    /// </summary>
    public interface IELogEventTimestampEnd : IELogEventBase
    {

        DateTime TimestampEnd
        {
            get;
        }


        IEPMUItem<DateTime> TimestampEndItem
        {
            get;
        }


        string TimestampEndAsString
        {
            get;
        }

    }
    #endregion


    #region Interface: IELogEventTimestampEndSource : IELogEventTimestampEnd
    /// <summary>
    /// Interface for Log Event Timestamp End Source
    /// </summary>
    public interface IELogEventTimestampEndSource : IELogEventTimestampEnd, IComparable<IELogEventTimestampEndSource>
    {

        /// <summary>
        /// These are declared again here rather than inherited from IELogEventSource, so
        /// implementing this interface does not make a type an IELogEventSource. The extra
        /// IComparable means implementers need CompareTo for both this interface and
        /// IELogEventBase.
        /// </summary>
        byte Source
        {
            get;
        }


        IEPMUItem<byte> SourceItem
        {
            get;
        }


        string SourceAsString
        {
            get;
        }
    }
    #endregion


    #region Interface: IEInstrumentationEvent
    /// <summary>
    /// Interface for Instrumentation Event
    /// </summary>
    public interface IEInstrumentationEvent : IELogEventTimestampEndSource
    {
        /// <summary>
        /// Inherited through IELogEventTimestampEndSource, so an instrumentation event also has a
        /// source and an end timestamp.
        /// </summary>
        byte InstEventNo
        {
            get;
        }
    }
    #endregion


    #region Interface: IEProgrammingEVVANIXEvent
    /// <summary>
    /// Interface for Programming EVVANIX Event
    /// </summary>
    public interface IEProgrammingEVVANIXEvent : IELogEventBase, IComparable<IEProgrammingEVVANIXEvent>
    {

        /// <summary>
        /// This interface derives straight from IELogEventBase, so it has no source or end
        /// timestamp. Like IELogEventTimestampEndSource, it adds its own IComparable, which needs a
        /// second CompareTo.
        /// </summary>
        ushort Count
        {
            get;
        }


        string User
        {
            get;
        }


        IEPMUItem<ushort> CountItem
        {
            get;
        }


        IEPMUItem<string> UserItem
        {
            get;
        }

    }
    #endregion

    #endregion

}
