/*
 * Holds the data for a PMU group named "SecurityA1140": fourteen ushort event counters, three uint
 * status words, and fourteen typed event lists. InitFields creates each event list against DB and
 * registers it as sub-data. InitialiseDataItems then creates the seventeen scalar items with zero
 * defaults and gives every list three indexed event slots, adding each item and each event's own
 * items to DataItems. DoReadDataRecord and DoWriteDataRecord copy the scalar values to and from
 * record columns, and DoSubGet loads every event list for the current page ID. InitFields must run
 * before InitialiseDataItems or DoSubGet, because both of those dereference the list fields it
 * assigns.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Security group class for groups of type A1140
    /// </summary>
    public class ECGroupSecurityA1140 : ECPMUGroup
    {
        #region Constants
      
        /// <summary>
        /// Default values for the scalar items. Each one is used twice: as the initial value given
        /// to the factory in InitialiseDataItems, and as the fallback passed to Mapping.GetValue in
        /// DoReadDataRecord. Changing a default here therefore changes both the value of a freshly
        /// built item and the value loaded for that column.
        /// </summary>
        private const ushort DEF_PROGRAMMING_EVENT_COUNT = 0;
        private const ushort DEF_TERMINAL_COVER_EVENT_COUNT = 0;
        private const ushort DEF_MAIN_COVER_EVENT_COUNT = 0;
        private const ushort DEF_PHASE_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const ushort DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const ushort DEF_TRANSIENT_RESET_EVENT_COUNT = 0;
        private const ushort DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT = 0;
        private const ushort DEF_BILLING_EVENT_COUNT = 0;
        private const ushort DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT = 0;
        private const ushort DEF_METER_ERROR_EVENT_COUNT = 0;
        private const ushort DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT = 0;
        private const ushort DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT = 0;
        /// <summary>
        /// The three status words are uint, not ushort, so their defaults and the generic arguments
        /// in InitialiseDataItems and DoReadDataRecord must stay uint to match.
        /// </summary>
        private const uint DEF_CURRENT_SYSTEM_STATUS = 0x00000000;
        private const uint DEF_SYSTEM_ERRORS = 0x00000000;
        private const uint DEF_CURRENT_EXTENDED_SYSTEM_STATUS = 0x00000000;

        /// <summary>
        /// Number of event slots created per list in InitialiseDataItems, with slot indexes 0 to 2.
        /// These are byte constants compared against an int loop index. The slot count is fixed
        /// here and does not depend on the ushort counters loaded from the record, so a stored
        /// count above 3 still yields three slots.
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

        #endregion
       
        #region Constructor(s)
        
        /// <summary>
        /// The group name "SecurityA1140" is handed to the base constructor together with the
        /// connection and page. The page is later read through Page.ID in DoSubGet.
        /// </summary>
        public ECGroupSecurityA1140(IEDBConnection pDB, IEPage pPage) :
            base(pDB, "SecurityA1140", pPage)
        {
            // Adds four set objects to the inherited Sets collection in this order, each
            // constructed with this group as its argument. If anything walks Sets in order, moving
            // these lines changes that order.
            Sets.Add(new ECSetSecurityA114003(this));
            Sets.Add(new ECSetSecurityA114002(this));
            Sets.Add(new ECSetSecurityA1140A1(this));
            Sets.Add(new ECSetSecurityA1140(this));
        }

        #endregion

        #region Fields

        /// <summary>
        /// Scalar counter items, one per event kind. They stay null until InitialiseDataItems
        /// assigns them, so the Load and Value calls in the read and write methods depend on that
        /// method having run first.
        /// </summary>
        private IEPMUItem<ushort> FProgrammingEventCount;
        private IEPMUItem<ushort> FTerminalCoverEventCount;
        private IEPMUItem<ushort> FMainCoverEventCount;
        private IEPMUItem<ushort> FPhaseFailureEventCount;
        private IEPMUItem<ushort> FReverseRunEventCount;
        private IEPMUItem<ushort> FPowerFailEventCount;
        private IEPMUItem<ushort> FTransientResetEventCount;
        private IEPMUItem<ushort> FInternalBatteryFailureEventCount;
        private IEPMUItem<ushort> FExternalBatteryFailureEventCount;
        private IEPMUItem<ushort> FBillingEventCount;
        private IEPMUItem<ushort> FCTRatioProgrammingEventCount;
        private IEPMUItem<ushort> FMeterErrorEventCount;
        private IEPMUItem<ushort> FInternalBatteryLifeWarningEventCount;
        private IEPMUItem<ushort> FInvalidPasswordAttemptEventCount;
        /// <summary>
        /// Event lists, one per event kind. They are assigned and registered in InitFields, filled
        /// with slots in InitialiseDataItems, and loaded per page in DoSubGet.
        /// </summary>
        private IEProgrammingEventList FProgrammingEvents;
        private IETerminalCoverEventList FTerminalCoverEvents;
        private IEMainCoverEventList FMainCoverEvents;
        private IEPhaseFailureEventList FPhaseFailureEvents;
        private IEReverseRunEventList FReverseRunEvents;
        private IEPowerFailEventList FPowerFailEvents;
        private IETransientResetEventList FTransientResetEvents;
        private IEInternalBatteryFailureEventList FInternalBatteryFailureEvents;
        private IEExternalBatteryFailureEventList FExternalBatteryFailureEvents;
        private IEBillingEventList FBillingEvents;
        private IECTRatioProgrammingEventList FCTRatioProgrammingEvents;
        private IEMeterErrorEventList FMeterErrorEvents;
        private IEInternalBatteryLifeWarningEventList FInternalBatteryLifeWarningEvents;
        private IEInvalidPasswordAttemptEventList FInvalidPasswordAttemptEvents;
        /// <summary>
        /// Status words held as uint items. Like the counters, they are created in
        /// InitialiseDataItems and moved to and from the record by name.
        /// </summary>
        private IEPMUItem<uint> FCurrentSystemStatus;
        private IEPMUItem<uint> FSystemErrors;
        private IEPMUItem<uint> FCurrentExtendedSystemStatus;

        #endregion

        #region Methods

        /// <summary>
        /// Loads all fourteen event lists by passing the ID of the page given to the constructor.
        /// It touches only the lists; the seventeen scalar values come from DoReadDataRecord
        /// instead. Every list field must already be assigned by InitFields, or the first call
        /// throws a NullReferenceException.
        /// </summary>
        protected override void DoSubGet()
        {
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
        /// Calls the base initialisation first, then for each event kind creates the concrete list
        /// bound to DB and registers it through RegisterSubData. Fourteen lists are created and
        /// registered in total, each one immediately after it is constructed.
        /// </summary>
        protected override void InitFields()
        {
            // Runs before any list is created, so base-class state is set up before
            // RegisterSubData is used.
            base.InitFields();
            FProgrammingEvents = new ECProgrammingEventList(DB);
            RegisterSubData(FProgrammingEvents);
            FTerminalCoverEvents = new ECTerminalCoverEventList(DB);
            RegisterSubData(FTerminalCoverEvents);
            FMainCoverEvents = new ECMainCoverEventList(DB);
            RegisterSubData(FMainCoverEvents);
            FPhaseFailureEvents = new ECPhaseFailureEventList(DB);
            RegisterSubData(FPhaseFailureEvents);
            FReverseRunEvents = new ECReverseRunEventList(DB);
            RegisterSubData(FReverseRunEvents);
            FPowerFailEvents = new ECPowerFailEventList(DB);
            RegisterSubData(FPowerFailEvents);
            FTransientResetEvents = new ECTransientResetEventList(DB);
            RegisterSubData(FTransientResetEvents);
            FInternalBatteryFailureEvents = new ECInternalBatteryFailureEventList(DB);
            RegisterSubData(FInternalBatteryFailureEvents);
            FExternalBatteryFailureEvents = new ECExternalBatteryFailureEventList(DB);
            RegisterSubData(FExternalBatteryFailureEvents);
            FBillingEvents = new ECBillingEventList(DB);
            RegisterSubData(FBillingEvents);
            FCTRatioProgrammingEvents = new ECCTRatioProgrammingEventList(DB);
            RegisterSubData(FCTRatioProgrammingEvents);
            FMeterErrorEvents = new ECMeterErrorEventList(DB);
            RegisterSubData(FMeterErrorEvents);
            FInternalBatteryLifeWarningEvents = new ECInternalBatteryLifeWarningEventList(DB);
            RegisterSubData(FInternalBatteryLifeWarningEvents);
            FInvalidPasswordAttemptEvents = new ECInvalidPasswordAttemptEventList(DB);
            RegisterSubData(FInvalidPasswordAttemptEvents);
        }

        /// <summary>
        /// Builds every data item this group owns. First it creates the seventeen scalar items
        /// through EGScheme.Factory, each keyed by its ENPMUItemType and seeded with its DEF_
        /// default. Then it fills each event list with three event objects. Worked count: the
        /// scalar items give 17 entries. The event loops give 3 slots times 1, 2 or 3 items per
        /// event, which sums to 63 entries. In total this method adds 80 entries to DataItems.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Each counter is created with its ENPMUItemType key and its default, then added to
            // DataItems so it is tracked with the group's other items.
            FProgrammingEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.ProgrammingEventCount,
                DEF_PROGRAMMING_EVENT_COUNT);
            DataItems.Add(FProgrammingEventCount);
            FTerminalCoverEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.TerminalCoverEventCount,
                DEF_TERMINAL_COVER_EVENT_COUNT);
            DataItems.Add(FTerminalCoverEventCount);
            FMainCoverEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.MainCoverEventCount,
                DEF_MAIN_COVER_EVENT_COUNT);
            DataItems.Add(FMainCoverEventCount);
            FPhaseFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.PhaseFailureEventCount,
                DEF_PHASE_FAILURE_EVENT_COUNT);
            DataItems.Add(FPhaseFailureEventCount);
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.ReverseRunEventCount,
                DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FReverseRunEventCount);
            FPowerFailEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.PowerFailEventCount,
                DEF_POWER_FAIL_EVENT_COUNT);
            DataItems.Add(FPowerFailEventCount);
            FTransientResetEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.TransientResetEventCount,
                DEF_TRANSIENT_RESET_EVENT_COUNT);
            DataItems.Add(FTransientResetEventCount);
            FInternalBatteryFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.InternalBatteryFailureEventCount,
                DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT);
            DataItems.Add(FInternalBatteryFailureEventCount);
            FExternalBatteryFailureEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.ExternalBatteryFailureEventCount,
                DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT);
            DataItems.Add(FExternalBatteryFailureEventCount);
            FBillingEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.BillingEventCount,
                DEF_BILLING_EVENT_COUNT);
            DataItems.Add(FBillingEventCount);
            FCTRatioProgrammingEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.CTRatioProgrammingEventCount,
                DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT);
            DataItems.Add(FCTRatioProgrammingEventCount);
            FMeterErrorEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.MeterErrorEventCount,
                DEF_METER_ERROR_EVENT_COUNT);
            DataItems.Add(FMeterErrorEventCount);
            FInternalBatteryLifeWarningEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.InternalBatteryLifeWarningEventCount,
                DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT);
            DataItems.Add(FInternalBatteryLifeWarningEventCount);
            FInvalidPasswordAttemptEventCount = EGScheme.Factory.NewDataItem<ushort>(
                ENPMUItemType.InvalidPasswordAttemptEventCount,
                DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT);
            DataItems.Add(FInvalidPasswordAttemptEventCount);
            // The status items use the uint overload of NewDataItem, matching their field types.
            FCurrentSystemStatus = EGScheme.Factory.NewDataItem<uint>(
                ENPMUItemType.CurrentSystemStatus,
                DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus);
            FSystemErrors = EGScheme.Factory.NewDataItem<uint>(
                ENPMUItemType.SystemErrors,
                DEF_SYSTEM_ERRORS);
            DataItems.Add(FSystemErrors);
            FCurrentExtendedSystemStatus = EGScheme.Factory.NewDataItem<uint>(
                ENPMUItemType.CurrentExtendedSystemStatus,
                DEF_CURRENT_EXTENDED_SYSTEM_STATUS);
            DataItems.Add(FCurrentExtendedSystemStatus);

            // Clears the list before refilling it. Without the clear, calling this method again
            // would add three more slots each time instead of rebuilding the same three.
            FProgrammingEvents.Clear();

            // Each slot is built with the connection, this group as owner, and its index i (0, 1,
            // 2). The timestamp, source and user items of every programming event are registered
            // individually in DataItems, giving 3 × 3 = 9 entries.
            for (int i = 0; i < MAX_PROGRAMMING_EVENT_COUNT; i++)
            {
                IEProgrammingEvent lEvent = new ECProgrammingEvent(DB, this, i);
                FProgrammingEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
                DataItems.Add(lEvent.SourceItem);
                DataItems.Add(lEvent.UserItem);
            }
            // Terminal cover events contribute only their timestamp item, so this loop adds 3
            // entries.
            FTerminalCoverEvents.Clear();

            for (int i = 0; i < MAX_TERM_COVER_EVENT_COUNT; i++)
            {
                IETerminalCoverEvent lEvent = new ECTerminalCoverEvent(DB, this, i);
                FTerminalCoverEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FMainCoverEvents.Clear();

            for (int i = 0; i < MAX_MAIN_COVER_EVENT_COUNT; i++)
            {
                IEMainCoverEvent lEvent = new ECMainCoverEvent(DB, this, i);
                FMainCoverEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            // Phase failure events contribute a timestamp and a source item per slot, so this loop
            // adds 6 entries.
            FPhaseFailureEvents.Clear();

            for (int i = 0; i < MAX_PHASE_FAILURE_EVENT_COUNT; i++)
            {
                IEPhaseFailureEvent lEvent = new ECPhaseFailureEvent(DB, this, i);
                FPhaseFailureEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
                DataItems.Add(lEvent.SourceItem);
            }
            FReverseRunEvents.Clear();

            for (int i = 0; i < MAX_REVERSE_RUN_EVENT_COUNT; i++)
            {
                IEReverseRunEvent lEvent = new ECReverseRunEvent(DB, this, i);
                FReverseRunEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FPowerFailEvents.Clear();

            for (int i = 0; i < MAX_POWER_FAIL_EVENT_COUNT; i++)
            {
                IEPowerFailEvent lEvent = new ECPowerFailEvent(DB, this, i);
                FPowerFailEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FTransientResetEvents.Clear();

            for (int i = 0; i < MAX_TRANSIENT_RESET_EVENT_COUNT; i++)
            {
                IETransientResetEvent lEvent = new ECTransientResetEvent(DB, this, i);
                FTransientResetEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FInternalBatteryFailureEvents.Clear();

            for (int i = 0; i < MAX_INTERNAL_BATTERY_FAILURE_EVENT_COUNT; i++)
            {
                IEInternalBatteryFailureEvent lEvent = new ECInternalBatteryFailureEvent(DB, this, i);
                FInternalBatteryFailureEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FExternalBatteryFailureEvents.Clear();

            for (int i = 0; i < MAX_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT; i++)
            {
                IEExternalBatteryFailureEvent lEvent = new ECExternalBatteryFailureEvent(DB, this, i);
                FExternalBatteryFailureEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            // Billing events register both timestamp and source items, so this loop adds 6
            // entries.
            FBillingEvents.Clear();

            for (int i = 0; i < MAX_BILLING_EVENT_COUNT; i++)
            {
                IEBillingEvent lEvent = new ECBillingEvent(DB, this, i);
                FBillingEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
                DataItems.Add(lEvent.SourceItem);
            }
            // CT ratio programming events register timestamp, source and user items, the same
            // three as programming events, so this loop adds 9 entries.
            FCTRatioProgrammingEvents.Clear();

            for (int i = 0; i < MAX_CT_RATIO_PROGRAMMING_EVENT_COUNT; i++)
            {
                IECTRatioProgrammingEvent lEvent = new ECCTRatioProgrammingEvent(DB, this, i);
                FCTRatioProgrammingEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
                DataItems.Add(lEvent.SourceItem);
                DataItems.Add(lEvent.UserItem);
            }
            FMeterErrorEvents.Clear();

            for (int i = 0; i < MAX_METER_ERROR_EVENT_COUNT; i++)
            {
                IEMeterErrorEvent lEvent = new ECMeterErrorEvent(DB, this, i);
                FMeterErrorEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            FInternalBatteryLifeWarningEvents.Clear();

            for (int i = 0; i < MAX_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT; i++)
            {
                IEInternalBatteryLifeWarningEvent lEvent = new ECInternalBatteryLifeWarningEvent(DB, this, i);
                FInternalBatteryLifeWarningEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
            }
            // The last list filled. Each invalid password attempt event contributes a timestamp
            // and a source item, so this loop adds 6 entries.
            FInvalidPasswordAttemptEvents.Clear();

            for (int i = 0; i < MAX_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT; i++)
            {
                IEInvalidPasswordAttemptEvent lEvent = new ECInvalidPasswordAttemptEvent(DB, this, i);
                FInvalidPasswordAttemptEvents.Add(lEvent);
                DataItems.Add(lEvent.TimestampItem);
                DataItems.Add(lEvent.SourceItem);
            }
        }

        /// <summary>
        /// Loads each scalar item from the record column whose name matches the item. The DEF_
        /// constant is passed to GetValue as its default argument, and GetValue is called with the
        /// same generic type as the item: ushort for counters, uint for status words. Event list
        /// contents are not read here; DoSubGet loads them.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FProgrammingEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "ProgrammingEventCount", DEF_PROGRAMMING_EVENT_COUNT));
            FTerminalCoverEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "TerminalCoverEventCount", DEF_TERMINAL_COVER_EVENT_COUNT));
            FMainCoverEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "MainCoverEventCount", DEF_MAIN_COVER_EVENT_COUNT));
            FPhaseFailureEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "PhaseFailureEventCount", DEF_PHASE_FAILURE_EVENT_COUNT));
            FReverseRunEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "ReverseRunEventCount", DEF_REVERSE_RUN_EVENT_COUNT));
            FPowerFailEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "PowerFailEventCount", DEF_POWER_FAIL_EVENT_COUNT));
            FTransientResetEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "TransientResetEventCount", DEF_TRANSIENT_RESET_EVENT_COUNT));
            FInternalBatteryFailureEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "InternalBatteryFailureEventCount", DEF_INTERNAL_BATTERY_FAILURE_EVENT_COUNT));
            FExternalBatteryFailureEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "ExternalBatteryFailureEventCount", DEF_EXTERNAL_BATTERY_FAILURE_EVENT_COUNT));
            FBillingEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "BillingEventCount", DEF_BILLING_EVENT_COUNT));
            FCTRatioProgrammingEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "CTRatioProgrammingEventCount", DEF_CT_RATIO_PROGRAMMING_EVENT_COUNT));
            FMeterErrorEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "MeterErrorEventCount", DEF_METER_ERROR_EVENT_COUNT));
            FInternalBatteryLifeWarningEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "InternalBatteryLifeWarningEventCount", DEF_INTERNAL_BATTERY_LIFE_WARNING_EVENT_COUNT));
            FInvalidPasswordAttemptEventCount.Load(
                Mapping.GetValue<ushort>(pRecord, "InvalidPasswordAttemptEventCount", DEF_INVALID_PASSWORD_ATTEMPT_EVENT_COUNT));
            // Status words are read as uint with their uint defaults, keeping the types in step
            // with the fields.
            FCurrentSystemStatus.Load(
                Mapping.GetValue<uint>(pRecord, "CurrentSystemStatus", DEF_CURRENT_SYSTEM_STATUS));
            FSystemErrors.Load(
                Mapping.GetValue<uint>(pRecord, "SystemErrors", DEF_SYSTEM_ERRORS));
            FCurrentExtendedSystemStatus.Load(
                Mapping.GetValue<uint>(pRecord, "CurrentExtendedSystemStatus", DEF_CURRENT_EXTENDED_SYSTEM_STATUS));
        }

        /// <summary>
        /// Writes the current Value of all seventeen scalar items into the record. The column names
        /// must stay identical to those in DoReadDataRecord, or a value written here would not be
        /// found when it is read back. Event lists are not written by this method.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "ProgrammingEventCount", FProgrammingEventCount.Value);
            Mapping.SetValue(pRecord, "TerminalCoverEventCount", FTerminalCoverEventCount.Value);
            Mapping.SetValue(pRecord, "MainCoverEventCount", FMainCoverEventCount.Value);
            Mapping.SetValue(pRecord, "PhaseFailureEventCount", FPhaseFailureEventCount.Value);
            Mapping.SetValue(pRecord, "ReverseRunEventCount", FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord, "PowerFailEventCount", FPowerFailEventCount.Value);
            Mapping.SetValue(pRecord, "TransientResetEventCount", FTransientResetEventCount.Value);
            Mapping.SetValue(pRecord, "InternalBatteryFailureEventCount", FInternalBatteryFailureEventCount.Value);
            Mapping.SetValue(pRecord, "ExternalBatteryFailureEventCount", FExternalBatteryFailureEventCount.Value);
            Mapping.SetValue(pRecord, "BillingEventCount", FBillingEventCount.Value);
            Mapping.SetValue(pRecord, "CTRatioProgrammingEventCount", FCTRatioProgrammingEventCount.Value);
            Mapping.SetValue(pRecord, "MeterErrorEventCount", FMeterErrorEventCount.Value);
            Mapping.SetValue(pRecord, "InternalBatteryLifeWarningEventCount", FInternalBatteryLifeWarningEventCount.Value);
            Mapping.SetValue(pRecord, "InvalidPasswordAttemptEventCount", FInvalidPasswordAttemptEventCount.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus", FCurrentSystemStatus.Value);
            Mapping.SetValue(pRecord, "SystemErrors", FSystemErrors.Value);
            Mapping.SetValue(pRecord, "CurrentExtendedSystemStatus", FCurrentExtendedSystemStatus.Value);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Each property returns the item instance created in InitialiseDataItems, not a copy of
        /// its value. It returns null if that method has not run.
        /// </summary>
        public IEPMUItem<ushort> ProgrammingEventCount { get { return FProgrammingEventCount; } }
        public IEPMUItem<ushort> TerminalCoverEventCount { get { return FTerminalCoverEventCount; } }
        public IEPMUItem<ushort> MainCoverEventCount { get { return FMainCoverEventCount; } }
        public IEPMUItem<ushort> PhaseFailureEventCount { get { return FPhaseFailureEventCount; } }
        public IEPMUItem<ushort> ReverseRunEventCount { get { return FReverseRunEventCount; } }
        public IEPMUItem<ushort> PowerFailEventCount { get { return FPowerFailEventCount; } }
        public IEPMUItem<ushort> TransientResetEventCount { get { return FTransientResetEventCount; } }
        public IEPMUItem<ushort> InternalBatteryFailureEventCount { get { return FInternalBatteryFailureEventCount; } }
        public IEPMUItem<ushort> ExternalBatteryFailureEventCount { get { return FExternalBatteryFailureEventCount; } }
        public IEPMUItem<ushort> BillingEventCount { get { return FBillingEventCount; } }
        public IEPMUItem<ushort> CTRatioProgrammingEventCount { get { return FCTRatioProgrammingEventCount; } }
        public IEPMUItem<ushort> MeterErrorEventCount { get { return FMeterErrorEventCount; } }
        public IEPMUItem<ushort> InternalBatteryLifeWarningEventCount { get { return FInternalBatteryLifeWarningEventCount; } }
        public IEPMUItem<ushort> InvalidPasswordAttemptEventCount { get { return FInvalidPasswordAttemptEventCount; } }
        public IEPMUItem<uint> CurrentSystemStatus { get { return FCurrentSystemStatus; } }
        public IEPMUItem<uint> SystemErrors { get { return FSystemErrors; } }
        public IEPMUItem<uint> CurrentExtendedSystemStatus { get { return FCurrentExtendedSystemStatus; } }
        /// <summary>
        /// Each list property returns the list created in InitFields. After InitialiseDataItems has
        /// run, that list holds three event slots.
        /// </summary>
        public IEProgrammingEventList ProgrammingEvents { get { return FProgrammingEvents; } }
        public IETerminalCoverEventList TerminalCoverEvents { get { return FTerminalCoverEvents; } }
        public IEMainCoverEventList MainCoverEvents { get { return FMainCoverEvents; } }
        public IEPhaseFailureEventList PhaseFailureEvents { get { return FPhaseFailureEvents; } }
        public IEReverseRunEventList ReverseRunEvents { get { return FReverseRunEvents; } }
        public IEPowerFailEventList PowerFailEvents { get { return FPowerFailEvents; } }
        public IETransientResetEventList TransientResetEvents { get { return FTransientResetEvents; } }
        public IEInternalBatteryFailureEventList InternalBatteryFailureEvents { get { return FInternalBatteryFailureEvents; } }
        public IEExternalBatteryFailureEventList ExternalBatteryFailureEvents { get { return FExternalBatteryFailureEvents; } }
        public IEBillingEventList BillingEvents { get { return FBillingEvents; } }
        public IECTRatioProgrammingEventList CTRatioProgrammingEvents { get { return FCTRatioProgrammingEvents; } }
        public IEMeterErrorEventList MeterErrorEvents { get { return FMeterErrorEvents; } }
        public IEInternalBatteryLifeWarningEventList InternalBatteryLifeWarningEvents { get { return FInternalBatteryLifeWarningEvents; } }
        public IEInvalidPasswordAttemptEventList InvalidPasswordAttemptEvents { get { return FInvalidPasswordAttemptEvents; } }
        #endregion
    }
}
