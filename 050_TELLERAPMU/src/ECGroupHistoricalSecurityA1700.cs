/*
 * Holds a page's historical security data as eight lists: per-set counters and battery times for
 * plain and PPP sets, plus timestamped phase failure, power fail, reverse run and over current
 * events. InitFields creates and registers the lists. InitialiseDataItems fills them with a fixed
 * grid of 36 sets and their event slots, adding each slot's items to DataItems as it goes.
 * DoSubGet loads every list for the current page ID. GetDataItemsToRead builds the items that say
 * whether and how many historical sets to read, and the lookup methods and
 * NumberHistoricalSetsRead search the lists built here.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupHistoricalSecurityA1700 : ECPMUGroup
    {
        #region Fields
        /// <summary>
        /// Per-set counters and battery time, one entry per set index 0 to 35 once
        /// InitialiseDataItems has run; NumberHistoricalSetsRead walks it to find where read data
        /// ends.
        /// </summary>
        private IEHistoricalEventSetA1700List FHistoricalEventSets;
        /// <summary>
        /// PPP counterpart of FHistoricalEventSets, built in step with it so both lists hold the
        /// same set indices.
        /// </summary>
        private IEHistoricalEventSetA1700PPPList FHistoricalEventPPPSets;
        /// <summary>
        /// Each event list holds every slot of every set in one flat list, ordered by set and then
        /// by slot; lookups match on both set number and slot index.
        /// </summary>
        private IEHistPhaseFailureEventList FPhaseFailureEvents;
        private IEHistPhaseFailurePPPEventList FPhaseFailurePPPEvents;
        private IEHistPowerFailEventList FPowerFailEvents;
        private IEHistReverseRunEventList FReverseRunEvents;
        private IEHistReverseRunPPPEventList FReverseRunPPPEvents;
        private IEHistOverCurrentEventList FOverCurrentEvents;
        /// <summary>
        /// Number of sets InitialiseDataItems builds, numbered 0 to 35; the counts below are slots
        /// per set, so for example 36 × 3 gives 108 phase failure events in all.
        /// </summary>
        private const byte MAX_HISTORICAL_SETS = 36;
        private const byte MAX_PHASE_FAILURE_EVENT_COUNT = 3;
        private const byte MAX_PHASE_FAILURE_PPP_EVENT_COUNT = 5;
        private const byte MAX_POWER_FAIL_EVENT_COUNT = 3;
        private const byte MAX_POWER_FAIL_PPP_EVENT_COUNT = 5;
        private const byte MAX_REVERSE_RUN_EVENT_COUNT = 3;
        private const byte MAX_REVERSE_RUN_PPP_EVENT_COUNT = 5;
        private const byte MAX_OVER_CURRENT_EVENT_COUNT = 3;
        #endregion
        #region Constructors
        /// <summary>
        /// Passes the table name also used by EDGroupHistoricalSecurityA1700 and adds the PPP set
        /// type before the plain one; MaximumHistoricalSets takes its limit from whichever of these
        /// BestSet is.
        /// </summary>
        public ECGroupHistoricalSecurityA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "HistoricalSecurityA1700", pPage)
        {
            Sets.Add(new ECSetHistoricalSecurityA1700PPP(this));
            Sets.Add(new ECSetHistoricalSecurityA1700(this));
        }
        #endregion
        #region Overridden Methods
        /// <summary>
        /// Loads each list for the current page's ID; the lists must already exist, so InitFields
        /// has to have run first or these calls hit null fields.
        /// </summary>
        protected override void DoSubGet()
        {
            FHistoricalEventSets.GetForPage(Page.ID);
            FHistoricalEventPPPSets.GetForPage(Page.ID);
            FPhaseFailureEvents.GetForPage(Page.ID);
            FPhaseFailurePPPEvents.GetForPage(Page.ID);
            FPowerFailEvents.GetForPage(Page.ID);
            FReverseRunEvents.GetForPage(Page.ID);
            FReverseRunPPPEvents.GetForPage(Page.ID);
            FOverCurrentEvents.GetForPage(Page.ID);
        }
        /// <summary>
        /// Calls the base first, then creates each list on the group's DB connection and registers
        /// it with RegisterSubData; until this runs the eight list fields are null.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();
            FHistoricalEventSets = new ECHistoricalEventSetA1700List(DB);
            RegisterSubData(FHistoricalEventSets);
            FHistoricalEventPPPSets = new ECHistoricalEventSetA1700PPPList(DB);
            RegisterSubData(FHistoricalEventPPPSets);
            FPhaseFailureEvents = new ECHistPhaseFailureEventList(DB);
            RegisterSubData(FPhaseFailureEvents);
            FPhaseFailurePPPEvents = new ECHistPhaseFailurePPPEventList(DB);
            RegisterSubData(FPhaseFailurePPPEvents);
            FPowerFailEvents = new ECHistPowerFailEventList(DB);
            RegisterSubData(FPowerFailEvents);
            FReverseRunEvents = new ECHistReverseRunEventList(DB);
            RegisterSubData(FReverseRunEvents);
            FReverseRunPPPEvents = new ECHistReverseRunPPPEventList(DB);
            RegisterSubData(FReverseRunPPPEvents);
            FOverCurrentEvents = new ECHistOverCurrentEventList(DB);
            RegisterSubData(FOverCurrentEvents);
        }
        /// <summary>
        /// Rebuilds the whole grid of sets and event slots. For each set index it creates the plain
        /// and PPP set plus all event slots and appends their items to DataItems in a fixed order:
        /// 5 plain set items, 10 PPP set items, then 6, 15, 5, 3, 10 and 6 event items. That makes
        /// 60 items per set and 2160 for all 36 sets.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Clearing first means each list holds only the objects created below, so the lookup
            // methods search just the new grid.
            FHistoricalEventSets.Clear();
            FHistoricalEventPPPSets.Clear();
            FPhaseFailureEvents.Clear();
            FPhaseFailurePPPEvents.Clear();
            FPowerFailEvents.Clear();
            FReverseRunEvents.Clear();
            FReverseRunPPPEvents.Clear();
            FOverCurrentEvents.Clear();
            for (byte i = 0; i < MAX_HISTORICAL_SETS; i++)
            {
                IEHistoricalEventSetA1700 lSet = new ECHistoricalEventSetA1700(DB, this, i);
                FHistoricalEventSets.Add(lSet);
                DataItems.Add(lSet.PhaseFailureEventCount);
                DataItems.Add(lSet.ReverseRunEventCount);
                DataItems.Add(lSet.PowerFailEventCount);
                DataItems.Add(lSet.OverCurrentEventCount);
                DataItems.Add(lSet.Battery1TimeRemaining);
                // The PPP set shares index i with the plain set, so after this method
                // GetHistoricalEventSet(i) and GetHistoricalEventPPPSet(i) both succeed for i from
                // 0 to 35.
                IEHistoricalEventSetA1700PPP lPPPSet = new ECHistoricalEventSetA1700PPP(DB, this, i);
                FHistoricalEventPPPSets.Add(lPPPSet);
                DataItems.Add(lPPPSet.PhaseFailurePhaseAEventCount);
                DataItems.Add(lPPPSet.PhaseFailurePhaseBEventCount);
                DataItems.Add(lPPPSet.PhaseFailurePhaseCEventCount);
                DataItems.Add(lPPPSet.PhaseFailurePhaseATime);
                DataItems.Add(lPPPSet.PhaseFailurePhaseBTime);
                DataItems.Add(lPPPSet.PhaseFailurePhaseCTime);
                DataItems.Add(lPPPSet.ReverseRunEventCount);
                DataItems.Add(lPPPSet.ReverseRunTime);
                DataItems.Add(lPPPSet.PowerFailEventCount);
                DataItems.Add(lPPPSet.Battery1TimeRemaining);
                // Each event is keyed by set i and slot j, the pair the Get...Event lookups match
                // on.
                for (int j = 0; j < MAX_PHASE_FAILURE_EVENT_COUNT; j++)
                {
                    IEHistPhaseFailureEvent lEvent = new ECHistPhaseFailureEvent(DB, this, i, j);
                    FPhaseFailureEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                    DataItems.Add(lEvent.SourceItem);
                }
                for (int j = 0; j < MAX_PHASE_FAILURE_PPP_EVENT_COUNT; j++)
                {
                    IEHistPhaseFailurePPPEvent lEvent = new ECHistPhaseFailurePPPEvent(DB, this, i, j);
                    FPhaseFailurePPPEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                    DataItems.Add(lEvent.TimestampEndItem);
                    DataItems.Add(lEvent.SourceItem);
                }
                // Five power fail slots per set, from MAX_POWER_FAIL_PPP_EVENT_COUNT, so 180
                // across all 36 sets.
                for (int j = 0; j < MAX_POWER_FAIL_PPP_EVENT_COUNT; j++)
                {
                    IEHistPowerFailEvent lEvent = new ECHistPowerFailEvent(DB, this, i, j);
                    FPowerFailEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                }
                for (int j = 0; j < MAX_REVERSE_RUN_EVENT_COUNT; j++)
                {
                    IEHistReverseRunEvent lEvent = new ECHistReverseRunEvent(DB, this, i, j);
                    FReverseRunEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                }
                for (int j = 0; j < MAX_REVERSE_RUN_PPP_EVENT_COUNT; j++)
                {
                    IEHistReverseRunPPPEvent lEvent = new ECHistReverseRunPPPEvent(DB, this, i, j);
                    FReverseRunPPPEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                    DataItems.Add(lEvent.TimestampEndItem);
                }
                for (int j = 0; j < MAX_OVER_CURRENT_EVENT_COUNT; j++)
                {
                    IEHistOverCurrentEvent lEvent = new ECHistOverCurrentEvent(DB, this, i, j);
                    FOverCurrentEvents.Add(lEvent);
                    DataItems.Add(lEvent.TimestampItem);
                    DataItems.Add(lEvent.SourceItem);
                }
                if (i > 0)
                {
                    foreach (IEHistPhaseFailureEvent lEvent in FPhaseFailureEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                        lEvent.SourceItem.PaddingChar = 'F';
                    }
                    foreach (IEHistPhaseFailurePPPEvent lEvent in FPhaseFailurePPPEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                        lEvent.TimestampEndItem.PaddingChar = 'F';
                        lEvent.SourceItem.PaddingChar = 'F';
                    }
                    foreach (IEHistPowerFailEvent lEvent in FPowerFailEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                    }
                    foreach (IEHistReverseRunEvent lEvent in FReverseRunEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                    }
                    foreach (IEHistReverseRunPPPEvent lEvent in FReverseRunPPPEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                        lEvent.TimestampEndItem.PaddingChar = 'F';
                    }
                    foreach (IEHistOverCurrentEvent lEvent in FOverCurrentEvents)
                    {
                        lEvent.TimestampItem.PaddingChar = 'F';
                        lEvent.SourceItem.PaddingChar = 'F';
                    }
                }
            }
        }
        /// <summary>
        /// Returns a new list on each call. It is empty when the page excludes historical events or
        /// the read mode matches neither case; otherwise it holds an enabled flag of 1 and a set
        /// count.
        /// </summary>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            IEPMUItemList lItems = EGScheme.Factory.NewDataItemList();
            if (((IEHistoricalPage)Page).IncludeHistoricalEvents)
            {
                switch (((IEHistoricalPage)Page).HistoricalRead)
                {
                    // Asks for MaximumHistoricalSets sets, which is 0 when BestSet is neither set
                    // type.
                    case ENHistoricalRead.AllData:
                        IEPMUItem<byte> lReadEnabled = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalReadEnabled, 0);
                        lReadEnabled.Value = 1;
                        lItems.Add(lReadEnabled);
                        IEPMUItem<byte> lHistoricalSetsToRead = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetsToRead, 0);
                        lHistoricalSetsToRead.Value = MaximumHistoricalSets;
                        lItems.Add(lHistoricalSetsToRead);
                        break;

                    // With a billing set count of 0 nothing is added and the list comes back
                    // empty; a count of 4, for example, gives enabled = 1 and sets to read = 4.
                    case ENHistoricalRead.NumberOfSets:
                        if (((IEHistoricalPage)Page).HistoricalBillingSets > 0)
                        {
                            IEPMUItem<byte> lReadEnabled1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalReadEnabled, 0);
                            lReadEnabled1.Value = 1;
                            lItems.Add(lReadEnabled1);
                            IEPMUItem<byte> lBillingSetsToRead = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HistoricalSetsToRead, 0);
                            lBillingSetsToRead.Value = (byte)((IEHistoricalPage)Page).HistoricalBillingSets;
                            lItems.Add(lBillingSetsToRead);
                        }
                        break;
                }
            }
            return lItems;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Linear search by HistoricalSetIndex. With the grid from InitialiseDataItems, indices 0
        /// to 35 are found; any other index throws a framework exception that carries the requested
        /// index.
        /// </summary>
        public IEHistoricalEventSetA1700 GetHistoricalEventSet(byte pHistSet)
        {
            foreach (IEHistoricalEventSetA1700 lSet in FHistoricalEventSets)
            {
                if (lSet.HistoricalSetIndex == pHistSet)
                {
                    return lSet;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidHistoricalEventSetReference, pHistSet));
        }
        /// <summary>
        /// Same search over the PPP sets, reporting a miss with the same message as
        /// GetHistoricalEventSet.
        /// </summary>
        public IEHistoricalEventSetA1700PPP GetHistoricalEventPPPSet(byte pHistSet)
        {
            foreach (IEHistoricalEventSetA1700PPP lSet in FHistoricalEventPPPSets)
            {
                if (lSet.HistoricalSetIndex == pHistSet)
                {
                    return lSet;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidHistoricalEventSetReference, pHistSet));
        }
        /// <summary>
        /// Matches both set number and slot index. For example, (2, 1) finds the second phase
        /// failure slot of set 2, while a slot of 3 or more has no entry and throws.
        /// </summary>
        public IEHistPhaseFailureEvent GetPhaseFailureEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistPhaseFailureEvent lEvent in FPhaseFailureEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidPhaseFailureEventReference, pHistSet, pEventIndex));
        }
        /// <summary>
        /// PPP phase failure slots run 0 to 4 per set; a miss throws with the phase failure
        /// message.
        /// </summary>
        public IEHistPhaseFailurePPPEvent GetPhaseFailurePPPEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistPhaseFailurePPPEvent lEvent in FPhaseFailurePPPEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidPhaseFailureEventReference, pHistSet, pEventIndex));
        }
        /// <summary>
        /// As built, power fail slots run 0 to 4 per set, so (0, 4) is found; any other pair
        /// throws.
        /// </summary>
        public IEHistPowerFailEvent GetPowerFailEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistPowerFailEvent lEvent in FPowerFailEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidPowerFailEventReference, pHistSet, pEventIndex));
        }
        /// <summary>
        /// Slots run 0 to 2 per set; any other pair throws.
        /// </summary>
        public IEHistReverseRunEvent GetReverseRunEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistReverseRunEvent lEvent in FReverseRunEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidReverseRunEventReference, pHistSet, pEventIndex));
        }
        /// <summary>
        /// Slots run 0 to 4 per set; a miss throws with the same message as GetReverseRunEvent.
        /// </summary>
        public IEHistReverseRunPPPEvent GetReverseRunPPPEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistReverseRunPPPEvent lEvent in FReverseRunPPPEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidReverseRunEventReference, pHistSet, pEventIndex));
        }
        /// <summary>
        /// Slots run 0 to 2 per set; any other pair throws.
        /// </summary>
        public IEHistOverCurrentEvent GetOverCurrentEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistOverCurrentEvent lEvent in FOverCurrentEvents)
            {
                if ((lEvent.HistoricalSetNumber == pHistSet) && (lEvent.Index == pEventIndex))
                {
                    return lEvent;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidOverCurrentEventReference, pHistSet, pEventIndex));
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Read from BestSet, checking the PPP type first. It falls back to 0 when BestSet is
        /// neither type, including when it is null, since an is check fails on null.
        /// </summary>
        public byte MaximumHistoricalSets
        {
            get
            {
                if (BestSet is ECSetHistoricalSecurityA1700PPP)
                {
                    return (BestSet as ECSetHistoricalSecurityA1700PPP).MaximumHistoricalSets;
                }
                if (BestSet is ECSetHistoricalSecurityA1700)
                {
                    return (BestSet as ECSetHistoricalSecurityA1700).MaximumHistoricalSets;
                }
                return 0;
            }
        }
        /// <summary>
        /// Counts the leading sets that hold data. It scans from index 0, stops at the first index
        /// where both the plain and the PPP battery time are missing, 0xffffffff or 0, and returns
        /// that index; with no such set it returns the list count. For example, if sets 0 to 4 have
        /// a battery time and set 5 has none in either list, the result is 5.
        /// </summary>
        public byte NumberHistoricalSetsRead
        {
            get
            {
                byte lNumRead = (byte)FHistoricalEventSets.Count;
                for (byte i = 0; i < FHistoricalEventSets.Count; i++)
                {
                    // Looks each set up by index, so the loop relies on the lists holding indices
                    // 0 to Count - 1; a gap makes the lookup throw.
                    IEPMUItem<uint> lBatteryRemainingNP = GetHistoricalEventSet(i).Battery1TimeRemaining;
                    IEPMUItem<uint> lBatteryRemainingPPP = GetHistoricalEventPPPSet(i).Battery1TimeRemaining;
                    // A set counts as empty only when both types lack a usable value; one usable
                    // value in either list keeps the scan going.
                    if (((!lBatteryRemainingNP.HasValue) || (lBatteryRemainingNP.Value == 0xffffffff) || (lBatteryRemainingNP.Value == 0)) &&
                        ((!lBatteryRemainingPPP.HasValue) || (lBatteryRemainingPPP.Value == 0xffffffff) || (lBatteryRemainingPPP.Value == 0)))
                    {
                        lNumRead = i;
                        break;
                    }
                }
                return lNumRead;
            }
        }
        /// <summary>
        /// Returns the group's own list object, not a copy.
        /// </summary>
        public IEHistoricalEventSetA1700List HistoricalEventSets
        {
            get
            {
                return FHistoricalEventSets;
            }
        }
        public IEHistoricalEventSetA1700PPPList HistoricalEventPPPSets
        {
            get
            {
                return FHistoricalEventPPPSets;
            }
        }
        public IEHistPhaseFailureEventList PhaseFailureEvents
        {
            get
            {
                return FPhaseFailureEvents;
            }
        }
        public IEHistPhaseFailurePPPEventList PhaseFailurePPPEvents
        {
            get
            {
                return FPhaseFailurePPPEvents;
            }
        }
        public IEHistPowerFailEventList PowerFailEvents
        {
            get
            {
                return FPowerFailEvents;
            }
        }
        public IEHistReverseRunEventList ReverseRunEvents
        {
            get
            {
                return FReverseRunEvents;
            }
        }
        public IEHistReverseRunPPPEventList ReverseRunPPPEvents
        {
            get
            {
                return FReverseRunPPPEvents;
            }
        }
        public IEHistOverCurrentEventList OverCurrentEvents
        {
            get
            {
                return FOverCurrentEvents;
            }
        }
        /// <summary>
        /// Per-set slot counts, fixed by the constants above.
        /// </summary>
        public byte MaximumPhaseFailureEvents
        {
            get
            {
                return MAX_PHASE_FAILURE_EVENT_COUNT;
            }
        }
        public byte MaximumPhaseFailurePPPEvents
        {
            get
            {
                return MAX_PHASE_FAILURE_PPP_EVENT_COUNT;
            }
        }
        public byte MaximumPowerFailEvents
        {
            get
            {
                return MAX_POWER_FAIL_EVENT_COUNT;
            }
        }
        public byte MaximumPowerFailPPPEvents
        {
            get
            {
                return MAX_POWER_FAIL_PPP_EVENT_COUNT;
            }
        }
        public byte MaximumReverseRunEvents
        {
            get
            {
                return MAX_REVERSE_RUN_EVENT_COUNT;
            }
        }
        public byte MaximumReverseRunPPPEvents
        {
            get
            {
                return MAX_REVERSE_RUN_PPP_EVENT_COUNT;
            }
        }
        public byte MaximumOverCurrentEvents
        {
            get
            {
                return MAX_OVER_CURRENT_EVENT_COUNT;
            }
        }
        #endregion
    }
}
