/*
 * Holds one page's security-event data for a meter group: 62 scalar counters, durations and status
 * words, plus 23 typed lists of fixed-size event slots. InitFields builds each list on the shared
 * DB connection and registers it with the base class. InitialiseDataItems then creates the scalar
 * items through EGScheme.Factory and fills each list with slots, appending each scalar item and
 * each slot's items to DataItems. The lists must exist before InitialiseDataItems runs, because it
 * calls Clear on them. DoReadDataRecord and DoWriteDataRecord copy scalar values between a
 * database record and the items by column name, while DoSubGet makes each list load its own rows
 * for Page.ID.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Concrete ECPMUGroup whose base class drives the lifecycle while this class fills in the
    /// hooks it overrides. Adding a scalar item takes five matching edits here: a field, a getter,
    /// a factory call plus DataItems.Add in InitialiseDataItems, a Load in DoReadDataRecord and a
    /// SetValue in DoWriteDataRecord. The last two must use the same column string.
    /// </summary>
    public class ECGroupSecurityA1700 : ECPMUGroup
    {
        #region Private items

        /// <summary>
        /// Each scalar item field stays null until InitialiseDataItems assigns it from
        /// EGScheme.Factory, so any getter below returns null if it is read earlier. Each of the 62
        /// scalar fields from here to FASICEventCount is created, appended to DataItems, loaded and
        /// saved exactly once in this class.
        /// </summary>
        private IEPMUItem<UInt16> FProgrammingEventCount;
        /// <summary>
        /// Overall phase-failure count, held apart from the per-phase counts that follow. No code
        /// in this class sums the A, B and C counts or compares them with this total, so each value
        /// is whatever the record or a caller stored.
        /// </summary>
        private IEPMUItem<UInt16> FPhaseFailureEventCount;
        /// <summary>
        /// Per-phase counts are UInt16 and the matching times below are UInt32, and that split
        /// holds for every count and time item in this class. The generic argument in each factory
        /// call and the type of each DEF_ constant must match the field type declared here.
        /// </summary>
        private IEPMUItem<UInt16> FPhaseFailPhaseAEventCount;
        private IEPMUItem<UInt16> FPhaseFailPhaseBEventCount;
        private IEPMUItem<UInt16> FPhaseFailPhaseCEventCount;
        /// <summary>
        /// The three per-phase failure times share DEF_PHASE_FAILURE_TIME as their default, both in
        /// the factory call and as the fallback argument to Mapping.GetValue when a record is read.
        /// </summary>
        private IEPMUItem<UInt32> FPhaseFailurePhaseATime;
        private IEPMUItem<UInt32> FPhaseFailurePhaseBTime;
        private IEPMUItem<UInt32> FPhaseFailurePhaseCTime;
        /// <summary>
        /// Reverse run keeps one total count with one total time, followed by per-phase counts and
        /// times. All of these reuse the same two DEF_REVERSE_RUN_ constants.
        /// </summary>
        private IEPMUItem<UInt16> FReverseRunEventCount;
        private IEPMUItem<UInt32> FReverseRunTime;
        /// <summary>
        /// Per-phase reverse-run counts. Their record columns use the short RevRun prefix to match
        /// these field names, rather than the longer ReverseRun prefix used by the totals above.
        /// </summary>
        private IEPMUItem<UInt16> FRevRunPhaseAEventCount;
        private IEPMUItem<UInt16> FRevRunPhaseBEventCount;
        private IEPMUItem<UInt16> FRevRunPhaseCEventCount;
        private IEPMUItem<UInt32> FRevRunPhaseATime;
        private IEPMUItem<UInt32> FRevRunPhaseBTime;
        private IEPMUItem<UInt32> FRevRunPhaseCTime;
        /// <summary>
        /// Power failure keeps a UInt16 count and a UInt32 total time; both start at zero through
        /// the DEF_POWER_FAIL_ constants.
        /// </summary>
        private IEPMUItem<UInt16> FPowerFailEventCount;
        private IEPMUItem<UInt32> FPowerFailTime;
        /// <summary>
        /// Power-down-incomplete, over-current and password-change events each have a count item
        /// only, with no paired time item among the scalars.
        /// </summary>
        private IEPMUItem<UInt16> FPowerDownIncompleteEventCount;
        private IEPMUItem<UInt16> FOverCurrentEventCount;
        /// <summary>
        /// The time/date change time item is stored under the column TimeDateChangeEventTime, not
        /// TimeDateChangeTime. DoReadDataRecord and DoWriteDataRecord both use that same string, so
        /// a rename must change both.
        /// </summary>
        private IEPMUItem<UInt16> FTimeDateChangeEventCount;
        private IEPMUItem<UInt32> FTimeDateChangeTime;
        private IEPMUItem<UInt16> FPasswordChangeEventCount;
        /// <summary>
        /// Five instrumentation channels, numbered 1 to 5, each declare the same six items: A, B
        /// and C counts, then A, B and C times, giving 30 scalar items in all. All counts share
        /// DEF_INST_EVENT_PHASE_X_EVENT_COUNT and all times share DEF_INST_EVENT_PHASE_X_TIME.
        /// </summary>
        private IEPMUItem<UInt16> FInstEvent1PhaseAEventCount;
        private IEPMUItem<UInt16> FInstEvent1PhaseBEventCount;
        private IEPMUItem<UInt16> FInstEvent1PhaseCEventCount;
        private IEPMUItem<UInt32> FInstEvent1PhaseATime;
        private IEPMUItem<UInt32> FInstEvent1PhaseBTime;
        private IEPMUItem<UInt32> FInstEvent1PhaseCTime;
        private IEPMUItem<UInt16> FInstEvent2PhaseAEventCount;
        private IEPMUItem<UInt16> FInstEvent2PhaseBEventCount;
        private IEPMUItem<UInt16> FInstEvent2PhaseCEventCount;
        private IEPMUItem<UInt32> FInstEvent2PhaseATime;
        private IEPMUItem<UInt32> FInstEvent2PhaseBTime;
        private IEPMUItem<UInt32> FInstEvent2PhaseCTime;
        private IEPMUItem<UInt16> FInstEvent3PhaseAEventCount;
        private IEPMUItem<UInt16> FInstEvent3PhaseBEventCount;
        private IEPMUItem<UInt16> FInstEvent3PhaseCEventCount;
        private IEPMUItem<UInt32> FInstEvent3PhaseATime;
        private IEPMUItem<UInt32> FInstEvent3PhaseBTime;
        private IEPMUItem<UInt32> FInstEvent3PhaseCTime;
        private IEPMUItem<UInt16> FInstEvent4PhaseAEventCount;
        private IEPMUItem<UInt16> FInstEvent4PhaseBEventCount;
        private IEPMUItem<UInt16> FInstEvent4PhaseCEventCount;
        private IEPMUItem<UInt32> FInstEvent4PhaseATime;
        private IEPMUItem<UInt32> FInstEvent4PhaseBTime;
        private IEPMUItem<UInt32> FInstEvent4PhaseCTime;
        private IEPMUItem<UInt16> FInstEvent5PhaseAEventCount;
        private IEPMUItem<UInt16> FInstEvent5PhaseBEventCount;
        private IEPMUItem<UInt16> FInstEvent5PhaseCEventCount;
        private IEPMUItem<UInt32> FInstEvent5PhaseATime;
        private IEPMUItem<UInt32> FInstEvent5PhaseBTime;
        private IEPMUItem<UInt32> FInstEvent5PhaseCTime;
        /// <summary>
        /// Voltage-imbalance count and total time. As with reverse run and power failure, this
        /// event kind has both a plain event list and a PPP event list further down.
        /// </summary>
        private IEPMUItem<UInt16> FVoltImbEventCount;
        private IEPMUItem<UInt32> FVoltImbTime;
        /// <summary>
        /// Four 32-bit status words, current and historical for system and instrumentation. They
        /// are loaded and saved as whole values; this class never reads or sets individual bits in
        /// them.
        /// </summary>
        private IEPMUItem<UInt32> FCurrentSystemStatus;
        private IEPMUItem<UInt32> FCurrentInstrumentationStatus;
        private IEPMUItem<UInt32> FHistoricalSystemStatus;
        private IEPMUItem<UInt32> FHistoricalInstrumentationStatus;
        /// <summary>
        /// Three more count-only items close the scalar block, and each has a matching event list
        /// below.
        /// </summary>
        private IEPMUItem<UInt16> FOptBoardBattFailEventCount;
        private IEPMUItem<UInt16> FTransientResetEventCount;
        private IEPMUItem<UInt16> FASICEventCount;
        /// <summary>
        /// Event list fields are assigned in InitFields and filled with slots in
        /// InitialiseDataItems. Until InitFields has run they are null, and InitialiseDataItems
        /// would then throw a NullReferenceException at its first Clear call.
        /// </summary>
        private IEProgrammingA1700EventList FProgrammingA1700Events;
        /// <summary>
        /// The EVVANIX programming list is the largest list here, and its slots carry timestamp,
        /// count and user items.
        /// </summary>
        private IEProgrammingEVVANIXEventList FProgrammingEVVANIXEvents;
        private IEPhaseFailureEventList FPhaseFailureEvents;
        /// <summary>
        /// PPP-named lists pair with a plain list of the same event kind, and their slots add a
        /// TimestampEndItem beside the start timestamp. The phase-failure PPP slots also carry a
        /// source item.
        /// </summary>
        private IEPhaseFailurePPPEventList FPhaseFailurePPPEvents;
        private IEReverseRunEventList FReverseRunEvents;
        private IEReverseRunPPPEventList FReverseRunPPPEvents;
        /// <summary>
        /// Per-phase reverse-run list, whose slots carry start, end and source items, three per
        /// slot.
        /// </summary>
        private IEPerPhaseReverseRunEventList FPerPhaseReverseRunEvents;
        private IEPowerFailEventList FPowerFailEvents;
        private IEPowerFailPPPEventList FPowerFailPPPEvents;
        private IEPowerDownIncompleteEventList FPowerDownIncompleteEvents;
        private IEOverCurrentEventList FOverCurrentEvents;
        private IETimeDateChangeEventList FTimeDateChangeEvents;
        private IEPasswordChangeEventList FPasswordChangeEvents;
        /// <summary>
        /// All five instrumentation lists share one interface type and one concrete class. They
        /// differ only in the channel number and the three item types given to each slot in
        /// InitialiseDataItems.
        /// </summary>
        private IEInstrumentationEventList FInstEvent1Events;
        private IEInstrumentationEventList FInstEvent2Events;
        private IEInstrumentationEventList FInstEvent3Events;
        private IEInstrumentationEventList FInstEvent4Events;
        private IEInstrumentationEventList FInstEvent5Events;
        private IEVoltImbEventList FVoltImbEvents;
        private IEVoltImbPPPEventList FVoltImbPPPEvents;
        private IEOptBoardBattFailEventList FOptBoardBattFailEvents;
        private IETransientResetEventList FTransientResetEvents;
        private IEASICEventList FASICEvents;

        /// <summary>
        /// All defaults are zero, and each constant is typed to match the items it seeds. They are
        /// used when the items are created and as the fallback argument to Mapping.GetValue when a
        /// record is read.
        /// </summary>
        private const UInt16 DEF_PROGRAMMING_EVENT_COUNT = 0;
        private const UInt16 DEF_PHASE_FAILURE_EVENT_COUNT = 0;
        private const UInt32 DEF_PHASE_FAILURE_TIME = 0;
        private const UInt16 DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const UInt32 DEF_REVERSE_RUN_TIME = 0;
        private const UInt16 DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const UInt32 DEF_POWER_FAIL_TIME = 0;
        private const UInt16 DEF_POWER_DOWN_INCOMPLETE_EVENT_COUNT = 0;
        private const UInt16 DEF_OVER_CURRENT_EVENT_COUNT = 0;
        private const UInt16 DEF_TIME_DATE_CHANGE_EVENT_COUNT = 0;
        private const UInt32 DEF_TIME_DATE_CHANGE_TIME = 0;
        private const UInt16 DEF_PASSWORD_CHANGE_EVENT_COUNT = 0;
        private const UInt16 DEF_INST_EVENT_PHASE_X_EVENT_COUNT = 0;
        private const UInt32 DEF_INST_EVENT_PHASE_X_TIME = 0;
        private const UInt16 DEF_VOLT_IMB_EVENT_COUNT = 0;
        private const UInt32 DEF_VOLT_IMB_TIME = 0;
        private const UInt32 DEF_CURRENT_SYSTEM_STATUS = 0;
        private const UInt32 DEF_CURRENT_INSTRUMENTATION_STATUS = 0;
        private const UInt32 DEF_HISTORICAL_SYSTEM_STATUS = 0;
        private const UInt32 DEF_HISTORICAL_INSTRUMENTATION_STATUS = 0;
        private const UInt16 DEF_OPT_BOARD_BATT_FAIL_EVENT_COUNT = 0;
        private const UInt16 DEF_TRANSIENT_RESET_EVENT_COUNT = 0;
        private const UInt16 DEF_ASIC_EVENT_COUNT = 0;

        /// <summary>
        /// These maxima are bytes, so no list can have more than 255 slots. Each slot adds between
        /// one and three items to DataItems. For example, 100 EVVANIX slots × 3 items = 300 items.
        /// </summary>
        private const byte MAX_PROGRAMMING_A1700_EVENT_COUNT = 3;
        private const byte MAX_PROGRAMMING_PPP_EVENT_COUNT = 5;
        /// <summary>
        /// 100 EVVANIX slots; this is the only slot maximum above 5, so this list dominates the
        /// size of DataItems.
        /// </summary>
        private const byte MAX_PROGRAMMING_EVVANIX_EVENT_COUNT = 100;

        /// <summary>
        /// Plain phase-failure slots number 3 with two items each (timestamp and source), giving 6
        /// items. PPP slots number 5 with three items each, giving 15.
        /// </summary>
        private const byte MAX_PHASE_FAILURE_EVENT_COUNT = 3;
        private const byte MAX_PHASE_FAILURE_PPP_EVENT_COUNT = 5;

        /// <summary>
        /// Reverse run: 3 plain slots × 1 item = 3 items, 5 PPP slots × 2 items = 10, and 5
        /// per-phase slots × 3 items = 15, so 28 items in all.
        /// </summary>
        private const byte MAX_REVERSE_RUN_EVENT_COUNT = 3;
        private const byte MAX_REVERSE_RUN_PPP_EVENT_COUNT = 5;
        private const byte MAX_PER_PHASE_REVERSE_RUN_EVENT_COUNT = 5;

        /// <summary>
        /// Power failure: 3 plain slots with one timestamp each, and 5 PPP slots with start and end
        /// timestamps, giving 3 + 10 = 13 items.
        /// </summary>
        private const byte MAX_POWER_FAIL_EVENT_COUNT = 3;
        private const byte MAX_POWER_FAIL_PPP_EVENT_COUNT = 5;

        private const byte MAX_POWER_DOWN_INCOMPLETE_EVENT_COUNT = 3;
        private const byte MAX_POWER_DOWN_INCOMPLETE_PPP_EVENT_COUNT = 5;

        /// <summary>
        /// Over-current slots carry timestamp and source, so 3 slots add 6 items.
        /// </summary>
        private const byte MAX_OVER_CURRENT_EVENT_COUNT = 3;
        /// <summary>
        /// Time/date change slots carry start and end timestamps (5 × 2 = 10 items).
        /// Password-change slots carry one timestamp each (5 items).
        /// </summary>
        private const byte MAX_TIME_DATE_CHANGE_EVENT_COUNT = 5;
        private const byte MAX_PASSWORD_CHANGE_EVENT_COUNT = 5;
        /// <summary>
        /// One constant sizes all five instrumentation lists: 5 lists × 5 slots × 3 items = 75
        /// items.
        /// </summary>
        private const byte MAX_INSTRUMENTATION_EVENT_COUNT = 5;
        /// <summary>
        /// Volt imbalance: 3 plain slots × 1 item plus 5 PPP slots × 2 items = 13 items.
        /// </summary>
        private const byte MAX_VOLT_IMB_EVENT_COUNT = 3;
        private const byte MAX_VOLT_IMB_PPP_EVENT_COUNT = 5;
        /// <summary>
        /// The OptBoardBattFail list gets 5 slots with one timestamp each.
        /// </summary>
        private const byte MAX_OPT_BOARD_BATT_FAIL_EVENT_COUNT = 5;
        private const byte MAX_TRANSIENT_RESET_EVENT_COUNT = 3;
        private const byte MAX_TRANSIENT_RESET_PPP_EVENT_COUNT = 5;
        private const byte MAX_ASIC_EVENT_COUNT = 3;
        private const byte MAX_ASIC_PPP_EVENT_COUNT = 5;

        #endregion

        /// <summary>
        /// Passes the group name "SecurityA1700" and the page to ECPMUGroup, then appends eight set
        /// objects, each constructed with this group as its argument. They go into Sets in the
        /// order shown, so code that walks Sets sees ECSetSecurityA1700China first and the plain
        /// ECSetSecurityA1700 last.
        /// </summary>
        public ECGroupSecurityA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "SecurityA1700", pPage)
        {
            Sets.Add(new ECSetSecurityA1700China(this));
            Sets.Add(new ECSetSecurityA1700EVVANIX(this));
            Sets.Add(new ECSetSecurityA1700PPP(this));
            Sets.Add(new ECSetSecurityA1700CoP2(this));
            Sets.Add(new ECSetSecurityA1700InpMod(this));
            Sets.Add(new ECSetSecurityA1700VietnamPP(this));
            Sets.Add(new ECSetSecurityA1700Vietnam(this));
            Sets.Add(new ECSetSecurityA1700(this));
        }

        #region Public items

        /// <summary>
        /// The item getters do nothing beyond returning the field and never create items. Callers
        /// see null before InitialiseDataItems, and afterwards the object assigned by the latest
        /// InitialiseDataItems call.
        /// </summary>
        public IEPMUItem<UInt16> ProgrammingEventCount
        {
            get
            {
                return FProgrammingEventCount;
            }
        }

        public IEPMUItem<UInt16> PhaseFailureEventCount
        {
            get
            {
                return FPhaseFailureEventCount;
            }
        }

        /// <summary>
        /// Per-phase phase-failure getters use the short PhaseFail name for counts and PhaseFailure
        /// for times, matching their fields and their record columns.
        /// </summary>
        public IEPMUItem<UInt16> PhaseFailPhaseAEventCount
        {
            get
            {
                return FPhaseFailPhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> PhaseFailPhaseBEventCount
        {
            get
            {
                return FPhaseFailPhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> PhaseFailPhaseCEventCount
        {
            get
            {
                return FPhaseFailPhaseCEventCount;
            }
        }

        /// <summary>
        /// Time items are UInt32, so each holds 0 to 4,294,967,295. The count items are UInt16 and
        /// stop at 65,535.
        /// </summary>
        public IEPMUItem<UInt32> PhaseFailurePhaseATime
        {
            get
            {
                return FPhaseFailurePhaseATime;
            }
        }

        public IEPMUItem<UInt32> PhaseFailurePhaseBTime
        {
            get
            {
                return FPhaseFailurePhaseBTime;
            }
        }

        public IEPMUItem<UInt32> PhaseFailurePhaseCTime
        {
            get
            {
                return FPhaseFailurePhaseCTime;
            }
        }

        public IEPMUItem<UInt16> ReverseRunEventCount
        {
            get
            {
                return FReverseRunEventCount;
            }
        }

        public IEPMUItem<UInt32> ReverseRunTime
        {
            get
            {
                return FReverseRunTime;
            }
        }

        public IEPMUItem<UInt16> RevRunPhaseAEventCount
        {
            get
            {
                return FRevRunPhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> RevRunPhaseBEventCount
        {
            get
            {
                return FRevRunPhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> RevRunPhaseCEventCount
        {
            get
            {
                return FRevRunPhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> RevRunPhaseATime
        {
            get
            {
                return FRevRunPhaseATime;
            }
        }

        public IEPMUItem<UInt32> RevRunPhaseBTime
        {
            get
            {
                return FRevRunPhaseBTime;
            }
        }

        public IEPMUItem<UInt32> RevRunPhaseCTime
        {
            get
            {
                return FRevRunPhaseCTime;
            }
        }

        public IEPMUItem<UInt16> PowerFailEventCount
        {
            get
            {
                return FPowerFailEventCount;
            }
        }

        public IEPMUItem<UInt32> PowerFailTime
        {
            get
            {
                return FPowerFailTime;
            }
        }

        public IEPMUItem<UInt16> PowerDownIncompleteEventCount
        {
            get
            {
                return FPowerDownIncompleteEventCount;
            }
        }

        public IEPMUItem<UInt16> OverCurrentEventCount
        {
            get
            {
                return FOverCurrentEventCount;
            }
        }

        public IEPMUItem<UInt16> TimeDateChangeEventCount
        {
            get
            {
                return FTimeDateChangeEventCount;
            }
        }

        public IEPMUItem<UInt32> TimeDateChangeTime
        {
            get
            {
                return FTimeDateChangeTime;
            }
        }

        public IEPMUItem<UInt16> PasswordChangeEventCount
        {
            get
            {
                return FPasswordChangeEventCount;
            }
        }

        /// <summary>
        /// Instrumentation getters run from channel 1 through 5, each with three counts then three
        /// times, in the same order that InitialiseDataItems creates them.
        /// </summary>
        public IEPMUItem<UInt16> InstEvent1PhaseAEventCount
        {
            get
            {
                return FInstEvent1PhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent1PhaseBEventCount
        {
            get
            {
                return FInstEvent1PhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent1PhaseCEventCount
        {
            get
            {
                return FInstEvent1PhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> InstEvent1PhaseATime
        {
            get
            {
                return FInstEvent1PhaseATime;
            }
        }

        public IEPMUItem<UInt32> InstEvent1PhaseBTime
        {
            get
            {
                return FInstEvent1PhaseBTime;
            }
        }

        public IEPMUItem<UInt32> InstEvent1PhaseCTime
        {
            get
            {
                return FInstEvent1PhaseCTime;
            }
        }

        public IEPMUItem<UInt16> InstEvent2PhaseAEventCount
        {
            get
            {
                return FInstEvent2PhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent2PhaseBEventCount
        {
            get
            {
                return FInstEvent2PhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent2PhaseCEventCount
        {
            get
            {
                return FInstEvent2PhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> InstEvent2PhaseATime
        {
            get
            {
                return FInstEvent2PhaseATime;
            }
        }

        public IEPMUItem<UInt32> InstEvent2PhaseBTime
        {
            get
            {
                return FInstEvent2PhaseBTime;
            }
        }

        public IEPMUItem<UInt32> InstEvent2PhaseCTime
        {
            get
            {
                return FInstEvent2PhaseCTime;
            }
        }

        public IEPMUItem<UInt16> InstEvent3PhaseAEventCount
        {
            get
            {
                return FInstEvent3PhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent3PhaseBEventCount
        {
            get
            {
                return FInstEvent3PhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent3PhaseCEventCount
        {
            get
            {
                return FInstEvent3PhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> InstEvent3PhaseATime
        {
            get
            {
                return FInstEvent3PhaseATime;
            }
        }

        public IEPMUItem<UInt32> InstEvent3PhaseBTime
        {
            get
            {
                return FInstEvent3PhaseBTime;
            }
        }

        public IEPMUItem<UInt32> InstEvent3PhaseCTime
        {
            get
            {
                return FInstEvent3PhaseCTime;
            }
        }

        public IEPMUItem<UInt16> InstEvent4PhaseAEventCount
        {
            get
            {
                return FInstEvent4PhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent4PhaseBEventCount
        {
            get
            {
                return FInstEvent4PhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent4PhaseCEventCount
        {
            get
            {
                return FInstEvent4PhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> InstEvent4PhaseATime
        {
            get
            {
                return FInstEvent4PhaseATime;
            }
        }

        public IEPMUItem<UInt32> InstEvent4PhaseBTime
        {
            get
            {
                return FInstEvent4PhaseBTime;
            }
        }

        public IEPMUItem<UInt32> InstEvent4PhaseCTime
        {
            get
            {
                return FInstEvent4PhaseCTime;
            }
        }

        public IEPMUItem<UInt16> InstEvent5PhaseAEventCount
        {
            get
            {
                return FInstEvent5PhaseAEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent5PhaseBEventCount
        {
            get
            {
                return FInstEvent5PhaseBEventCount;
            }
        }

        public IEPMUItem<UInt16> InstEvent5PhaseCEventCount
        {
            get
            {
                return FInstEvent5PhaseCEventCount;
            }
        }

        public IEPMUItem<UInt32> InstEvent5PhaseATime
        {
            get
            {
                return FInstEvent5PhaseATime;
            }
        }

        public IEPMUItem<UInt32> InstEvent5PhaseBTime
        {
            get
            {
                return FInstEvent5PhaseBTime;
            }
        }

        public IEPMUItem<UInt32> InstEvent5PhaseCTime
        {
            get
            {
                return FInstEvent5PhaseCTime;
            }
        }

        public IEPMUItem<UInt16> VoltImbEventCount
        {
            get
            {
                return FVoltImbEventCount;
            }
        }

        public IEPMUItem<UInt32> VoltImbTime
        {
            get
            {
                return FVoltImbTime;
            }
        }

        /// <summary>
        /// Status getters return the 32-bit status items. The current and historical pairs are
        /// independent items with separate record columns.
        /// </summary>
        public IEPMUItem<UInt32> CurrentSystemStatus
        {
            get
            {
                return FCurrentSystemStatus;
            }
        }

        public IEPMUItem<UInt32> CurrentInstrumentationStatus
        {
            get
            {
                return FCurrentInstrumentationStatus;
            }
        }

        public IEPMUItem<UInt32> HistoricalSystemStatus
        {
            get
            {
                return FHistoricalSystemStatus;
            }
        }

        public IEPMUItem<UInt32> HistoricalInstrumentationStatus
        {
            get
            {
                return FHistoricalInstrumentationStatus;
            }
        }

        public IEPMUItem<UInt16> OptBoardBattFailEventCount
        {
            get
            {
                return FOptBoardBattFailEventCount;
            }
        }

        public IEPMUItem<UInt16> TransientResetEventCount
        {
            get
            {
                return FTransientResetEventCount;
            }
        }

        public IEPMUItem<UInt16> ASICEventCount
        {
            get
            {
                return FASICEventCount;
            }
        }

        /// <summary>
        /// List getters return the list objects created in InitFields. They are null before
        /// InitFields and keep the same instance afterwards, because InitialiseDataItems empties
        /// and refills the lists rather than replacing them.
        /// </summary>
        public IEProgrammingA1700EventList ProgrammingA1700Events
        {
            get
            {
                return FProgrammingA1700Events;
            }
        }

        public IEProgrammingEVVANIXEventList ProgrammingEVVANIXEvents
        {
            get
            {
                return FProgrammingEVVANIXEvents;
            }
        }

        public IEPhaseFailureEventList PhaseFailureEvents
        {
            get
            {
                return FPhaseFailureEvents;
            }
        }

        public IEPhaseFailurePPPEventList PhaseFailurePPPEvents
        {
            get
            {
                return FPhaseFailurePPPEvents;
            }
        }

        public IEReverseRunEventList ReverseRunEvents
        {
            get
            {
                return FReverseRunEvents;
            }
        }

        public IEReverseRunPPPEventList ReverseRunPPPEvents
        {
            get
            {
                return FReverseRunPPPEvents;
            }
        }

        public IEPerPhaseReverseRunEventList PerPhaseReverseRunEvents
        {
            get
            {
                return FPerPhaseReverseRunEvents;
            }
        }

        public IEPowerFailEventList PowerFailEvents
        {
            get
            {
                return FPowerFailEvents;
            }
        }

        public IEPowerFailPPPEventList PowerFailPPPEvents
        {
            get
            {
                return FPowerFailPPPEvents;
            }
        }

        public IEPowerDownIncompleteEventList PowerDownIncompleteEvents
        {
            get
            {
                return FPowerDownIncompleteEvents;
            }
        }

        public IEOverCurrentEventList OverCurrentEvents
        {
            get
            {
                return FOverCurrentEvents;
            }
        }

        public IETimeDateChangeEventList TimeDateChangeEvents
        {
            get
            {
                return FTimeDateChangeEvents;
            }
        }

        public IEPasswordChangeEventList PasswordChangeEvents
        {
            get
            {
                return FPasswordChangeEvents;
            }
        }

        /// <summary>
        /// The five instrumentation list getters return five separate list instances of the same
        /// type. The channel number is held by each slot, not by the list.
        /// </summary>
        public IEInstrumentationEventList InstEvent1Events
        {
            get
            {
                return FInstEvent1Events;
            }
        }

        public IEInstrumentationEventList InstEvent2Events
        {
            get
            {
                return FInstEvent2Events;
            }
        }

        public IEInstrumentationEventList InstEvent3Events
        {
            get
            {
                return FInstEvent3Events;
            }
        }

        public IEInstrumentationEventList InstEvent4Events
        {
            get
            {
                return FInstEvent4Events;
            }
        }

        public IEInstrumentationEventList InstEvent5Events
        {
            get
            {
                return FInstEvent5Events;
            }
        }

        public IEVoltImbEventList VoltImbEvents
        {
            get
            {
                return FVoltImbEvents;
            }
        }

        public IEVoltImbPPPEventList VoltImbPPPEvents
        {
            get
            {
                return FVoltImbPPPEvents;
            }
        }

        public IEOptBoardBattFailEventList OptBoardBattFailEvents
        {
            get
            {
                return FOptBoardBattFailEvents;
            }
        }

        public IETransientResetEventList TransientResetEvents
        {
            get
            {
                return FTransientResetEvents;
            }
        }

        public IEASICEventList ASICEvents
        {
            get
            {
                return FASICEvents;
            }
        }

        /// <summary>
        /// The GetMax getters are properties despite the Get prefix. They return compile-time byte
        /// constants, so callers can read them before the group's fields are initialised.
        /// </summary>
        public byte GetMaxProgrammingA1700Events
        {
            get
            {
                return MAX_PROGRAMMING_A1700_EVENT_COUNT;
            }
        }

        public byte GetMaxProgrammingPPPEvents
        {
            get
            {
                return MAX_PROGRAMMING_PPP_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 100 slots that InitialiseDataItems appends to ProgrammingEVVANIXEvents.
        /// </summary>
        public byte GetMaxProgrammingEVVANIXEvents
        {
            get
            {
                return MAX_PROGRAMMING_EVVANIX_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the slot count used for PhaseFailureEvents (3); the PPP getter below matches
        /// PhaseFailurePPPEvents (5).
        /// </summary>
        public byte GetMaxPhaseFailureEvents
        {
            get
            {
                return MAX_PHASE_FAILURE_EVENT_COUNT;
            }
        }

        public byte GetMaxPhaseFailurePPPEvents
        {
            get
            {
                return MAX_PHASE_FAILURE_PPP_EVENT_COUNT;
            }
        }

        /// <summary>
        /// The power-fail getters match the slot counts of PowerFailEvents (3) and
        /// PowerFailPPPEvents (5).
        /// </summary>
        public byte GetMaxPowerFailEvents
        {
            get
            {
                return MAX_POWER_FAIL_EVENT_COUNT;
            }
        }

        public byte GetMaxPowerFailPPPEvents
        {
            get
            {
                return MAX_POWER_FAIL_PPP_EVENT_COUNT;
            }
        }

        public byte GetMaxPowerDownIncompleteEvents
        {
            get
            {
                return MAX_POWER_DOWN_INCOMPLETE_EVENT_COUNT;
            }
        }

        public byte GetMaxPowerDownIncompletePPPEvents
        {
            get
            {
                return MAX_POWER_DOWN_INCOMPLETE_PPP_EVENT_COUNT;
            }
        }

        /// <summary>
        /// The reverse-run getters match ReverseRunEvents (3 slots) and ReverseRunPPPEvents (5
        /// slots).
        /// </summary>
        public byte GetMaxReverseRunEvents
        {
            get
            {
                return MAX_REVERSE_RUN_EVENT_COUNT;
            }
        }

        public byte GetMaxReverseRunPPPEvents
        {
            get
            {
                return MAX_REVERSE_RUN_PPP_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 3 slots appended to OverCurrentEvents.
        /// </summary>
        public byte GetMaxOverCurrentEvents
        {
            get
            {
                return MAX_OVER_CURRENT_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 5 slots appended to PerPhaseReverseRunEvents.
        /// </summary>
        public byte GetMaxPerPhaseReverseRunEvents
        {
            get
            {
                return MAX_PER_PHASE_REVERSE_RUN_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 5 slots appended to TimeDateChangeEvents.
        /// </summary>
        public byte GetMaxTimeDateChangeEvents
        {
            get
            {
                return MAX_TIME_DATE_CHANGE_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 5 slots appended to PasswordChangeEvents.
        /// </summary>
        public byte GetMaxPasswordChangeEvents
        {
            get
            {
                return MAX_PASSWORD_CHANGE_EVENT_COUNT;
            }
        }

        /// <summary>
        /// One value serves all five instrumentation lists, each of which is filled with 5 slots.
        /// </summary>
        public byte GetMaxInstrumentationEvents
        {
            get
            {
                return MAX_INSTRUMENTATION_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 5 slots appended to VoltImbPPPEvents.
        /// </summary>
        public byte GetMaxVoltImbPPPEvents
        {
            get
            {
                return MAX_VOLT_IMB_PPP_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 3 slots appended to VoltImbEvents.
        /// </summary>
        public byte GetMaxVoltImbEvents
        {
            get
            {
                return MAX_VOLT_IMB_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the 5 slots appended to OptBoardBattFailEvents.
        /// </summary>
        public byte GetMaxOptBoardBattFailEvents
        {
            get
            {
                return MAX_OPT_BOARD_BATT_FAIL_EVENT_COUNT;
            }
        }

        public byte GetMaxTransientResetEvents
        {
            get
            {
                return MAX_TRANSIENT_RESET_EVENT_COUNT;
            }
        }

        public byte GetMaxTransientResetPPPEvents
        {
            get
            {
                return MAX_TRANSIENT_RESET_PPP_EVENT_COUNT;
            }
        }

        public byte GetMaxASICEvents
        {
            get
            {
                return MAX_ASIC_EVENT_COUNT;
            }
        }

        public byte GetMaxASICPPPEvents
        {
            get
            {
                return MAX_ASIC_PPP_EVENT_COUNT;
            }
        }

        #endregion

        /// <summary>
        /// Asks the event lists to load their rows for the current Page.ID. Scalar items are not
        /// touched here, because they come through DoReadDataRecord. Each call depends on the lists
        /// built in InitFields, and on the page being set on the base class.
        /// </summary>
        protected override void DoSubGet()
        {
            FProgrammingA1700Events.GetForPage(Page.ID);
            FProgrammingEVVANIXEvents.GetForPage(Page.ID);
            FPhaseFailureEvents.GetForPage(Page.ID);
            FPhaseFailurePPPEvents.GetForPage(Page.ID);
            FReverseRunEvents.GetForPage(Page.ID);
            FReverseRunPPPEvents.GetForPage(Page.ID);
            FPerPhaseReverseRunEvents.GetForPage(Page.ID);
            FPowerFailEvents.GetForPage(Page.ID);
            FPowerFailPPPEvents.GetForPage(Page.ID);
            FPowerDownIncompleteEvents.GetForPage(Page.ID);
            FPowerDownIncompleteEvents.GetForPage(Page.ID);
            FOverCurrentEvents.GetForPage(Page.ID);
            FTimeDateChangeEvents.GetForPage(Page.ID);
            FPasswordChangeEvents.GetForPage(Page.ID);
            // The five instrumentation lists are loaded one at a time. Each is a distinct
            // instance, so leaving one out would leave that channel's slots without page data.
            FInstEvent1Events.GetForPage(Page.ID);
            FInstEvent2Events.GetForPage(Page.ID);
            FInstEvent3Events.GetForPage(Page.ID);
            FInstEvent4Events.GetForPage(Page.ID);
            FInstEvent5Events.GetForPage(Page.ID);
            FVoltImbEvents.GetForPage(Page.ID);
            FVoltImbPPPEvents.GetForPage(Page.ID);
            FOptBoardBattFailEvents.GetForPage(Page.ID);
            FTransientResetEvents.GetForPage(Page.ID);
            FASICEvents.GetForPage(Page.ID);
        }

        /// <summary>
        /// Creates each event list on the group's DB connection and registers it with
        /// RegisterSubData. The lists get their slots later, in InitialiseDataItems, which must run
        /// after this method because it calls Clear and Add on these fields.
        /// </summary>
        protected override void InitFields()
        {
            // Calling the base first keeps its own initialisation ahead of the lists built below.
            base.InitFields();

            FProgrammingA1700Events = new ECProgrammingA1700EventList(DB);
            // Each list is registered right after it is created, so the base class learns of all
            // 23 lists in the order written here.
            RegisterSubData(FProgrammingA1700Events);

            FProgrammingEVVANIXEvents = new ECProgrammingEVVANIXEventList(DB);
            RegisterSubData(FProgrammingEVVANIXEvents);

            FPhaseFailureEvents = new ECPhaseFailureEventList(DB);
            RegisterSubData(FPhaseFailureEvents);

            FPhaseFailurePPPEvents = new ECPhaseFailurePPPEventList(DB);
            RegisterSubData(FPhaseFailurePPPEvents);

            FReverseRunEvents = new ECReverseRunEventList(DB);
            RegisterSubData(FReverseRunEvents);

            FReverseRunPPPEvents = new ECReverseRunPPPEventList(DB);
            RegisterSubData(FReverseRunPPPEvents);

            FPerPhaseReverseRunEvents = new ECPerReverseRunEventList(DB);
            RegisterSubData(FPerPhaseReverseRunEvents);

            FPowerFailEvents = new ECPowerFailEventList(DB);
            RegisterSubData(FPowerFailEvents);

            FPowerFailPPPEvents = new ECPowerFailPPPEventList(DB);
            RegisterSubData(FPowerFailPPPEvents);

            FPowerDownIncompleteEvents = new ECPowerDownIncompleteEventList(DB);
            RegisterSubData(FPowerDownIncompleteEvents);

            FOverCurrentEvents = new ECOverCurrentEventList(DB);
            RegisterSubData(FOverCurrentEvents);

            FTimeDateChangeEvents = new ECTimeDateChangeEventList(DB);
            RegisterSubData(FTimeDateChangeEvents);

            FPasswordChangeEvents = new ECPasswordChangeEventList(DB);
            RegisterSubData(FPasswordChangeEvents);

            // Each instrumentation channel gets its own list instance. If one instance were
            // assigned to several fields, their Clear and Add calls in InitialiseDataItems would
            // act on one shared list.
            FInstEvent1Events = new ECInstrumentationEventList(DB);
            RegisterSubData(FInstEvent1Events);

            FInstEvent2Events = new ECInstrumentationEventList(DB);
            RegisterSubData(FInstEvent2Events);

            FInstEvent3Events = new ECInstrumentationEventList(DB);
            RegisterSubData(FInstEvent3Events);

            FInstEvent4Events = new ECInstrumentationEventList(DB);
            RegisterSubData(FInstEvent4Events);

            FInstEvent5Events = new ECInstrumentationEventList(DB);
            RegisterSubData(FInstEvent5Events);

            FVoltImbEvents = new ECVoltImbEventList(DB);
            RegisterSubData(FVoltImbEvents);

            FVoltImbPPPEvents = new ECVoltImbPPPEventList(DB);
            RegisterSubData(FVoltImbPPPEvents);

            FOptBoardBattFailEvents = new ECOptBoardBattFailEventList(DB);
            RegisterSubData(FOptBoardBattFailEvents);

            FTransientResetEvents = new ECTransientResetEventList(DB);
            RegisterSubData(FTransientResetEvents);

            FASICEvents = new ECASICEventList(DB);
            RegisterSubData(FASICEvents);
        }

        /// <summary>
        /// Builds the 62 scalar items from EGScheme.Factory, each keyed by an ENPMUItemType value
        /// and seeded with a zero default, and appends each to DataItems. It then empties each
        /// event list and appends a fixed number of slots, adding each slot's items to DataItems
        /// too. DataItems order follows this method: all scalars first, then slot items list by
        /// list. DataItems itself is not cleared here.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Each factory call takes the item type and a default value. The generic argument must
            // match the field's declared type, or the assignment will not compile.
            FProgrammingEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PROGRAMMING_EVENT_COUNT,
                DEF_PROGRAMMING_EVENT_COUNT);
            DataItems.Add(FProgrammingEventCount);

            FPhaseFailureEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_FAILURE_EVENT_COUNT,
                DEF_PHASE_FAILURE_EVENT_COUNT);
            DataItems.Add(FPhaseFailureEventCount);

            // Per-phase counts reuse DEF_PHASE_FAILURE_EVENT_COUNT, so there is no separate
            // per-phase default.
            FPhaseFailPhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_A_FAILURE_EVENT_COUNT,
                DEF_PHASE_FAILURE_EVENT_COUNT);
            DataItems.Add(FPhaseFailPhaseAEventCount);

            FPhaseFailPhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_B_FAILURE_EVENT_COUNT,
                DEF_PHASE_FAILURE_EVENT_COUNT);
            DataItems.Add(FPhaseFailPhaseBEventCount);

            FPhaseFailPhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_C_FAILURE_EVENT_COUNT,
                DEF_PHASE_FAILURE_EVENT_COUNT);
            DataItems.Add(FPhaseFailPhaseCEventCount);

            // The per-phase failure times are UInt32 items that each use their own A, B or C item
            // type.
            FPhaseFailurePhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_A_FAILURE_TIME,
                DEF_PHASE_FAILURE_TIME);
            DataItems.Add(FPhaseFailurePhaseATime);

            FPhaseFailurePhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_B_FAILURE_TIME,
                DEF_PHASE_FAILURE_TIME);
            DataItems.Add(FPhaseFailurePhaseBTime);

            FPhaseFailurePhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_C_FAILURE_TIME,
                DEF_PHASE_FAILURE_TIME);
            DataItems.Add(FPhaseFailurePhaseCTime);

            FReverseRunEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_REV_RUN_EVENT_COUNT,
                DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FReverseRunEventCount);

            FReverseRunTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_REV_RUN_TIME,
                DEF_REVERSE_RUN_TIME);
            DataItems.Add(FReverseRunTime);

            FRevRunPhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_A_REV_RUN_EVENT_COUNT,
                DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FRevRunPhaseAEventCount);

            FRevRunPhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_B_REV_RUN_EVENT_COUNT,
                DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FRevRunPhaseBEventCount);

            FRevRunPhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_C_REV_RUN_EVENT_COUNT,
                DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FRevRunPhaseCEventCount);

            FRevRunPhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_A_REV_RUN_TIME,
                DEF_REVERSE_RUN_TIME);
            DataItems.Add(FRevRunPhaseATime);

            FRevRunPhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_B_REV_RUN_TIME,
                DEF_REVERSE_RUN_TIME);
            DataItems.Add(FRevRunPhaseBTime);

            FRevRunPhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_PHASE_C_REV_RUN_TIME,
                DEF_REVERSE_RUN_TIME);
            DataItems.Add(FRevRunPhaseCTime);

            FPowerFailEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_POWER_FAIL_EVENT_COUNT,
                DEF_POWER_FAIL_EVENT_COUNT);
            DataItems.Add(FPowerFailEventCount);

            FPowerFailTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_POWER_FAIL_TIME,
                DEF_POWER_FAIL_TIME);
            DataItems.Add(FPowerFailTime);

            FPowerDownIncompleteEventCount =
                EGScheme.Factory.NewDataItem<UInt16>
                    (ENPMUItemType.WS_SECURITY_A1700_PW_DOWN_INCOMPLETE_EVENT_COUNT,
                    DEF_POWER_DOWN_INCOMPLETE_EVENT_COUNT);
            DataItems.Add(FPowerDownIncompleteEventCount);

            FOverCurrentEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_OVER_CURRENT_EVENT_COUNT,
                DEF_OVER_CURRENT_EVENT_COUNT);
            DataItems.Add(FOverCurrentEventCount);

            FTimeDateChangeEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_TIME_DATE_CHANGE_EVENT_COUNT,
                DEF_TIME_DATE_CHANGE_EVENT_COUNT);
            DataItems.Add(FTimeDateChangeEventCount);

            FTimeDateChangeTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_TIME_DATE_CHANGE_TIME,
                DEF_TIME_DATE_CHANGE_TIME);
            DataItems.Add(FTimeDateChangeTime);

            FPasswordChangeEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_PW_CHANGE_EVENT_COUNT,
                DEF_PASSWORD_CHANGE_EVENT_COUNT);
            DataItems.Add(FPasswordChangeEventCount);

            // Instrumentation scalar items are created channel by channel, counts A to C and then
            // times A to C, each with its own ENPMUItemType value.
            FInstEvent1PhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_A_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent1PhaseAEventCount);

            FInstEvent1PhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_B_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent1PhaseBEventCount);

            FInstEvent1PhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_C_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent1PhaseCEventCount);

            FInstEvent1PhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_A_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent1PhaseATime);

            FInstEvent1PhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_B_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent1PhaseBTime);

            FInstEvent1PhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_1_PHASE_C_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent1PhaseCTime);

            FInstEvent2PhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_A_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent2PhaseAEventCount);

            FInstEvent2PhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_B_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent2PhaseBEventCount);

            FInstEvent2PhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_C_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent2PhaseCEventCount);

            FInstEvent2PhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_A_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent2PhaseATime);

            FInstEvent2PhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_B_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent2PhaseBTime);

            FInstEvent2PhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_2_PHASE_C_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent2PhaseCTime);

            FInstEvent3PhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_A_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent3PhaseAEventCount);

            FInstEvent3PhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_B_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent3PhaseBEventCount);

            FInstEvent3PhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_C_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent3PhaseCEventCount);

            FInstEvent3PhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_A_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent3PhaseATime);

            FInstEvent3PhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_B_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent3PhaseBTime);

            FInstEvent3PhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_3_PHASE_C_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent3PhaseCTime);

            FInstEvent4PhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_A_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent4PhaseAEventCount);

            FInstEvent4PhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_B_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent4PhaseBEventCount);

            FInstEvent4PhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_C_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent4PhaseCEventCount);

            FInstEvent4PhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_A_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent4PhaseATime);

            FInstEvent4PhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_B_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent4PhaseBTime);

            FInstEvent4PhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_4_PHASE_C_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent4PhaseCTime);

            FInstEvent5PhaseAEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_A_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent5PhaseAEventCount);

            FInstEvent5PhaseBEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_B_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent5PhaseBEventCount);

            FInstEvent5PhaseCEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_C_EVENT_COUNT,
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT);
            DataItems.Add(FInstEvent5PhaseCEventCount);

            FInstEvent5PhaseATime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_A_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent5PhaseATime);

            FInstEvent5PhaseBTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_B_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent5PhaseBTime);

            FInstEvent5PhaseCTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_INST_5_PHASE_C_TIME,
                DEF_INST_EVENT_PHASE_X_TIME);
            DataItems.Add(FInstEvent5PhaseCTime);

            FVoltImbEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_VOLT_IMB_EVENT_COUNT,
                DEF_VOLT_IMB_EVENT_COUNT);
            DataItems.Add(FVoltImbEventCount);

            FVoltImbTime = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_VOLT_IMB_TIME,
                DEF_VOLT_IMB_TIME);
            DataItems.Add(FVoltImbTime);

            // Status words are UInt32 items with zero defaults, and each has its own item type.
            FCurrentSystemStatus = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_CURRENT_SYSTEM_STATUS,
                DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus);

            FCurrentInstrumentationStatus = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_CURRENT_INSTRUMENTATION_STATUS,
                DEF_CURRENT_INSTRUMENTATION_STATUS);
            DataItems.Add(FCurrentInstrumentationStatus);

            FHistoricalSystemStatus = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_HISTORICAL_SYS_STATUS,
                DEF_HISTORICAL_SYSTEM_STATUS);
            DataItems.Add(FHistoricalSystemStatus);

            FHistoricalInstrumentationStatus = EGScheme.Factory.NewDataItem<UInt32>(
                ENPMUItemType.WS_SECURITY_A1700_HISTORICAL_INSTRUMENTATION_STATUS,
                DEF_CURRENT_INSTRUMENTATION_STATUS);
            DataItems.Add(FHistoricalInstrumentationStatus);

            FOptBoardBattFailEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_OPT_BOARD_BATT_FAIL_EVENT_COUNT,
                DEF_OPT_BOARD_BATT_FAIL_EVENT_COUNT);
            DataItems.Add(FOptBoardBattFailEventCount);

            FTransientResetEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_TRANSIENT_RESET_EVENT_COUNT,
                DEF_TRANSIENT_RESET_EVENT_COUNT);
            DataItems.Add(FTransientResetEventCount);

            FASICEventCount = EGScheme.Factory.NewDataItem<UInt16>(
                ENPMUItemType.WS_SECURITY_A1700_ASIC_EVENT_COUNT,
                DEF_ASIC_EVENT_COUNT);
            DataItems.Add(FASICEventCount);

            FProgrammingA1700Events.Clear();
            for (int i = 0; i < MAX_PROGRAMMING_PPP_EVENT_COUNT; ++i)
            {
                IEProgrammingA1700Event lProgrammingEvent = new ECProgrammingA1700Event(DB, this, i);
                FProgrammingA1700Events.Add(lProgrammingEvent);
                DataItems.Add(lProgrammingEvent.TimestampItem);
            }

            // Each list is cleared before its slots are appended, so the list holds only the slots
            // built by this call.
            FProgrammingEVVANIXEvents.Clear();
            // Slot index i runs from 0 to 99 and is passed to each slot along with DB and this
            // group. Each slot adds its timestamp, count and user items to DataItems in that
            // order.
            for (int i = 0; i < MAX_PROGRAMMING_EVVANIX_EVENT_COUNT; ++i)
            {
                IEProgrammingEVVANIXEvent lProgrammingEvent =
                    new ECProgrammingEVVANIXEvent(DB, this, i);
                FProgrammingEVVANIXEvents.Add(lProgrammingEvent);
                DataItems.Add(lProgrammingEvent.TimestampItem);
                DataItems.Add(lProgrammingEvent.CountItem);
                DataItems.Add(lProgrammingEvent.UserItem);
            }

            // Phase-failure slots at indices 0 to 2 each add a timestamp and then a source item.
            FPhaseFailureEvents.Clear();
            for (int i = 0; i < MAX_PHASE_FAILURE_EVENT_COUNT; ++i)
            {
                IEPhaseFailureEvent lPhaseFailureEvent =
                    new ECPhaseFailureEvent(DB, this, i);
                FPhaseFailureEvents.Add(lPhaseFailureEvent);
                DataItems.Add(lPhaseFailureEvent.TimestampItem);
                DataItems.Add(lPhaseFailureEvent.SourceItem);
            }

            // PPP phase-failure slots add a start timestamp, an end timestamp and a source item,
            // in that order.
            FPhaseFailurePPPEvents.Clear();
            for (int i = 0; i < MAX_PHASE_FAILURE_PPP_EVENT_COUNT; ++i)
            {
                IEPhaseFailurePPPEvent lPhaseFailureEvent =
                    new ECPhaseFailurePPPEvent(DB, this, i);
                FPhaseFailurePPPEvents.Add(lPhaseFailureEvent);
                DataItems.Add(lPhaseFailureEvent.TimestampItem);
                DataItems.Add(lPhaseFailureEvent.TimestampEndItem);
                DataItems.Add(lPhaseFailureEvent.SourceItem);
            }

            // Plain reverse-run slots add only a start timestamp; the PPP slots below add an end
            // timestamp as well.
            FReverseRunEvents.Clear();
            for (int i = 0; i < MAX_REVERSE_RUN_EVENT_COUNT; ++i)
            {
                IEReverseRunEvent lRevRunEvent = new ECReverseRunEvent(DB, this, i);
                FReverseRunEvents.Add(lRevRunEvent);
                DataItems.Add(lRevRunEvent.TimestampItem);
            }

            FReverseRunPPPEvents.Clear();
            for (int i = 0; i < MAX_REVERSE_RUN_PPP_EVENT_COUNT; ++i)
            {
                IEReverseRunPPPEvent lRevRunEvent = new ECReverseRunPPPEvent(DB, this, i);
                FReverseRunPPPEvents.Add(lRevRunEvent);
                DataItems.Add(lRevRunEvent.TimestampItem);
                DataItems.Add(lRevRunEvent.TimestampEndItem);
            }

            // Per-phase reverse-run slots add start, end and source items, giving 15 items for the
            // 5 slots.
            FPerPhaseReverseRunEvents.Clear();
            for (int i = 0; i < MAX_PER_PHASE_REVERSE_RUN_EVENT_COUNT; ++i)
            {
                IEPerPhaseReverseRunEvent lRevRunEvent = new ECPerPhaseReverseRunEvent(DB, this, i);
                FPerPhaseReverseRunEvents.Add(lRevRunEvent);
                DataItems.Add(lRevRunEvent.TimestampItem);
                DataItems.Add(lRevRunEvent.TimestampEndItem);
                DataItems.Add(lRevRunEvent.SourceItem);
            }

            // Plain power-fail slots add one timestamp each; the PPP loop below adds two per slot.
            FPowerFailEvents.Clear();
            for (int i = 0; i < MAX_POWER_FAIL_EVENT_COUNT; ++i)
            {
                IEPowerFailEvent lPowerFailEvent = new ECPowerFailEvent(DB, this, i);
                FPowerFailEvents.Add(lPowerFailEvent);
                DataItems.Add(lPowerFailEvent.TimestampItem);
            }

            FPowerFailPPPEvents.Clear();
            for (int i = 0; i < MAX_POWER_FAIL_PPP_EVENT_COUNT; ++i)
            {
                IEPowerFailPPPEvent lPowerFailEvent = new ECPowerFailPPPEvent(DB, this, i);
                FPowerFailPPPEvents.Add(lPowerFailEvent);
                DataItems.Add(lPowerFailEvent.TimestampItem);
                DataItems.Add(lPowerFailEvent.TimestampEndItem);
            }

            FPowerDownIncompleteEvents.Clear();
            for (int i = 0; i < MAX_POWER_DOWN_INCOMPLETE_PPP_EVENT_COUNT; ++i)
            {
                IEPowerDownIncompleteEvent lPowerDownEvent =
                    new ECPowerDownIncompleteEvent(DB, this, i);
                FPowerDownIncompleteEvents.Add(lPowerDownEvent);
                DataItems.Add(lPowerDownEvent.TimestampItem);
            }

            // Over-current slots add a timestamp and a source item each.
            FOverCurrentEvents.Clear();
            for (int i = 0; i < MAX_OVER_CURRENT_EVENT_COUNT; ++i)
            {
                IEOverCurrentEvent lOverCurrentEvent = new ECOverCurrentEvent(DB, this, i);
                FOverCurrentEvents.Add(lOverCurrentEvent);
                DataItems.Add(lOverCurrentEvent.TimestampItem);
                DataItems.Add(lOverCurrentEvent.SourceItem);
            }

            // Time/date change slots add both a start and an end timestamp.
            FTimeDateChangeEvents.Clear();
            for (int i = 0; i < MAX_TIME_DATE_CHANGE_EVENT_COUNT; ++i)
            {
                IETimeDateChangeEvent lTimeDateChangeEvent =
                    new ECTimeDateChangeEvent(DB, this, i);
                FTimeDateChangeEvents.Add(lTimeDateChangeEvent);
                DataItems.Add(lTimeDateChangeEvent.TimestampItem);
                DataItems.Add(lTimeDateChangeEvent.TimestampEndItem);
            }

            // Password-change slots add only a timestamp.
            FPasswordChangeEvents.Clear();
            for (int i = 0; i < MAX_PASSWORD_CHANGE_EVENT_COUNT; ++i)
            {
                IEPasswordChangeEvent lPasswordChangeEvent =
                    new ECPasswordChangeEvent(DB, this, i);
                FPasswordChangeEvents.Add(lPasswordChangeEvent);
                DataItems.Add(lPasswordChangeEvent.TimestampItem);
            }

            // Channel 1 slots receive DB, this group and index i, plus channel number 1 and the
            // three INST_1 item types for timestamp, end timestamp and source. Channels 2 to 5
            // below repeat this pattern with their own number and types.
            FInstEvent1Events.Clear();
            for (int i = 0; i < MAX_INSTRUMENTATION_EVENT_COUNT; ++i)
            {
                IEInstrumentationEvent lInstEvent = new ECInstrumentationEvent(DB, this, i, 1,
                    ENPMUItemType.WS_SECURITY_A1700_INST_1_TIMESTAMP,
                    ENPMUItemType.WS_SECURITY_A1700_INST_1_TIMESTAMP_END,
                    ENPMUItemType.WS_SECURITY_A1700_INST_1_SOURCE);
                FInstEvent1Events.Add(lInstEvent);
                DataItems.Add(lInstEvent.TimestampItem);
                DataItems.Add(lInstEvent.TimestampEndItem);
                DataItems.Add(lInstEvent.SourceItem);
            }

            // Channel 2 pairs number 2 with the INST_2 item types. The number and the types are
            // passed as separate arguments, so they must be changed together.
            FInstEvent2Events.Clear();
            for (int i = 0; i < MAX_INSTRUMENTATION_EVENT_COUNT; ++i)
            {
                IEInstrumentationEvent lInstEvent = new ECInstrumentationEvent(DB, this, i, 2,
                    ENPMUItemType.WS_SECURITY_A1700_INST_2_TIMESTAMP,
                    ENPMUItemType.WS_SECURITY_A1700_INST_2_TIMESTAMP_END,
                    ENPMUItemType.WS_SECURITY_A1700_INST_2_SOURCE);
                FInstEvent2Events.Add(lInstEvent);
                DataItems.Add(lInstEvent.TimestampItem);
                DataItems.Add(lInstEvent.TimestampEndItem);
                DataItems.Add(lInstEvent.SourceItem);
            }

            FInstEvent3Events.Clear();
            for (int i = 0; i < MAX_INSTRUMENTATION_EVENT_COUNT; ++i)
            {
                IEInstrumentationEvent lInstEvent = new ECInstrumentationEvent(DB, this, i, 3,
                    ENPMUItemType.WS_SECURITY_A1700_INST_3_TIMESTAMP,
                    ENPMUItemType.WS_SECURITY_A1700_INST_3_TIMESTAMP_END,
                    ENPMUItemType.WS_SECURITY_A1700_INST_3_SOURCE);
                FInstEvent3Events.Add(lInstEvent);
                DataItems.Add(lInstEvent.TimestampItem);
                DataItems.Add(lInstEvent.TimestampEndItem);
                DataItems.Add(lInstEvent.SourceItem);
            }

            FInstEvent4Events.Clear();
            for (int i = 0; i < MAX_INSTRUMENTATION_EVENT_COUNT; ++i)
            {
                IEInstrumentationEvent lInstEvent = new ECInstrumentationEvent(DB, this, i, 4,
                    ENPMUItemType.WS_SECURITY_A1700_INST_4_TIMESTAMP,
                    ENPMUItemType.WS_SECURITY_A1700_INST_4_TIMESTAMP_END,
                    ENPMUItemType.WS_SECURITY_A1700_INST_4_SOURCE);
                FInstEvent4Events.Add(lInstEvent);
                DataItems.Add(lInstEvent.TimestampItem);
                DataItems.Add(lInstEvent.TimestampEndItem);
                DataItems.Add(lInstEvent.SourceItem);
            }

            FInstEvent5Events.Clear();
            for (int i = 0; i < MAX_INSTRUMENTATION_EVENT_COUNT; ++i)
            {
                IEInstrumentationEvent lInstEvent = new ECInstrumentationEvent(DB, this, i, 5,
                    ENPMUItemType.WS_SECURITY_A1700_INST_5_TIMESTAMP,
                    ENPMUItemType.WS_SECURITY_A1700_INST_5_TIMESTAMP_END,
                    ENPMUItemType.WS_SECURITY_A1700_INST_5_SOURCE);
                FInstEvent5Events.Add(lInstEvent);
                DataItems.Add(lInstEvent.TimestampItem);
                DataItems.Add(lInstEvent.TimestampEndItem);
                DataItems.Add(lInstEvent.SourceItem);
            }

            // Plain volt-imbalance slots add one timestamp each.
            FVoltImbEvents.Clear();
            for (int i = 0; i < MAX_VOLT_IMB_EVENT_COUNT; ++i)
            {
                IEVoltImbEvent lVoltImbEvent = new ECVoltImbEvent(DB, this, i);
                FVoltImbEvents.Add(lVoltImbEvent);
                DataItems.Add(lVoltImbEvent.TimestampItem);
            }

            // PPP volt-imbalance slots add start and end timestamps.
            FVoltImbPPPEvents.Clear();
            for (int i = 0; i < MAX_VOLT_IMB_PPP_EVENT_COUNT; ++i)
            {
                IEVoltImbPPPEvent lVoltImbEvent = new ECVoltImbPPPEvent(DB, this, i);
                FVoltImbPPPEvents.Add(lVoltImbEvent);
                DataItems.Add(lVoltImbEvent.TimestampItem);
                DataItems.Add(lVoltImbEvent.TimestampEndItem);
            }

            // OptBoardBattFail slots add one timestamp each.
            FOptBoardBattFailEvents.Clear();
            for (int i = 0; i < MAX_OPT_BOARD_BATT_FAIL_EVENT_COUNT; ++i)
            {
                IEOptBoardBattFailEvent lOptBoardEvent =
                    new ECOptBoardBattFailEvent(DB, this, i);
                FOptBoardBattFailEvents.Add(lOptBoardEvent);
                DataItems.Add(lOptBoardEvent.TimestampItem);
            }

            FTransientResetEvents.Clear();
            for (int i = 0; i < MAX_TRANSIENT_RESET_PPP_EVENT_COUNT; ++i)
            {
                IETransientResetEvent lTransientEvent = new ECTransientResetEvent(DB, this, i);
                FTransientResetEvents.Add(lTransientEvent);
                DataItems.Add(lTransientEvent.TimestampItem);
            }

            FASICEvents.Clear();
            for (int i = 0; i < MAX_ASIC_PPP_EVENT_COUNT; ++i)
            {
                IEASICEvent lASICEvent = new ECASICEvent(DB, this, i);
                FASICEvents.Add(lASICEvent);
                DataItems.Add(lASICEvent.TimestampItem);
            }
        }

        // Load primary data.
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each scalar is loaded from the record column named like its field without the F
            // prefix, with its DEF_ constant passed as the fallback argument. The one exception is
            // the time/date change time, whose column is TimeDateChangeEventTime.
            FProgrammingEventCount.Load(Mapping.GetValue(pRecord,
                "ProgrammingEventCount",
                DEF_PROGRAMMING_EVENT_COUNT));
            FPhaseFailureEventCount.Load(Mapping.GetValue(pRecord,
                "PhaseFailureEventCount",
                DEF_PHASE_FAILURE_EVENT_COUNT));
            FPhaseFailPhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "PhaseFailPhaseAEventCount",
                DEF_PHASE_FAILURE_EVENT_COUNT));
            FPhaseFailPhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "PhaseFailPhaseBEventCount",
                DEF_PHASE_FAILURE_EVENT_COUNT));
            FPhaseFailPhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "PhaseFailPhaseCEventCount",
                DEF_PHASE_FAILURE_EVENT_COUNT));
            FPhaseFailurePhaseATime.Load(Mapping.GetValue(pRecord,
                "PhaseFailurePhaseATime",
                DEF_PHASE_FAILURE_TIME));
            FPhaseFailurePhaseBTime.Load(Mapping.GetValue(pRecord,
                "PhaseFailurePhaseBTime",
                DEF_PHASE_FAILURE_TIME));
            FPhaseFailurePhaseCTime.Load(Mapping.GetValue(pRecord,
                "PhaseFailurePhaseCTime",
                DEF_PHASE_FAILURE_TIME));
            FReverseRunEventCount.Load(Mapping.GetValue(pRecord,
                "ReverseRunEventCount",
                DEF_REVERSE_RUN_EVENT_COUNT));
            FReverseRunTime.Load(Mapping.GetValue(pRecord,
                "ReverseRunTime",
                DEF_REVERSE_RUN_TIME));
            FRevRunPhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseAEventCount",
                DEF_REVERSE_RUN_EVENT_COUNT));
            FRevRunPhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseBEventCount",
                DEF_REVERSE_RUN_EVENT_COUNT));
            FRevRunPhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseCEventCount",
                DEF_REVERSE_RUN_EVENT_COUNT));
            FRevRunPhaseATime.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseATime",
                DEF_REVERSE_RUN_TIME));
            FRevRunPhaseBTime.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseBTime",
                DEF_REVERSE_RUN_TIME));
            FRevRunPhaseCTime.Load(Mapping.GetValue(pRecord,
                "RevRunPhaseCTime",
                DEF_REVERSE_RUN_TIME));
            FPowerFailEventCount.Load(Mapping.GetValue(pRecord,
                "PowerFailEventCount",
                DEF_POWER_FAIL_EVENT_COUNT));
            FPowerFailTime.Load(Mapping.GetValue(pRecord,
                "PowerFailTime",
                DEF_POWER_FAIL_TIME));
            FPowerDownIncompleteEventCount.Load(Mapping.GetValue(pRecord,
                "PowerDownIncompleteEventCount",
                DEF_POWER_DOWN_INCOMPLETE_EVENT_COUNT));
            FOverCurrentEventCount.Load(Mapping.GetValue(pRecord,
                "OverCurrentEventCount",
                DEF_OVER_CURRENT_EVENT_COUNT));
            FTimeDateChangeEventCount.Load(Mapping.GetValue(pRecord,
                "TimeDateChangeEventCount",
                DEF_TIME_DATE_CHANGE_EVENT_COUNT));
            FTimeDateChangeTime.Load(Mapping.GetValue(pRecord,
                "TimeDateChangeEventTime",
                DEF_TIME_DATE_CHANGE_TIME));
            FPasswordChangeEventCount.Load(Mapping.GetValue(pRecord,
                "PasswordChangeEventCount",
                DEF_PASSWORD_CHANGE_EVENT_COUNT));
            FInstEvent1PhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseAEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent1PhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseBEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent1PhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseCEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent1PhaseATime.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseATime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent1PhaseBTime.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseBTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent1PhaseCTime.Load(Mapping.GetValue(pRecord,
                "InstEvent1PhaseCTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent2PhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseAEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent2PhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseBEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent2PhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseCEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent2PhaseATime.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseATime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent2PhaseBTime.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseBTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent2PhaseCTime.Load(Mapping.GetValue(pRecord,
                "InstEvent2PhaseCTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent3PhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseAEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent3PhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseBEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent3PhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseCEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent3PhaseATime.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseATime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent3PhaseBTime.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseBTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent3PhaseCTime.Load(Mapping.GetValue(pRecord,
                "InstEvent3PhaseCTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent4PhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseAEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent4PhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseBEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent4PhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseCEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent4PhaseATime.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseATime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent4PhaseBTime.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseBTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent4PhaseCTime.Load(Mapping.GetValue(pRecord,
                "InstEvent4PhaseCTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent5PhaseAEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseAEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent5PhaseBEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseBEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent5PhaseCEventCount.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseCEventCount",
                DEF_INST_EVENT_PHASE_X_EVENT_COUNT));
            FInstEvent5PhaseATime.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseATime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent5PhaseBTime.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseBTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FInstEvent5PhaseCTime.Load(Mapping.GetValue(pRecord,
                "InstEvent5PhaseCTime",
                DEF_INST_EVENT_PHASE_X_TIME));
            FVoltImbEventCount.Load(Mapping.GetValue(pRecord,
                "VoltImbEventCount",
                DEF_VOLT_IMB_EVENT_COUNT));
            FVoltImbTime.Load(Mapping.GetValue(pRecord,
                "VoltImbTime",
                DEF_VOLT_IMB_TIME));
            // Status words are loaded as whole 32-bit values, each from its own column.
            FCurrentSystemStatus.Load(Mapping.GetValue(pRecord,
                "CurrentSystemStatus",
                DEF_CURRENT_SYSTEM_STATUS));
            FCurrentInstrumentationStatus.Load(Mapping.GetValue(pRecord,
                "CurrentInstrumentationStatus",
                DEF_CURRENT_INSTRUMENTATION_STATUS));
            FHistoricalSystemStatus.Load(Mapping.GetValue(pRecord,
                "HistoricalSystemStatus",
                DEF_HISTORICAL_SYSTEM_STATUS));
            FHistoricalInstrumentationStatus.Load(Mapping.GetValue(pRecord,
                "HistoricalInstrumentationStatus",
                DEF_HISTORICAL_INSTRUMENTATION_STATUS));
            FOptBoardBattFailEventCount.Load(Mapping.GetValue(pRecord,
                "OptBoardBattFailEventCount",
                DEF_OPT_BOARD_BATT_FAIL_EVENT_COUNT));
            FTransientResetEventCount.Load(Mapping.GetValue(pRecord,
                "TransientResetEventCount",
                DEF_TRANSIENT_RESET_EVENT_COUNT));
            FASICEventCount.Load(Mapping.GetValue(pRecord,
                "ASICEventCount",
                DEF_ASIC_EVENT_COUNT));
        }

        // Save primary data.
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes each item's current Value to the same column name that DoReadDataRecord
            // reads, in the same order. Each scalar loaded there is saved here. Event-list slots
            // are not written by this method.
            Mapping.SetValue(pRecord,
                "ProgrammingEventCount",
                FProgrammingEventCount.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailureEventCount",
                FPhaseFailureEventCount.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailPhaseAEventCount",
                FPhaseFailPhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailPhaseBEventCount",
                FPhaseFailPhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailPhaseCEventCount",
                FPhaseFailPhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailurePhaseATime",
                FPhaseFailurePhaseATime.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailurePhaseBTime",
                FPhaseFailurePhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "PhaseFailurePhaseCTime",
                FPhaseFailurePhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "ReverseRunEventCount",
                FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord,
                "ReverseRunTime",
                FReverseRunTime.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseAEventCount",
                FRevRunPhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseBEventCount",
                FRevRunPhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseCEventCount",
                FRevRunPhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseATime",
                FRevRunPhaseATime.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseBTime",
                FRevRunPhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "RevRunPhaseCTime",
                FRevRunPhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "PowerFailEventCount",
                FPowerFailEventCount.Value);
            Mapping.SetValue(pRecord,
                "PowerFailTime",
                FPowerFailTime.Value);
            Mapping.SetValue(pRecord,
                "PowerDownIncompleteEventCount",
                FPowerDownIncompleteEventCount.Value);
            Mapping.SetValue(pRecord,
                "OverCurrentEventCount",
                FOverCurrentEventCount.Value);
            Mapping.SetValue(pRecord,
                "TimeDateChangeEventCount",
                FTimeDateChangeEventCount.Value);
            // Uses the same column string as the read side; keeping the two equal lets a saved
            // record load back into this item.
            Mapping.SetValue(pRecord,
                "TimeDateChangeEventTime",
                FTimeDateChangeTime.Value);
            Mapping.SetValue(pRecord,
                "PasswordChangeEventCount",
                FPasswordChangeEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseAEventCount",
                FInstEvent1PhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseBEventCount",
                FInstEvent1PhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseCEventCount",
                FInstEvent1PhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseATime",
                FInstEvent1PhaseATime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseBTime",
                FInstEvent1PhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent1PhaseCTime",
                FInstEvent1PhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseAEventCount",
                FInstEvent2PhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseBEventCount",
                FInstEvent2PhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseCEventCount",
                FInstEvent2PhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseATime",
                FInstEvent2PhaseATime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseBTime",
                FInstEvent2PhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent2PhaseCTime",
                FInstEvent2PhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseAEventCount",
                FInstEvent3PhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseBEventCount",
                FInstEvent3PhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseCEventCount",
                FInstEvent3PhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseATime",
                FInstEvent3PhaseATime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseBTime",
                FInstEvent3PhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent3PhaseCTime",
                FInstEvent3PhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseAEventCount",
                FInstEvent4PhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseBEventCount",
                FInstEvent4PhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseCEventCount",
                FInstEvent4PhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseATime",
                FInstEvent4PhaseATime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseBTime",
                FInstEvent4PhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent4PhaseCTime",
                FInstEvent4PhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseAEventCount",
                FInstEvent5PhaseAEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseBEventCount",
                FInstEvent5PhaseBEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseCEventCount",
                FInstEvent5PhaseCEventCount.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseATime",
                FInstEvent5PhaseATime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseBTime",
                FInstEvent5PhaseBTime.Value);
            Mapping.SetValue(pRecord,
                "InstEvent5PhaseCTime",
                FInstEvent5PhaseCTime.Value);
            Mapping.SetValue(pRecord,
                "VoltImbEventCount",
                FVoltImbEventCount.Value);
            Mapping.SetValue(pRecord,
                "VoltImbTime",
                FVoltImbTime.Value);
            // Status words are written back as whole values, so a value loaded into or set on
            // these items is stored again unchanged.
            Mapping.SetValue(pRecord,
                "CurrentSystemStatus",
                FCurrentSystemStatus.Value);
            Mapping.SetValue(pRecord,
                "CurrentInstrumentationStatus",
                FCurrentInstrumentationStatus.Value);
            Mapping.SetValue(pRecord,
                "HistoricalSystemStatus",
                FHistoricalSystemStatus.Value);
            Mapping.SetValue(pRecord,
                "HistoricalInstrumentationStatus",
                FHistoricalInstrumentationStatus.Value);
            Mapping.SetValue(pRecord,
                "OptBoardBattFailEventCount",
                FOptBoardBattFailEventCount.Value);
            Mapping.SetValue(pRecord,
                "TransientResetEventCount",
                FTransientResetEventCount.Value);
            Mapping.SetValue(pRecord,
                "ASICEventCount",
                FASICEventCount.Value);
        }
    }
}
