using System;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base for secutiry items with a timestamp, source and user.
    /// </summary>
    internal class ECV2Event : ECBase
    {
        /// <summary>
        /// Timestamp of security event.
        /// </summary>
        public DateTime Timestamp = EGScheme.DefaultTimestamp;
        /// <summary>
        /// Source of security event.
        /// </summary>
        public byte Source;
        /// <summary>
        /// User name for security event.
        /// </summary>
        public string UserName = string.Empty;
        /// <summary>
        /// End timestamp of security event.
        /// </summary>
        public DateTime EndTimestamp = EGScheme.DefaultTimestamp;

        /// <summary>
        /// Adds values requried for debugging into pNode.
        /// </summary>
        /// <param name="pNode">XmlNode to add debug data into.</param>

        protected override void AddDebugData(XmlNode pNode)
        {
            // The labels passed here become the names in the debug node. Changing a label changes
            // what existing debug output and anything comparing against it will show. Entries
            // appear in the order of these calls.
            AddDebugData(pNode, @"Timestamp", Timestamp);
            AddDebugData(pNode, @"Source", Source);
            // UserName starts as string.Empty rather than null, so an event that was never filled
            // still writes a value here.
            AddDebugData(pNode, @"User Name", UserName);
            // EndTimestamp shares the same default as Timestamp. An event that has no end time
            // cannot be told apart from one whose end was never set.
            AddDebugData(pNode, @"End Timestamp", EndTimestamp);
        }
    }

    // Historical Security Events

    /// <summary>
    /// Container for historical event sets
    /// </summary>
    internal class ECV2HistSet : ECBase
    {
        #region Data members

        /// <summary>
        /// Stores total count of programming events.
        /// </summary>
        public ushort ProgrammingEventCount;
        /// <summary>
        /// Stores total count of terminal cover events.
        /// </summary>
        public ushort TerminalCoverEventCount;
        /// <summary>
        /// Stores total count of main cover events.
        /// </summary>
        public ushort MainCoverEventCount;
        /// <summary>
        /// Stores total count of phase failure events.
        /// </summary>
        public ushort PhaseFailureEventCount;
        /// <summary>
        /// Stores total count of reverse run events.
        /// </summary>
        public ushort ReverseRunEventCount;
        /// <summary>
        /// Stores total count of power fail events.
        /// </summary>
        public ushort PowerFailEventCount;
        /// <summary>
        /// Stores total count of transient reset events.
        /// </summary>
        public ushort TransientResetEventCount;
        /// <summary>
        /// Stores total count of internal battery failure events.
        /// </summary>
        public ushort InternalBatteryFailureEventCount;
        /// <summary>
        /// Stores total count of external battery failure events.
        /// </summary>
        public ushort ExternalBatteryFailureEventCount;
        /// <summary>
        /// Stores total count of billing events.
        /// </summary>
        public ushort BillingEventCount;
        /// <summary>
        /// Stores total count of CT ratio programming events.
        /// </summary>
        public ushort CTRatioProgrammingEventCount;
        /// <summary>
        /// Stores total count of meter error events.
        /// </summary>
        public ushort MeterErrorEventCount;

        /// <summary>
        /// Stores remaining capacity of internal battery 1.
        /// </summary>
        public uint Battery1Capacity;
        /// <summary>
        /// Stores time remaining of internal battery 1.
        /// </summary>
        public uint Battery1TimeRemaining;
        /// <summary>
        /// Stores powerdown time of internal battery 1.
        /// </summary>
        public uint Battery1PowerDownTime;
        /// <summary>
        /// Stores in service time.
        /// </summary>
        public uint InServiceTime;
        /// <summary>
        /// Stores power down time.
        /// </summary>
        public uint PowerDownTime;
        /// <summary>
        /// Stores external battery timestamp.
        /// </summary>
        public DateTime ExternalBatteryInstallTime = EGScheme.DefaultTimestamp;
        /// <summary>
        /// Stores duration elapsed since last reported power up.
        /// </summary>
        public uint TimeSinceLastPowerUp;

        #region Event arrays

        /// <summary>
        /// Stores programming event.
        /// </summary>
        public ECV2Event[] ProgrammingEvents = new ECV2Event[3];
        /// <summary>
        /// Stores terminal cover event.
        /// </summary>
        public ECV2Event[] TerminalCoverEvents = new ECV2Event[3];
        /// <summary>
        /// Stores main cover event.
        /// </summary>
        public ECV2Event[] MainCoverEvents = new ECV2Event[3];
        /// <summary>
        /// Stores phase failure event.
        /// </summary>
        public ECV2Event[] PhaseFailureEvents = new ECV2Event[3];
        /// <summary>
        /// Stores reverse run event.
        /// </summary>
        public ECV2Event[] ReverseRunEvents = new ECV2Event[3];
        /// <summary>
        /// Stores power fail event.
        /// </summary>
        public ECV2Event[] PowerFailEvents = new ECV2Event[3];
        /// <summary>
        /// Stores transient reset event.
        /// </summary>
        public ECV2Event[] TransientResetEvents = new ECV2Event[3];
        /// <summary>
        /// Stores internal battery failure event.
        /// </summary>
        public ECV2Event[] InternalBatteryFailureEvents = new ECV2Event[3];
        /// <summary>
        /// Stores external battery failure event.
        /// </summary>
        public ECV2Event[] ExternalBatteryFailureEvents = new ECV2Event[3];
        /// <summary>
        /// Stores billing event.
        /// </summary>
        public ECV2Event[] BillingEvents = new ECV2Event[3];
        /// <summary>
        /// Stores CT ratio programming event.
        /// </summary>
        public ECV2Event[] CTRatioProgrammingEvents = new ECV2Event[3];
        /// <summary>
        /// Stores meter error event.
        /// </summary>
        public ECV2Event[] MeterErrorEvents = new ECV2Event[3];

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Class constructor
        /// </summary>
        public ECV2HistSet()
        {
            // ECV2Event is a class, so a new array of it holds only null references. This loop
            // fills every slot so that readers and the debug dump can index any element without a
            // null check. The bound of 3 must equal the length given to each of the twelve arrays
            // above. A smaller bound leaves trailing nulls, and a larger one throws
            // IndexOutOfRangeException.
            for (int i = 0; i < 3; i++)  // These have to be allocated explicitly, even though they are just value classes
            {
                // Each slot gets its own instance. Sharing one object across slots or arrays would
                // make a write to one event show up in all of them.
                ProgrammingEvents[i] = new ECV2Event();
                TerminalCoverEvents[i] = new ECV2Event();
                MainCoverEvents[i] = new ECV2Event();
                PhaseFailureEvents[i] = new ECV2Event();
                ReverseRunEvents[i] = new ECV2Event();
                PowerFailEvents[i] = new ECV2Event();
                TransientResetEvents[i] = new ECV2Event();
                InternalBatteryFailureEvents[i] = new ECV2Event();
                ExternalBatteryFailureEvents[i] = new ECV2Event();
                BillingEvents[i] = new ECV2Event();
                CTRatioProgrammingEvents[i] = new ECV2Event();
                // Any new event array added to this class needs a matching line here, or its
                // elements stay null.
                MeterErrorEvents[i] = new ECV2Event();
            } // for (int i = 0; i < 3; i++)  // These have to be allocated explicitly, even though they are just value classes
        }

        #endregion

        #region Interface IEPayload

        /// <summary>
        /// Adds values requried for debugging into pNode.
        /// </summary>
        /// <param name="pNode">XmlNodeat add debug data into.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // All twelve counts are written first, then the twelve event arrays, then the battery
            // and timing values. Reordering these calls reorders the debug output.
            AddDebugData(pNode, @"Programming Event Count", ProgrammingEventCount);
            AddDebugData(pNode, @"Terminal Cover Event Count", TerminalCoverEventCount);
            AddDebugData(pNode, @"Main Cover Event Count", MainCoverEventCount);
            AddDebugData(pNode, @"Phase Failure Event Count", PhaseFailureEventCount);
            AddDebugData(pNode, @"Reverse Run Event Count", ReverseRunEventCount);
            AddDebugData(pNode, @"Power Fail Event Count", PowerFailEventCount);
            AddDebugData(pNode, @"Transient Reset Event Count", TransientResetEventCount);
            AddDebugData(pNode, @"Internal Battery Failure Event Count", InternalBatteryFailureEventCount);
            AddDebugData(pNode, @"External Battery Failure Event Count", ExternalBatteryFailureEventCount);
            AddDebugData(pNode, @"Billing Event Count", BillingEventCount);
            AddDebugData(pNode, @"CT Ratio Programming Event Count", CTRatioProgrammingEventCount);
            AddDebugData(pNode, @"Meter Error Event Count", MeterErrorEventCount);
            // The arrays are passed whole, which is why the constructor must have filled every
            // element beforehand.
            AddDebugData(pNode, @"Programming Events", ProgrammingEvents);
            AddDebugData(pNode, @"Terminal Cover Events", TerminalCoverEvents);
            AddDebugData(pNode, @"Main Cover Events", MainCoverEvents);
            AddDebugData(pNode, @"Phase Failure Events", PhaseFailureEvents);
            AddDebugData(pNode, @"Reverse Run Events", ReverseRunEvents);
            AddDebugData(pNode, @"Power Fail Events", PowerFailEvents);
            AddDebugData(pNode, @"Transient Reset Events", TransientResetEvents);
            AddDebugData(pNode, @"Internal Battery Failure Events", InternalBatteryFailureEvents);
            AddDebugData(pNode, @"External Battery Failure Events", ExternalBatteryFailureEvents);
            AddDebugData(pNode, @"Billing Events", BillingEvents);
            AddDebugData(pNode, @"CT Ratio Programming Events", CTRatioProgrammingEvents);
            AddDebugData(pNode, @"Meter Error Events", MeterErrorEvents);
            // The battery and service time values are unsigned 32-bit fields and are written as
            // stored, with no unit conversion here.
            AddDebugData(pNode, @"Battery 1 Capacity", Battery1Capacity);
            AddDebugData(pNode, @"Battery 1 Time Remaining", Battery1TimeRemaining);
            AddDebugData(pNode, @"Battery 1 Power Down Time", Battery1PowerDownTime);
            AddDebugData(pNode, @"In Service Time", InServiceTime);
            AddDebugData(pNode, @"Power Down Time", PowerDownTime);
            // This is the only DateTime among the set-level values. It defaults to
            // EGScheme.DefaultTimestamp when the meter has not supplied one.
            AddDebugData(pNode, @"External Battery Install Time", ExternalBatteryInstallTime);
            AddDebugData(pNode, @"Time Since Last Power Up", TimeSinceLastPowerUp);
        }

        #endregion

    }// ECV2HistSet

    // Historical Security Events

    /// <summary>
    /// Container for historical event sets
    /// </summary>
    internal class ECV2HistSetA1700 : ECBase
    {
        #region Data members

        /// <summary>
        /// Stores total count of over current events.
        /// </summary>
        public ushort OverCurrentEventCount;
        /// <summary>
        /// Stores total count of phase failure events.
        /// </summary>
        public ushort PhaseFailureEventCount;
        /// <summary>
        /// Stores total count of reverse run events.
        /// </summary>
        public ushort ReverseRunEventCount;
        /// <summary>
        /// Stores total count of power down events.
        /// </summary>
        public ushort PowerDownEventCount;
        /// <summary>
        /// Stores time remaining of internal battery.
        /// </summary>
        public uint BatteryRemainingTime;

        #region Event arrays

        /// <summary>
        /// Stores over current event.
        /// </summary>
        public ECV2Event[] OvercurrentEvents = new ECV2Event[3];
        /// <summary>
        /// Stores phase failure event.
        /// </summary>
        public ECV2Event[] PhaseFailureEvents = new ECV2Event[3];
        /// <summary>
        /// Stores reverse run event.
        /// </summary>
        public ECV2Event[] ReverseRunEvents = new ECV2Event[3];
        /// <summary>
        /// Stores power down event.
        /// </summary>
        public ECV2Event[] PowerDownEvents = new ECV2Event[3];

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public ECV2HistSetA1700()
        {
            // Same rule as the larger set: the four arrays are created with length 3 and start out
            // all null. The bound must track those lengths.
            for (int i = 0; i < 3; i++)  // These have to be allocated explicitly, even though they are just value classes
            {
                OvercurrentEvents[i] = new ECV2Event();
                PhaseFailureEvents[i] = new ECV2Event();
                ReverseRunEvents[i] = new ECV2Event();
                // A new event array added to this class needs an allocation here too.
                PowerDownEvents[i] = new ECV2Event();
            } // for (int i = 0; i < 3; i++)  // These have to be allocated explicitly, even though they are just value classes
        }

        #endregion

        #region Interface IEPayload

        /// <summary>
        /// Adds values requried for debugging into pNode.
        /// </summary>
        /// <param name="pNode">XmlNodeat add debug data into.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // The label text "Over Current" for the count and "Overcurrent" for the array below
            // differ. Anything that matches these names must use each one exactly as written.
            AddDebugData(pNode, @"Over Current Event Count", OverCurrentEventCount);
            AddDebugData(pNode, @"Phase Failure Event Count", PhaseFailureEventCount);
            AddDebugData(pNode, @"Reverse Run Event Count", ReverseRunEventCount);
            AddDebugData(pNode, @"Power Down Event Count", PowerDownEventCount);
            // This family reports a single battery remaining-time value in place of the three
            // battery 1 fields of the larger set.
            AddDebugData(pNode, @"Battery Remaining Time", BatteryRemainingTime);
            // The event arrays follow the counts, matching the layout of the larger set's dump.
            AddDebugData(pNode, @"Overcurrent Events", OvercurrentEvents);
            AddDebugData(pNode, @"Phase Failure Events", PhaseFailureEvents);
            AddDebugData(pNode, @"Reverse Run Events", ReverseRunEvents);
            AddDebugData(pNode, @"Power Down Events", PowerDownEvents);
        }

        #endregion
    }// ECV2HistSetA1700

    // Historical Security Events

    /// <summary>
    /// Container for historical event sets
    /// </summary>
    internal class ECV2HistSetA1700PPP : ECBase
    {
        #region Data members

        /// <summary>
        /// Stores total count of phase A failure events.
        /// </summary>
        public ushort PhaseFailPhaseAEventCount;
        /// <summary>
        /// Stores total count of phase B failure events.
        /// </summary>
        public ushort PhaseFailPhaseBEventCount;
        /// <summary>
        /// Stores total count of phase C failure events.
        /// </summary>
        public ushort PhaseFailPhaseCEventCount;
        /// <summary>
        /// Stores total phase A phase fail time.
        /// </summary>
        public uint PhaseFailurePhaseATime;
        /// <summary>
        /// Stores total phase B phase fail time.
        /// </summary>
        public uint PhaseFailurePhaseBTime;
        /// <summary>
        /// Stores total phase C phase fail time.
        /// </summary>
        public uint PhaseFailurePhaseCTime;
        /// <summary>
        /// Stores total count of reverse run events.
        /// </summary>
        public ushort ReverseRunEventCount;
        /// <summary>
        /// Stores total reverse run time.
        /// </summary>
        public uint ReverseRunTime;
        /// <summary>
        /// Stores total count of power fail events.
        /// </summary>
        public ushort PowerFailEventCount;
        /// <summary>
        /// Stores time remaining of internal battery.
        /// </summary>
        public uint BatteryRemainingTime;

        #region Event arrays

        /// <summary>
        /// Stores phase failure event.
        /// </summary>
        public ECV2Event[] PhaseFailureEvents = new ECV2Event[5];
        /// <summary>
        /// Stores reverse run event.
        /// </summary>
        public ECV2Event[] ReverseRunEvents = new ECV2Event[5];
        /// <summary>
        /// Stores power fail event.
        /// </summary>
        public ECV2Event[] PowerFailEvents = new ECV2Event[5];

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// Class constructor
        /// </summary>
        public ECV2HistSetA1700PPP()
        {
            // This variant keeps five events per kind instead of three. The bound of 5 must stay
            // equal to the array lengths declared above, or slots are left null or the loop
            // overruns.
            for (int i = 0; i < 5; i++)  // These have to be allocated explicitly, even though they are just value classes
            {
                PhaseFailureEvents[i] = new ECV2Event();
                ReverseRunEvents[i] = new ECV2Event();
                // Every element is a distinct, default-valued event. Until it is filled from meter
                // data, its timestamps equal EGScheme.DefaultTimestamp, its source is 0 and its
                // user name is empty.
                PowerFailEvents[i] = new ECV2Event();
            } // for (int i = 0; i < 5; i++)  // These have to be allocated explicitly, even though they are just value classes
        }

        #endregion

        #region Interface IEPayload

        /// <summary>
        /// Adds values requried for debugging into pNode.
        /// </summary>
        /// <param name="pNode">XmlNodeat add debug data into.</param>
        protected override void AddDebugData(XmlNode pNode)
        {
            // Per-phase counts and per-phase times are kept separately for A, B and C. They are
            // written as counts first, then times, so the output groups by kind rather than by
            // phase.
            AddDebugData(pNode, @"Phase Fail Phase A Event Count", PhaseFailPhaseAEventCount);
            AddDebugData(pNode, @"Phase Fail Phase B Event Count", PhaseFailPhaseBEventCount);
            AddDebugData(pNode, @"Phase Fail Phase C Event Count", PhaseFailPhaseCEventCount);
            AddDebugData(pNode, @"Phase Failure Phase A Time", PhaseFailurePhaseATime);
            AddDebugData(pNode, @"Phase Failure Phase B Time", PhaseFailurePhaseBTime);
            AddDebugData(pNode, @"Phase Failure Phase C Time", PhaseFailurePhaseCTime);
            // The reverse run count and its total time are written next to each other, unlike the
            // phase values above.
            AddDebugData(pNode, @"Reverse Run Event Count", ReverseRunEventCount);
            AddDebugData(pNode, @"Reverse Run Time", ReverseRunTime);
            AddDebugData(pNode, @"Power Fail Event Count", PowerFailEventCount);
            AddDebugData(pNode, @"Battery Remaining Time", BatteryRemainingTime);
            // Each array here holds five events, so the debug node for each lists five entries,
            // including ones still at their defaults.
            AddDebugData(pNode, @"Phase Failure Events", PhaseFailureEvents);
            AddDebugData(pNode, @"Reverse Run Events", ReverseRunEvents);
            AddDebugData(pNode, @"Power Fail Events", PowerFailEvents);
        }

        #endregion
    }// ECV2HistSetA1700PPP

}//namespace TELLERA.PMU
