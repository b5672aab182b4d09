/*
 * Builds and serves the historical security data of a meter group: 36 historical sets, each with
 * 21 summary items (event counters, battery capacity and times) plus up to three records of each
 * of fourteen event kinds. InitFields creates fifteen lists and registers each with
 * RegisterSubData. InitialiseDataItems clears and refills the lists and appends every item to
 * DataItems, and DoSubGet loads each list by the current page's ID. GetDataItemsToRead builds the
 * pointer and count items that select which sets a read covers. The Get* methods find one set or
 * event by linear search and throw when nothing matches. InitFields has to run before the other
 * overrides, because they use the lists without null checks.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{     
    /// <summary>
    /// Two set variants are attached in the constructor, but MaximumHistoricalSets reads a limit
    /// only from the ECSetHistoricalSecurityA1140 variant, so the capacity this group reports
    /// depends on which set is BestSet.
    /// </summary>
    public class ECGroupHistoricalSecurityA1140 : ECPMUGroup
    {
        #region Private Fields

        /// <summary>
        /// Each event list holds the events of one kind for all historical sets in a single flat
        /// list, ordered set by set. With three events per kind and 36 sets, a full list has 108
        /// entries. These fields are null until InitFields assigns them.
        /// </summary>
        private IEHistProgrammingEventList FProgrammingEvents;
        private IEHistTerminalCoverEventList FTerminalCoverEvents;
        private IEHistMainCoverEventList FMainCoverEvents;
        private IEHistPhaseFailureEventList FPhaseFailureEvents;
        private IEHistReverseRunEventList FReverseRunEvents;
        private IEHistPowerFailEventList FPowerFailEvents;
        private IEHistTransientResetEventList FTransientResetEvents;
        private IEHistInternalBatteryFailureEventList FInternalBatteryFailureEvents;
        private IEHistExternalBatteryFailureEventList FExternalBatteryFailureEvents;
        private IEHistBillingEventList FBillingEvents;
        private IEHistCTRatioProgrammingEventList FCTRatioProgrammingEvents;
        private IEHistMeterErrorEventList FMeterErrorEvents;
        private IEHistInternalBatteryLifeWarningEventList FInternalBatteryLifeWarningEvents;
        /// <summary>
        /// Invalid password attempt events are the last kind built for each set, so their items are
        /// the last ones appended for that set.
        /// </summary>
        private IEHistInvalidPasswordAttemptEventList FInvalidPasswordAttemptEvents;
        /// <summary>
        /// Holds one entry per historical set, 36 after InitialiseDataItems, each carrying that
        /// set's 21 summary items. GetHistoricalEventSet and NumberHistoricalSetsRead search it.
        /// </summary>
        private IEHistoricalEventSetA1140List FHistoricalEventSets;

        #endregion Private Fields

        #region Private Constants

        /// <summary>
        /// Number of historical sets that InitialiseDataItems builds, so valid set indices for the
        /// lookup methods run from 0 to 35. This fixed local count is separate from
        /// MaximumHistoricalSets, which comes from BestSet.
        /// </summary>
        private const byte MAX_HISTORICAL_SETS = 36;

        /// <summary>
        /// Per-set limit for every event kind below. Each loop creates exactly this many events,
        /// with indices 0 to 2, and a lookup with an event index of 3 or more finds nothing and
        /// throws. Raising a limit changes the number of items per set and the size of that kind's
        /// list.
        /// </summary>
        private const byte MAX_PROGRAMMING_EVENT_COUNT = 3;
        private const byte MAX_TERM_COVER_EVENT_COUNT = 3;
        private const byte MAX_MAIN_COVER_EVENT_COUNT = 3;
        private const byte MAX_PHASE_FAILURE_EVENT_COUNT = 3;
        private const byte MAX_REVERSE_RUN_EVENT_COUNT = 3;
        private const byte MAX_POWER_FAIL_EVENT_COUNT = 3;
        private const byte MAX_TRANSIENT_RESET_EVENT_COUNT = 3;
        private const byte MAX_INTERNAL_BATTERY_FAILURE_EVENT_COUNT = 3;
        private const byte MAX_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT = 3;
        private const byte MAX_BILLING_EVENT_COUNT = 3;
        private const byte MAX_CT_RATIO_PROGRAMMING_EVENT_COUNT = 3;
        private const byte MAX_METER_ERROR_EVENT_COUNT = 3;
        private const byte MAX_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT = 3;
        private const byte MAX_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT = 3;

        #endregion Private Constants

        #region Constructors

        public ECGroupHistoricalSecurityA1140(IEDBConnection pDB, IEPage pPage) : base(pDB, "HistoricalSecurityA1140", pPage)
        {
            // Only the second of these two types supplies a MaximumHistoricalSets value. While the
            // first is BestSet, that property yields 0, and an all-data read asks the meter for 0
            // sets.
            Sets.Add(new ECSetHistoricalSecurityA114003(this));
            Sets.Add(new ECSetHistoricalSecurityA1140(this));
        }
        #endregion Constructors

        #region Overridden Methods

        /// <summary>
        /// Loads stored events for the current page, with each list fetching its rows by Page.ID.
        /// The set list is loaded first, then the fourteen event lists in the same order
        /// InitialiseDataItems builds them. All fifteen fields must already exist and Page must be
        /// non-null, or the first dereference throws.
        /// </summary>
        protected override void DoSubGet()
        {
            FHistoricalEventSets.GetForPage(Page.ID);
            FProgrammingEvents.GetForPage(Page.ID);
            FTerminalCoverEvents.GetForPage(Page.ID);
            FMainCoverEvents.GetForPage(Page.ID);
            FPhaseFailureEvents.GetForPage(Page.ID);
            FReverseRunEvents.GetForPage(Page.ID);
            FPowerFailEvents.GetForPage(Page.ID);
            FTransientResetEvents.GetForPage(Page.ID);
            FInternalBatteryFailureEvents.GetForPage(Page.ID);
            FExternalBatteryFailureEvents.GetForPage(Page.ID);
            FBillingEvents.GetForPage(Page.ID);
            FCTRatioProgrammingEvents.GetForPage(Page.ID);
            FMeterErrorEvents.GetForPage(Page.ID);
            FInternalBatteryLifeWarningEvents.GetForPage(Page.ID);
            FInvalidPasswordAttemptEvents.GetForPage(Page.ID);
        }

        /// <summary>
        /// Creates the fifteen lists against DB and passes each to RegisterSubData right after
        /// creating it. The base call comes first, so the base initialisation runs before any of
        /// these registrations. Calling this again replaces the fields with new lists, and any list
        /// reference handed out earlier no longer matches the group's lists.
        /// </summary>
        protected override void InitFields()
        {
            base.InitFields();
            FProgrammingEvents = new ECHistProgrammingEventList(DB);
            RegisterSubData(FProgrammingEvents);
            FTerminalCoverEvents = new ECHistTerminalCoverEventList(DB);
            RegisterSubData(FTerminalCoverEvents);
            FMainCoverEvents = new ECHistMainCoverEventList(DB);
            RegisterSubData(FMainCoverEvents);
            FPhaseFailureEvents = new ECHistPhaseFailureEventList(DB);
            RegisterSubData(FPhaseFailureEvents);
            FReverseRunEvents = new ECHistReverseRunEventList(DB);
            RegisterSubData(FReverseRunEvents);
            FPowerFailEvents = new ECHistPowerFailEventList(DB);
            RegisterSubData(FPowerFailEvents);
            FTransientResetEvents = new ECHistTransientResetEventList(DB);
            RegisterSubData(FTransientResetEvents);
            FInternalBatteryFailureEvents = new ECHistInternalBatteryFailureEventList(DB);
            RegisterSubData(FInternalBatteryFailureEvents);
            FExternalBatteryFailureEvents = new ECHistExternalBatteryFailureEventList(DB);
            RegisterSubData(FExternalBatteryFailureEvents);
            FBillingEvents = new ECHistBillingEventList(DB);
            RegisterSubData(FBillingEvents);
            FCTRatioProgrammingEvents = new ECHistCTRatioProgrammingEventList(DB);
            RegisterSubData(FCTRatioProgrammingEvents);
            FMeterErrorEvents = new ECHistMeterErrorEventList(DB);
            RegisterSubData(FMeterErrorEvents);
            FInternalBatteryLifeWarningEvents = new ECHistInternalBatteryLifeWarningEventList(DB);
            RegisterSubData(FInternalBatteryLifeWarningEvents);
            FInvalidPasswordAttemptEvents = new ECHistInvalidPasswordAttemptEventList(DB);
            RegisterSubData(FInvalidPasswordAttemptEvents);
            // The set list is created and registered last here, even though DoSubGet and
            // InitialiseDataItems handle it first.
            FHistoricalEventSets = new ECHistoricalEventSetA1140List(DB);
            RegisterSubData(FHistoricalEventSets);   
        }

        /// <summary>
        /// Rebuilds the whole in-memory grid. It clears every list, then, for each of the 36 sets,
        /// creates the set entry and its event records and appends their items to DataItems. Each
        /// set adds 21 summary items and 63 event items: 9 programming, 9 CT ratio, 6 each for
        /// phase failure, billing and invalid password, and 3 each for the nine timestamp-only
        /// kinds. That is 84 items per set, so a full build adds 3024 items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Clearing first keeps a second call from leaving the previous build's events in the
            // lists. DataItems itself is not cleared in this method.
            FHistoricalEventSets.Clear();
            FProgrammingEvents.Clear();
            FTerminalCoverEvents.Clear();
            FMainCoverEvents.Clear();
            FPhaseFailureEvents.Clear();
            FReverseRunEvents.Clear();
            FPowerFailEvents.Clear();
            FTransientResetEvents.Clear();
            FInternalBatteryFailureEvents.Clear();
            FExternalBatteryFailureEvents.Clear();
            FBillingEvents.Clear();
            FCTRatioProgrammingEvents.Clear();
            FMeterErrorEvents.Clear();
            FInternalBatteryLifeWarningEvents.Clear();
            FInvalidPasswordAttemptEvents.Clear();

            // A byte counter is wide enough, since the limit is 36. In this pass hsIx becomes the
            // set index given to the set and to every event created for it.
            for (byte hsIx = 0; hsIx < MAX_HISTORICAL_SETS; hsIx++)
            {
                // The set is created with index hsIx, and GetHistoricalEventSet later matches on
                // its HistoricalSetIndex.
                IEHistoricalEventSetA1140 hse = new ECHistoricalEventSetA1140(DB, this, hsIx);
                FHistoricalEventSets.Add(hse);
                // The summary items go in this fixed order, ahead of the set's event items.
                // Because every add for one set happens inside this single pass, each set occupies
                // a contiguous run of 84 entries in DataItems.
                this.DataItems.Add(hse.ProgrammingEventCount);
                this.DataItems.Add(hse.TerminalCoverEventCount);
                this.DataItems.Add(hse.MainCoverEventCount);
                this.DataItems.Add(hse.PhaseFailureEventCount);
                this.DataItems.Add(hse.ReverseRunEventCount);
                this.DataItems.Add(hse.PowerFailEventCount);
                this.DataItems.Add(hse.TransientResetEventCount);
                this.DataItems.Add(hse.InternalBatteryFailureEventCount);
                this.DataItems.Add(hse.ExternalBatteryFailureEventCount);
                this.DataItems.Add(hse.BillingEventCount);
                this.DataItems.Add(hse.CTRatioProgrammingEventCount);
                this.DataItems.Add(hse.MeterErrorEventCount);
                this.DataItems.Add(hse.Battery1Capacity);
                this.DataItems.Add(hse.Battery1TimeRemaining);
                this.DataItems.Add(hse.Battery1PowerDownTime);
                this.DataItems.Add(hse.InServiceTime);
                this.DataItems.Add(hse.PowerDownTime);
                this.DataItems.Add(hse.ExternalBatteryInstallTime);
                this.DataItems.Add(hse.TimeSinceLastPowerUp);
                this.DataItems.Add(hse.InternalBatteryLifeWarningEventCount);
                this.DataItems.Add(hse.InvalidPasswordAttemptEventCount);

                #region programming events
                
                // Each event is created with the set index and its own index within the set, the
                // two values the lookup methods compare. Its items are appended right after it,
                // timestamp first, so the order of these loops fixes where each kind sits inside
                // the set's run.
                for (byte peIx = 0; peIx < MAX_PROGRAMMING_EVENT_COUNT; peIx++)
                {
                    IEHistProgrammingEvent pe = new ECHistProgrammingEvent(DB, this, hsIx, peIx);
                    FProgrammingEvents.Add(pe);
                    this.DataItems.Add(pe.TimestampItem);
                    this.DataItems.Add(pe.SourceItem);
                    this.DataItems.Add(pe.UserItem);
                }
                
                #endregion programming events
                
                #region terminal cover events
               
                // Terminal cover events contribute one timestamp item each, three per set.
                for (byte tcIx = 0; tcIx < MAX_TERM_COVER_EVENT_COUNT; tcIx++)
                {
                    IEHistTerminalCoverEvent tc = new ECHistTerminalCoverEvent(DB, this, hsIx, tcIx);
                    FTerminalCoverEvents.Add(tc);
                    this.DataItems.Add(tc.TimestampItem);
                }

                #endregion terminal cover events
                
                #region main cover events

                // Main cover events are timestamp-only as well, three items per set.
                for (byte mcIx = 0; mcIx < MAX_MAIN_COVER_EVENT_COUNT; mcIx++)
                {
                    IEHistMainCoverEvent mc = new ECHistMainCoverEvent(DB, this, hsIx, mcIx);
                    FMainCoverEvents.Add(mc);
                    this.DataItems.Add(mc.TimestampItem);
                }

                #endregion main cover events

                #region phase failure events

                // Phase failure events add a source item after the timestamp, so this kind
                // contributes six items per set.
                for (byte pfIx = 0; pfIx < MAX_PHASE_FAILURE_EVENT_COUNT; pfIx++)
                {
                    IEHistPhaseFailureEvent pf = new ECHistPhaseFailureEvent(DB, this, hsIx, pfIx);
                    FPhaseFailureEvents.Add(pf);
                    this.DataItems.Add(pf.TimestampItem);
                    this.DataItems.Add(pf.SourceItem);
                }

                #endregion phase failure events

                #region reverse run events

                // The reverse run, power fail, transient reset and both battery failure loops that
                // follow each add one timestamp per event.
                for (byte rrIx = 0; rrIx < MAX_REVERSE_RUN_EVENT_COUNT; rrIx++)
                {
                    IEHistReverseRunEvent rr = new ECHistReverseRunEvent(DB, this, hsIx, rrIx);
                    FReverseRunEvents.Add(rr);
                    this.DataItems.Add(rr.TimestampItem);
                }

                #endregion reverse run events

                #region power fail events

                for (byte pwrFailIx = 0; pwrFailIx < MAX_POWER_FAIL_EVENT_COUNT; pwrFailIx++)
                {
                    IEHistPowerFailEvent pwrFail = new ECHistPowerFailEvent(DB, this, hsIx, pwrFailIx);
                    FPowerFailEvents.Add(pwrFail);
                    this.DataItems.Add(pwrFail.TimestampItem);
                }

                #endregion power fail events

                #region transient reset events

                for (byte tr = 0; tr < MAX_TRANSIENT_RESET_EVENT_COUNT; tr++)
                {
                    IEHistTransientResetEvent trEvt = new ECHistTransientResetEvent(DB, this, hsIx, tr);
                    FTransientResetEvents.Add(trEvt);
                    this.DataItems.Add(trEvt.TimestampItem);
                }

                #endregion transient reset events

                #region internal battery failure events

                for (byte ibFailIx = 0; ibFailIx < MAX_INTERNAL_BATTERY_FAILURE_EVENT_COUNT; ibFailIx++)
                {
                    IEHistInternalBatteryFailureEvent ibFail = new ECHistInternalBatteryFailureEvent(DB, this, hsIx, ibFailIx);
                    FInternalBatteryFailureEvents.Add(ibFail);
                    this.DataItems.Add(ibFail.TimestampItem);
                }

                #endregion internal battery failure events

                #region external battery failure events

                for (byte ebFailIx = 0; ebFailIx < MAX_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT; ebFailIx++)
                {
                    IEHistExternalBatteryFailureEvent ebFail = new ECHistExternalBatteryFailureEvent(DB, this, hsIx, ebFailIx);
                    FExternalBatteryFailureEvents.Add(ebFail);
                    this.DataItems.Add(ebFail.TimestampItem);
                }

                #endregion external battery failure events

                #region billing events

                // Billing events also carry a source item, six items per set.
                for (byte billIx = 0; billIx < MAX_BILLING_EVENT_COUNT; billIx++)
                {
                    IEHistBillingEvent bEvt = new ECHistBillingEvent(DB, this, hsIx, billIx);
                    FBillingEvents.Add(bEvt);
                    this.DataItems.Add(bEvt.TimestampItem);
                    this.DataItems.Add(bEvt.SourceItem);
                }


                #endregion billing events

                #region ct ratio programming events

                // CT ratio programming events carry timestamp, source and user items like
                // programming events, nine items per set.
                for (byte ctREvtIx = 0; ctREvtIx < MAX_CT_RATIO_PROGRAMMING_EVENT_COUNT; ctREvtIx++)
                {
                    IEHistCTRatioProgrammingEvent ctEvt = new ECHistCTRatioProgrammingEvent(DB, this, hsIx, ctREvtIx);
                    FCTRatioProgrammingEvents.Add(ctEvt);
                    this.DataItems.Add(ctEvt.TimestampItem);
                    this.DataItems.Add(ctEvt.SourceItem);
                    this.DataItems.Add(ctEvt.UserItem);
                }

                #endregion ct ratio programming events

                #region meter error events

                // Meter error events add timestamps only, three per set.
                for (byte mtrErrIx = 0; mtrErrIx < MAX_METER_ERROR_EVENT_COUNT; mtrErrIx++)
                {
                    IEHistMeterErrorEvent mtrEvt = new ECHistMeterErrorEvent(DB, this, hsIx, mtrErrIx);
                    FMeterErrorEvents.Add(mtrEvt);
                    this.DataItems.Add(mtrEvt.TimestampItem);
                }


                #endregion meter error events

                #region internal battery life warning events

                // Internal battery life warning events are timestamp-only, three per set.
                for (byte intBattWarnIx = 0; intBattWarnIx < MAX_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT; intBattWarnIx++)
                {
                    IEHistInternalBatteryLifeWarningEvent intBattWarnEvt = new ECHistInternalBatteryLifeWarningEvent(DB, this, hsIx, intBattWarnIx);
                    FInternalBatteryLifeWarningEvents.Add(intBattWarnEvt);
                    this.DataItems.Add(intBattWarnEvt.TimestampItem);
                }


                #endregion internal battery life warning events
                
                #region invalid password attempt events

                // Invalid password attempts add timestamp and source, the last six event items of
                // each set.
                for (byte invalPwdIx = 0; invalPwdIx < MAX_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT; invalPwdIx++)
                {
                    IEHistInvalidPasswordAttemptEvent invalPwdEvt = new ECHistInvalidPasswordAttemptEvent(DB, this, hsIx, invalPwdIx);
                    FInvalidPasswordAttemptEvents.Add(invalPwdEvt);
                    this.DataItems.Add(invalPwdEvt.TimestampItem);
                    this.DataItems.Add(invalPwdEvt.SourceItem);
                }

                #endregion invalid password attempt events
                
                #region padding characters
                
                // Skipped for set 0. From hsIx 1 on, each foreach walks the whole list as filled
                // so far, so it reaches every event already added, and the block runs again on
                // each later pass, 35 times in all.
                if (hsIx > 0)
                {
                    //Change the last pad 0 to F for subsequent historical data sets (for splitting up purposes)
                    foreach (IEHistProgrammingEvent hpe in FProgrammingEvents)
                    {
                        // The padding character is set on exactly the items appended to DataItems
                        // above, which for programming events are three per event.
                        hpe.TimestampItem.PaddingChar = 'F';
                        hpe.SourceItem.PaddingChar = 'F';
                        hpe.UserItem.PaddingChar = 'F';
                    }

                    foreach (IEHistTerminalCoverEvent hte in FTerminalCoverEvents)
                    {
                        hte.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistMainCoverEvent hmc in FMainCoverEvents)
                    {
                        hmc.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistPhaseFailureEvent hpf in FPhaseFailureEvents)
                    {
                        hpf.TimestampItem.PaddingChar = 'F';
                        hpf.SourceItem.PaddingChar = 'F';
                    }

                    foreach (IEHistReverseRunEvent hrr in FReverseRunEvents)
                    {
                        hrr.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistPowerFailEvent hpf in FPowerFailEvents)
                    {
                        hpf.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistTransientResetEvent htr in FTransientResetEvents)
                    {
                        htr.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistInternalBatteryFailureEvent hibf in FInternalBatteryFailureEvents)
                    {
                        hibf.TimestampItem.PaddingChar = 'F';
                    }

                    foreach (IEHistExternalBatteryFailureEvent hebf in FExternalBatteryFailureEvents)
                    {
                        hebf.TimestampItem.PaddingChar = 'F';
                    }

                    // Billing events appended two items, and both receive the padding character.
                    foreach (IEHistBillingEvent hbe in FBillingEvents)
                    {
                        hbe.TimestampItem.PaddingChar = 'F';
                        hbe.SourceItem.PaddingChar = 'F';
                    }

                    // CT ratio programming events get all three of their items changed, matching
                    // what was appended for them.
                    foreach (IEHistCTRatioProgrammingEvent hctrpe in FCTRatioProgrammingEvents)
                    {
                        hctrpe.TimestampItem.PaddingChar = 'F';
                        hctrpe.SourceItem.PaddingChar = 'F';
                        hctrpe.UserItem.PaddingChar = 'F';
                    }

                    foreach (IEHistMeterErrorEvent hmetrErr in FMeterErrorEvents)
                    {
                        hmetrErr.TimestampItem.PaddingChar = 'F';
                    }
                    
                    foreach (IEHistInternalBatteryLifeWarningEvent hintBattWarn in FInternalBatteryLifeWarningEvents)
                    {
                        hintBattWarn.TimestampItem.PaddingChar = 'F';
                    }
                    
                    // Invalid password attempt events have two items, and both are changed,
                    // matching their append step.
                    foreach (IEHistInvalidPasswordAttemptEvent hinvpwdatmpt in FInvalidPasswordAttemptEvents)
                    {
                        hinvpwdatmpt.TimestampItem.PaddingChar = 'F';
                        hinvpwdatmpt.SourceItem.PaddingChar = 'F';
                    }                    
                }
                
                #endregion padding characters
            }
        }
        
        
        #endregion Overridden Methods

        #region DataReading
        /// <summary>
        /// Returns the items that select which historical sets the meter read covers, either a
        /// pointer item and a count item or nothing. The list comes back empty when the page
        /// excludes historical events, when the read mode is neither AllData nor NumberOfSets, or
        /// when NumberOfSets is chosen with zero or fewer sets.
        /// </summary>
        public override IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType)
        {
            IEPMUItemList rslt = EGScheme.Factory.NewDataItemList();

            // The group relies on its page implementing IEHistoricalPage, because these explicit
            // casts throw InvalidCastException for any other page type.
            if (((IEHistoricalPage)Page).IncludeHistoricalEvents)
            {
                switch (((IEHistoricalPage)Page).HistoricalRead)
                {
                    case ENHistoricalRead.AllData:
                        IEPMUItem<byte> ptr = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1140HistPointerSet, 0);
                        // The pointer counts from 1, while the sets built locally are indexed from
                        // 0.
                        ptr.Value = 1;    //Start at first set
                        rslt.Add(ptr);

                        IEPMUItem<byte> count = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1140HistCountSet, 0);
                        // Requests as many sets as BestSet allows. With the other set variant as
                        // BestSet this value is 0, and the count item still gets added.
                        count.Value = MaximumHistoricalSets;
                        rslt.Add(count);
                        break;
                    case ENHistoricalRead.NumberOfSets:
                        // A request for zero sets adds neither item, so the result stays empty
                        // instead of carrying a zero count.
                        if (((IEHistoricalPage)Page).HistoricalBillingSets > 0)
                        {
                            IEPMUItem<byte> ptr2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1140HistPointerSet, 0);
                            ptr2.Value = 1;    //Start at first set
                            rslt.Add(ptr2);

                            IEPMUItem<byte> count2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.A1140HistCountSet, 0);
                            // The page's set count is narrowed to byte for the count item. For
                            // example, HistoricalBillingSets 5 yields pointer 1 and count 5.
                            count2.Value = (byte)((IEHistoricalPage)Page).HistoricalBillingSets;
                            rslt.Add(count2);
                        }
                        break;
                }
            }
            return rslt;
        }
        #endregion DataReading

        #region Public Methods
        
        /// <summary>
        /// Scans all sets in order for the one whose HistoricalSetIndex equals pHistSet. Set
        /// indices run 0 to 35 after InitialiseDataItems. An index outside that range, or any call
        /// before the list is filled, ends in the framework exception built from the localised
        /// message and the requested index.
        /// </summary>
        public IEHistoricalEventSetA1140 GetHistoricalEventSet(byte pHistSet)
        {
            foreach (IEHistoricalEventSetA1140 hes in FHistoricalEventSets)
            {
                if (hes.HistoricalSetIndex == pHistSet)
                {
                    return hes;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidHistoricalEventSetReference, pHistSet));
        }

        /// <summary>
        /// Scans the flat programming event list for the entry whose set number and event index
        /// both match, and the first match wins. Valid pairs are sets 0 to 35 with events 0 to 2.
        /// For example, (4, 2) is found, while (4, 3) scans all 108 entries and throws with both
        /// numbers in the message.
        /// </summary>
        public IEHistProgrammingEvent GetProgrammingEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistProgrammingEvent pe in FProgrammingEvents)
            {
                if (pe.HistoricalSetNumber == pHistSet && pe.Index == pEventIndex)
                {
                    return pe;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidProgrammingEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// Uses the same two-key scan over terminal cover events, and a miss throws with the
        /// terminal cover message and both requested numbers.
        /// </summary>
        public IEHistTerminalCoverEvent GetTerminalCoverEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistTerminalCoverEvent tc in FTerminalCoverEvents)
            {
                if (tc.HistoricalSetNumber == pHistSet && tc.Index == pEventIndex)
                {
                    return tc;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidTerminalCoverEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// Matches both keys, so a valid event index under an unknown set number still throws.
        /// </summary>
        public IEHistMainCoverEvent GetMainCoverEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistMainCoverEvent mc in FMainCoverEvents)
            {
                if (mc.HistoricalSetNumber == pHistSet && mc.Index == pEventIndex)
                {
                    return mc;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidMainCoverEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// The returned event is the same object whose timestamp and source items were appended to
        /// DataItems.
        /// </summary>
        public IEHistPhaseFailureEvent GetPhaseFailureEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistPhaseFailureEvent pf in FPhaseFailureEvents)
            {
                if (pf.HistoricalSetNumber == pHistSet && pf.Index == pEventIndex)
                {
                    return pf;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidPhaseFailureEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// Each miss walks the whole list before throwing, up to 108 comparisons after a full
        /// build.
        /// </summary>
        public IEHistReverseRunEvent GetReverseRunEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistReverseRunEvent rr in FReverseRunEvents)
            {
                if (rr.HistoricalSetNumber == pHistSet && rr.Index == pEventIndex)
                {
                    return rr;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidReverseRunEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// Looks up power fail events by set and index, with the same 0 to 35 and 0 to 2 ranges.
        /// </summary>
        public IEHistPowerFailEvent GetPowerFailEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistPowerFailEvent pwrFail in FPowerFailEvents)
            {
                if (pwrFail.HistoricalSetNumber == pHistSet && pwrFail.Index == pEventIndex)
                {
                    return pwrFail;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidPowerFailEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// Every call before InitialiseDataItems throws, since the list is empty.
        /// </summary>
        public IEHistTransientResetEvent GetTransientResetEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistTransientResetEvent trEvt in FTransientResetEvents)
            {
                if (trEvt.HistoricalSetNumber == pHistSet && trEvt.Index == pEventIndex)
                {
                    return trEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidTransientResetEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// The exception message key here is the short internal battery failure one, formatted with
        /// both numbers.
        /// </summary>
        public IEHistInternalBatteryFailureEvent GetInternalBatteryFailureEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistInternalBatteryFailureEvent ibf in FInternalBatteryFailureEvents)
            {
                if (ibf.HistoricalSetNumber == pHistSet && ibf.Index == pEventIndex)
                {
                    return ibf;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidIntBattFailEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// Follows the same pattern for external battery failures, with its own message key.
        /// </summary>
        public IEHistExternalBatteryFailureEvent GetExternalBatteryFailureEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistExternalBatteryFailureEvent ebf in FExternalBatteryFailureEvents)
            {
                if (ebf.HistoricalSetNumber == pHistSet && ebf.Index == pEventIndex)
                {
                    return ebf;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidExtBattFailEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// Billing events are found by the pair, and the returned object carries the source item
        /// set up during the build.
        /// </summary>
        public IEHistBillingEvent GetBillingEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistBillingEvent bEvt in FBillingEvents)
            {
                if (bEvt.HistoricalSetNumber == pHistSet && bEvt.Index == pEventIndex)
                {
                    return bEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidBillingEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// The returned CT ratio event is the one whose three items were appended for that set.
        /// </summary>
        public IEHistCTRatioProgrammingEvent GetCTRatioProgrammingEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistCTRatioProgrammingEvent ctEvt in FCTRatioProgrammingEvents)
            {
                if (ctEvt.HistoricalSetNumber == pHistSet && ctEvt.Index == pEventIndex)
                {
                    return ctEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidCTRatioProgrammingEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// Meter error lookups follow the same scan, and a miss reports both requested numbers.
        /// </summary>
        public IEHistMeterErrorEvent GetMeterErrorEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistMeterErrorEvent mtrEvt in FMeterErrorEvents)
            {
                if (mtrEvt.HistoricalSetNumber == pHistSet && mtrEvt.Index == pEventIndex)
                {
                    return mtrEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidMeterErrorEventReference, pHistSet, pEventIndex));
        }
        
        /// <summary>
        /// An event index of MaximumInternalBatteryLifeWarningEvents or more always misses and
        /// throws.
        /// </summary>
        public IEHistInternalBatteryLifeWarningEvent GetInternalBatteryLifeWarningEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistInternalBatteryLifeWarningEvent intBattWarnEvt in FInternalBatteryLifeWarningEvents)
            {
                if (intBattWarnEvt.HistoricalSetNumber == pHistSet && intBattWarnEvt.Index == pEventIndex)
                {
                    return intBattWarnEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidInternalBatteryLifeWarningEventReference, pHistSet, pEventIndex));
        }

        /// <summary>
        /// The last lookup scans the list built last in each set's pass.
        /// </summary>
        public IEHistInvalidPasswordAttemptEvent GetInvalidPasswordAttemptEvent(byte pHistSet, byte pEventIndex)
        {
            foreach (IEHistInvalidPasswordAttemptEvent invalPwdEvt in FInvalidPasswordAttemptEvents)
            {
                if (invalPwdEvt.HistoricalSetNumber == pHistSet && invalPwdEvt.Index == pEventIndex)
                {
                    return invalPwdEvt;
                }
            }
            throw EGFwk.Factory.NewException(string.Format(ELHistoricalSecurity.InvalidInvalidPasswordAttemptEventReference, pHistSet, pEventIndex));
        }

        #endregion Public Methods

        #region Properties

        /// <summary>
        /// Reads the limit from BestSet only when it is an ECSetHistoricalSecurityA1140. For any
        /// other set the result is 0, and GetDataItemsToRead then requests 0 sets in AllData mode.
        /// </summary>
        public byte MaximumHistoricalSets
        {
            get { return BestSet is ECSetHistoricalSecurityA1140 ? (BestSet as ECSetHistoricalSecurityA1140).MaximumHistoricalSets : (byte)0; }
        }

        /// <summary>
        /// Counts the leading sets that hold data by walking set indices from 0 and stopping at the
        /// first whose Battery1Capacity value is 0 or uint.MaxValue, returning that index. For
        /// example, if sets 0 to 6 have real capacities and set 7 reads 0, the result is 7. If no
        /// set hits either value, the result is the full count, 36 after a build, and an empty list
        /// gives 0.
        /// </summary>
        public byte NumberHistoricalSetsRead
        {
            get
            {
                // Starts at the full count, which is returned unchanged when the loop finds no
                // empty set.
                byte result = (byte)(FHistoricalEventSets.Count);
                for (byte i = 0; i < FHistoricalEventSets.Count; i++)
                {
                    // Both 0 and the all-ones value count as empty. Sets after the first empty one
                    // are not checked, so later sets with data do not raise the result. Each test
                    // calls GetHistoricalEventSet twice, and each call is a linear scan.
                    if (this.GetHistoricalEventSet(i).Battery1Capacity.Value == uint.MaxValue || this.GetHistoricalEventSet(i).Battery1Capacity.Value == 0)
                    {
                        result = i;
                        break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the list object itself, so it reflects every later Clear and rebuild in
        /// InitialiseDataItems.
        /// </summary>
        public IEHistoricalEventSetA1140List HistoricalEventSets
        {
            get
            {
                return FHistoricalEventSets;
            }
        }

        /// <summary>
        /// This is the same list the group fills and loads, with entries running set by set, three
        /// per set.
        /// </summary>
        public IEHistProgrammingEventList ProgrammingEvents
        {
            get
            {
                return FProgrammingEvents;
            }
        }

        /// <summary>
        /// Like the other event list properties, this gives direct access to the list the lookups
        /// search.
        /// </summary>
        public IEHistTerminalCoverEventList TerminalCoverEvents
        {
            get
            {
                return FTerminalCoverEvents;
            }
        }

        public IEHistMainCoverEventList MainCoverEvents
        {
            get
            {
                return FMainCoverEvents;
            }
        }

        public IEHistPhaseFailureEventList PhaseFailureEvents
        {
            get
            {
                return FPhaseFailureEvents;
            }
        }

        /// <summary>
        /// Entries are grouped by set in build order, so position 3·set + index holds an event
        /// right after a fresh build.
        /// </summary>
        public IEHistReverseRunEventList ReverseRunEvents
        {
            get
            {
                return FReverseRunEvents;
            }
        }
        
        public IEHistPowerFailEventList PowerFailEvents
        {
            get
            {
                return FPowerFailEvents;
            }
        }
        
        public IEHistTransientResetEventList TransientResetEvents
        {
            get
            {
                return FTransientResetEvents;
            }
        }
        
        public IEHistInternalBatteryFailureEventList InternalBatteryFailureEvents
        {
            get
            {
                return FInternalBatteryFailureEvents;
            }
        }

        public IEHistExternalBatteryFailureEventList ExternalBatteryFailureEvents
        {
            get
            {
                return FExternalBatteryFailureEvents;
            }
        }

        /// <summary>
        /// The returned billing list holds both the timestamp and source items of each event.
        /// </summary>
        public IEHistBillingEventList BillingEvents
        {
            get
            {
                return FBillingEvents;
            }
        }

        public IEHistCTRatioProgrammingEventList CTRatioProgrammingEvents
        {
            get
            {
                return FCTRatioProgrammingEvents;
            }
        }

        public IEHistMeterErrorEventList MeterErrorEvents
        {
            get
            {
                return FMeterErrorEvents;
            }
        }

        public IEHistInternalBatteryLifeWarningEventList InternalBatteryLifeWarningEvents
        {
            get
            {
                return FInternalBatteryLifeWarningEvents;
            }
        }

        /// <summary>
        /// Holds the last event kind built for each set.
        /// </summary>
        public IEHistInvalidPasswordAttemptEventList InvalidPasswordAttemptEvents
        {
            get
            {
                return FInvalidPasswordAttemptEvents;
            }
        }

        /// <summary>
        /// Exposes the per-set limit so callers can bound event indices for GetProgrammingEvent
        /// instead of repeating 3.
        /// </summary>
        public byte MaximumProgrammingEvents
        {
            get
            {
                return MAX_PROGRAMMING_EVENT_COUNT;
            }
        }

        /// <summary>
        /// An event index below this value, combined with a valid set, is found by
        /// GetTerminalCoverEvent.
        /// </summary>
        public byte MaximumTerminalCoverEvents
        {
            get
            {
                return MAX_TERM_COVER_EVENT_COUNT;
            }
        }

        public byte MaximumMainCoverEvents
        {
            get
            {
                return MAX_MAIN_COVER_EVENT_COUNT;
            }
        }

        public byte MaximumPhaseFailureEvents
        {
            get
            {
                return MAX_PHASE_FAILURE_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Matches the loop bound used to build reverse run events, so looping up to it never
        /// throws on lookup after a build.
        /// </summary>
        public byte MaximumReverseRunEvents
        {
            get
            {
                return MAX_REVERSE_RUN_EVENT_COUNT;
            }
        }

        public byte MaximumPowerFailEvents
        {
            get
            {
                return MAX_POWER_FAIL_EVENT_COUNT;
            }
        }

        public byte MaximumTransientResetEvents
        {
            get
            {
                return MAX_TRANSIENT_RESET_EVENT_COUNT;
            }
        }

        public byte MaximumInternalBatteryFailureEvents
        {
            get
            {
                return MAX_INTERNAL_BATTERY_FAILURE_EVENT_COUNT;
            }
        }

        public byte MaximumExternalBatteryFailureEvents
        {
            get
            {
                return MAX_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT;
            }
        }

        /// <summary>
        /// Billing events share the same limit of three per set as every other kind.
        /// </summary>
        public byte MaximumBillingEvents
        {
            get
            {
                return MAX_BILLING_EVENT_COUNT;
            }
        }

        public byte MaximumCTRatioProgrammingEvents
        {
            get
            {
                return MAX_CT_RATIO_PROGRAMMING_EVENT_COUNT;
            }
        }

        public byte MaximumMeterErrorEvents
        {
            get
            {
                return MAX_METER_ERROR_EVENT_COUNT;
            }
        }

        public byte MaximumInternalBatteryLifeWarningEvents
        {
            get
            {
                return MAX_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT;
            }
        }

        /// <summary>
        /// The last per-kind limit, which bounds the event index for
        /// GetInvalidPasswordAttemptEvent.
        /// </summary>
        public byte MaximumInvalidPasswordAttemptEvents
        {
            get
            {
                return MAX_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT;
            }
        }



        #endregion Properties  
    }
}
