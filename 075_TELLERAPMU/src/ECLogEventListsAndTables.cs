/*
 * Pairs each log event table with two classes: an ED record class that holds the table name and
 * picks a base record class, and an EC list class that opens the same table through
 * ECLogEventListBase. Each list reaches its table only through the record's TABLE_NAME constant,
 * so renaming a table means changing one constant. The base record classes differ in what their V2
 * import takes: a timestamp only, a timestamp plus source byte, or a source byte plus user name.
 * Three record classes offer a static ImportFromV2 that fills in their own table name before
 * forwarding to that base import.
 */
using TELLERA.AppFwk;
using System;
namespace TELLERA.PMU
{
    /// <summary>
    /// List class for the ContArmModEvent table; it adds nothing to ECLogEventListBase beyond the
    /// element interface and the table name, and every other list class in this file has the same
    /// shape.
    /// </summary>
    class ECContArmModEventList : ECLogEventListBase<IEContArmModEvent>, IEContArmModEventList
    {
        /// <summary>
        /// The table name comes from the record class's constant rather than a literal, so the list
        /// and the record cannot point at different tables through a typo.
        /// </summary>
        public ECContArmModEventList(IEDBConnection pDB) : base(pDB, EDContArmModEvent.TABLE_NAME)
        { }
    }

    /// <summary>
    /// Record class for the same table; its base, EDLogEventSource, is the one the billing record
    /// below also uses, whose import takes a source byte.
    /// </summary>
    class EDContArmModEvent : EDLogEventSource
    {
        /// <summary>
        /// Internal, so only code in this assembly, such as the list constructor above, reads it;
        /// as a const, its value is compiled into each place that uses it.
        /// </summary>
        internal const String TABLE_NAME = "ContArmModEvent";

        /// <summary>
        /// The 1 and ENDBTableState.Created arguments are shared by every record type in this
        /// file; the null last argument is passed unchanged to the base.
        /// </summary>
        public EDContArmModEvent() : base(EDContArmModEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECContArmOptEventList : ECLogEventListBase<IEContArmOptEvent>, IEContArmOptEventList
    {
        public ECContArmOptEventList(IEDBConnection pDB) : base(pDB, EDContArmOptEvent.TABLE_NAME)
        { }
    }

    class EDContArmOptEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContArmOptEvent";

        public EDContArmOptEvent() : base(EDContArmOptEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECContCloseOptEventList : ECLogEventListBase<IEContCloseOptEvent>, IEContCloseOptEventList
    {
        public ECContCloseOptEventList(IEDBConnection pDB) : base(pDB, EDContCloseOptEvent.TABLE_NAME)
        { }
    }

    class EDContCloseOptEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContCloseOptEvent";

        public EDContCloseOptEvent() : base(EDContCloseOptEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECContOpenOptEventList : ECLogEventListBase<IEContOpenOptEvent>, IEContOpenOptEventList
    {
        public ECContOpenOptEventList(IEDBConnection pDB) : base(pDB, EDContOpenOptEvent.TABLE_NAME)
        { }
    }

    class EDContOpenOptEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContOpenOptEvent";

        public EDContOpenOptEvent() : base(EDContOpenOptEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECContArmLMEventList : ECLogEventListBase<IEContArmLMEvent>, IEContArmLMEventList
    {
        public ECContArmLMEventList(IEDBConnection pDB) : base(pDB, EDContArmLMEvent.TABLE_NAME)
        { }
    }

    class EDContArmLMEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContArmLMEvent";

        public EDContArmLMEvent() : base(EDContArmLMEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECContOpenLMLowEventList : ECLogEventListBase<IEContOpenLMLowEvent>, IEContOpenLMLowEventList
    {
        public ECContOpenLMLowEventList(IEDBConnection pDB) : base(pDB, EDContOpenLMLowEvent.TABLE_NAME)
        { }
    }

    class EDContOpenLMLowEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContOpenLMLowEvent";

        public EDContOpenLMLowEvent() : base(EDContOpenLMLowEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECModuleCommAMIEventList : ECLogEventListBase<IEModuleCommAMIEvent>, IEModuleCommAMIEventList
    {
        public ECModuleCommAMIEventList(IEDBConnection pDB) : base(pDB, EDModuleCommAMIEvent.TABLE_NAME)
        { }
    }

    /// <summary>
    /// The four AMI records derive from EDLogEventTimestampEnd rather than EDLogEventSource,
    /// matching the event classes in ECLogEvents.cs that format an end timestamp instead of a
    /// source.
    /// </summary>
    class EDModuleCommAMIEvent : EDLogEventTimestampEnd
    {
        internal const String TABLE_NAME = "ModuleCommAMIEvent";

        public EDModuleCommAMIEvent() : base(EDModuleCommAMIEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECOpticalCommAMIEventList : ECLogEventListBase<IEOpticalCommAMIEvent>, IEOpticalCommAMIEventList
    {
        public ECOpticalCommAMIEventList(IEDBConnection pDB) : base(pDB, EDOpticalCommAMIEvent.TABLE_NAME)
        { }
    }

    class EDOpticalCommAMIEvent : EDLogEventTimestampEnd
    {
        internal const String TABLE_NAME = "OpticalCommAMIEvent";

        public EDOpticalCommAMIEvent() : base(EDOpticalCommAMIEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECUnderVoltageAMIEventList : ECLogEventListBase<IEUnderVoltageAMIEvent>, IEUnderVoltageAMIEventList
    {
        public ECUnderVoltageAMIEventList(IEDBConnection pDB) : base(pDB, EDUnderVoltageAMIEvent.TABLE_NAME)
        { }
    }

    class EDUnderVoltageAMIEvent : EDLogEventTimestampEnd
    {
        internal const String TABLE_NAME = "UnderVoltageAMIEvent";

        public EDUnderVoltageAMIEvent() : base(EDUnderVoltageAMIEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECOverVoltageAMIEventList : ECLogEventListBase<IEOverVoltageAMIEvent>, IEOverVoltageAMIEventList
    {
        public ECOverVoltageAMIEventList(IEDBConnection pDB) : base(pDB, EDOverVoltageAMIEvent.TABLE_NAME)
        { }
    }

    class EDOverVoltageAMIEvent : EDLogEventTimestampEnd
    {
        internal const String TABLE_NAME = "OverVoltageAMIEvent";

        public EDOverVoltageAMIEvent() : base(EDOverVoltageAMIEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    class ECBillingEventList : ECLogEventListBase<IEBillingEvent>, IEBillingEventList
    {
        public ECBillingEventList(IEDBConnection pDB):base(pDB, EDBillingEvent.TABLE_NAME)
        {

        }
    }

    class EDBillingEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "BillingEvent";

        public EDBillingEvent() : base(EDBillingEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }

        /// <summary>
        /// Hides the inherited static import with one that supplies this table's name. Callers pass
        /// the page, index, timestamp and source byte of one event, and everything else is left to
        /// EDLogEventSource.ImportFromV2.
        /// </summary>
        public static new void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, Byte pSource)
        {
            EDLogEventSource.ImportFromV2(pDB, EDBillingEvent.TABLE_NAME, pPageID, pIndex, pTimestamp, pSource);
        }
    }

    class ECCTRatioProgrammingEventList : ECLogEventListBase<IECTRatioProgrammingEvent>, IECTRatioProgrammingEventList
    {
        public ECCTRatioProgrammingEventList(IEDBConnection pDB) : base(pDB, EDCTRatioProgrammingEvent.TABLE_NAME)
        {

        }
    }

    class EDCTRatioProgrammingEvent : EDLogEventSourceUser
    {
        internal const String TABLE_NAME = "CTRatioProgrammingEvent";

        public EDCTRatioProgrammingEvent() : base(EDCTRatioProgrammingEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }

        /// <summary>
        /// Works like the billing import, with a user name added because this record derives from
        /// EDLogEventSourceUser and its base import takes one.
        /// </summary>
        public static new void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp, Byte pSource, String pUserName)
        {
            EDLogEventSourceUser.ImportFromV2(pDB, EDCTRatioProgrammingEvent.TABLE_NAME, pPageID, pIndex, pTimestamp, pSource, pUserName);
        }
    }



    class ECContOpenLMHighEventList : ECLogEventListBase<IEContOpenLMHighEvent>, IEContOpenLMHighEventList
    {
        public ECContOpenLMHighEventList(IEDBConnection pDB) : base(pDB, EDContOpenLMHighEvent.TABLE_NAME)
        { }
    }

    class EDContOpenLMHighEvent : EDLogEventSource
    {
        internal const String TABLE_NAME = "ContOpenLMHighEvent";

        public EDContOpenLMHighEvent() : base(EDContOpenLMHighEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }
    }

    /// <summary>
    /// Its element type is IELogEventBase rather than an event-specific interface, in line with the
    /// record's plain EDLogEventBase.
    /// </summary>
    class ECExternalBatteryFailureEventList : ECLogEventListBase<IELogEventBase>, IEExternalBatteryFailureEventList
    {
        public ECExternalBatteryFailureEventList(IEDBConnection pDB):base(pDB, EDExternalBatteryFailureEvent.TABLE_NAME)
        {

        }
    }

    class EDExternalBatteryFailureEvent : EDLogEventBase
    {
        internal const String TABLE_NAME = "ExternalBatteryFailureEvent";

        public EDExternalBatteryFailureEvent() : base(EDExternalBatteryFailureEvent.TABLE_NAME, 1, ENDBTableState.Created, null) { }

        /// <summary>
        /// Takes no source byte, unlike the other two imports, because EDLogEventBase.ImportFromV2
        /// is called with only page, index and timestamp.
        /// </summary>
        public static new void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, DateTime pTimestamp)
        {
            EDLogEventBase.ImportFromV2(pDB, EDExternalBatteryFailureEvent.TABLE_NAME, pPageID, pIndex, pTimestamp);
        }
    }
}
