/*
 * Keeps the "SecurityAMI" group of a page: thirty ushort event counters, thirteen byte status
 * items, four byte error items and thirty event lists, each holding ten slot objects. InitFields
 * creates and registers the thirty lists. InitialiseDataItems must run after it, because it clears
 * those same lists, refills each with ten indexed slots and adds every counter, status, error and
 * slot sub-item to the inherited DataItems collection. DoReadDataRecord and DoWriteDataRecord move
 * only the 47 scalar items to and from a database record by column name. DoSubGet asks each list
 * to fetch its own rows for the current page's ID. The public properties return the live item and
 * list objects, not copies of their values.
 */
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Everything this group owns hangs off the ECPMUGroup base: scalar and slot items go into
    /// DataItems, event lists go to the base through RegisterSubData, and the one set goes into
    /// Sets.
    /// </summary>
    public class ECGroupSecurityAMI : ECPMUGroup
    {
        #region TELLERA.PMU.ECGroupSecurityAMI Variable Definition
        // Declare Variables
        private IEPMUItem<ushort> FProgrammingEventCount;
        /// <summary>
        /// This counter and the twenty-nine below it start as null and are created only in
        /// InitialiseDataItems. Each maps to an ENPMUItemType member and a record column whose name
        /// drops any AMI in the field name. For example, FTerminalCoverAMIEventCount uses
        /// ENPMUItemType.TerminalCoverEventCount and column "TerminalCoverEventCount".
        /// </summary>
        private IEPMUItem<ushort> FFirmwareDownloadEventCount;
        /// <summary>
        /// Declared third, but created, read and written after the module comm counter. Its column
        /// is "PowerFailEventCount", without AMI.
        /// </summary>
        private IEPMUItem<ushort> FPowerFailAMIEventCount;
        private IEPMUItem<ushort> FLongPowerFailEventCount;
        /// <summary>
        /// From here to FContCloseBtnEventCount are twelve Cont counters. Each has a matching list
        /// field, a ten-slot block in InitialiseDataItems, a column and a property. Adding a new
        /// Cont kind means touching all of those places.
        /// </summary>
        private IEPMUItem<ushort> FContOpenLMHighEventCount;
        private IEPMUItem<ushort> FContOpenLMLowEventCount;
        private IEPMUItem<ushort> FContArmLMEventCount;
        private IEPMUItem<ushort> FContArmOptEventCount;
        private IEPMUItem<ushort> FContOpenOptEventCount;
        private IEPMUItem<ushort> FContCloseOptEventCount;
        private IEPMUItem<ushort> FContArmModEventCount;
        private IEPMUItem<ushort> FContOpenModEventCount;
        private IEPMUItem<ushort> FContCloseModEventCount;
        private IEPMUItem<ushort> FContArmDisconnectEventCount;
        private IEPMUItem<ushort> FContOpenAutoEventCount;
        private IEPMUItem<ushort> FContCloseBtnEventCount;
        /// <summary>
        /// The field names of the terminal cover, main cover, over voltage, under voltage, optical
        /// comm and module comm counters carry AMI, but their enum members and columns do not. The
        /// magnetic and reverse run counters have no AMI anywhere.
        /// </summary>
        private IEPMUItem<ushort> FTerminalCoverAMIEventCount;
        private IEPMUItem<ushort> FMainCoverAMIEventCount;
        private IEPMUItem<ushort> FMagneticEventCount;
        private IEPMUItem<ushort> FReverseRunEventCount;
        private IEPMUItem<ushort> FOverVoltageAMIEventCount;
        private IEPMUItem<ushort> FUnderVoltageAMIEventCount;
        private IEPMUItem<ushort> FOpticalCommAMIEventCount;
        private IEPMUItem<ushort> FModuleCommAMIEventCount;
        private IEPMUItem<ushort> FTransientResetEventCount;
        private IEPMUItem<ushort> FBatteryVoltageLowEventCount;
        private IEPMUItem<ushort> FLowTripEventCount;
        private IEPMUItem<ushort> FHighTripEventCount;
        private IEPMUItem<ushort> FBillingEventCount;
        /// <summary>
        /// Declared last among the counters, yet InitialiseDataItems adds it to DataItems third,
        /// right after the firmware download counter. Both record methods handle it last, under
        /// "MeterErrorEventCount".
        /// </summary>
        private IEPMUItem<ushort> FMeterErrorAMIEventCount;
        /// <summary>
        /// Thirty event-list fields follow, one per event kind. InitFields assigns each from the
        /// group's DB and registers it with the base. InitialiseDataItems clears it and refills it
        /// with ten slots. DoSubGet asks it for the rows of the current page. Each stays null until
        /// InitFields runs.
        /// </summary>
        private IEProgrammingAMIEventList FProgrammingEvents;
        private IEFirmwareDownloadEventList FFirmwareDownloadEvents;
        private IEContOpenLMHighEventList FContOpenLMHighEvents;
        private IEContOpenLMLowEventList FContOpenLMLowEvents;
        private IEContArmLMEventList FContArmLMEvents;
        private IEContArmOptEventList FContArmOptEvents;
        private IEContOpenOptEventList FContOpenOptEvents;
        private IEContCloseOptEventList FContCloseOptEvents;
        private IEContArmModEventList FContArmModEvents;
        private IEContOpenModEventList FContOpenModEvents;
        private IEContCloseModEventList FContCloseModEvents;
        private IEContArmDisconnectEventList FContArmDisconnectEvents;
        private IEContOpenAutoEventList FContOpenAutoEvents;
        private IEContCloseBtnEventList FContCloseBtnEvents;
        /// <summary>
        /// Across the lists from here to FLongPowerFailEvents, each slot adds both a TimestampItem
        /// and a TimestampEndItem to DataItems. The exception is FReverseRunEvents, whose slots add
        /// a TimestampItem only.
        /// </summary>
        private IETerminalCoverAMIEventList FTerminalCoverAMIEvents;
        private IEMainCoverAMIEventList FMainCoverAMIEvents;
        private IEMagneticEventList FMagneticEvents;
        private IEReverseRunEventList FReverseRunEvents;
        private IEOverVoltageAMIEventList FOverVoltageAMIEvents;
        private IEUnderVoltageAMIEventList FUnderVoltageAMIEvents;
        private IEOpticalCommAMIEventList FOpticalCommAMIEvents;
        private IEModuleCommAMIEventList FModuleCommAMIEvents;
        /// <summary>
        /// The power-fail lists come after module comm in every method, although their counter
        /// fields are declared near the top.
        /// </summary>
        private IEPowerFailAMIEventList FPowerFailAMIEvents;
        private IELongPowerFailEventList FLongPowerFailEvents;
        /// <summary>
        /// The transient reset, battery voltage low, low trip and high trip slots each add only a
        /// TimestampItem. The billing and meter error slots each add a TimestampItem and a
        /// SourceItem.
        /// </summary>
        private IETransientResetEventList FTransientResetEvents;
        private IEBatteryVoltageLowEventList FBatteryVoltageLowEvents;
        private IELowTripEventList FLowTripEvents;
        private IEHighTripEventList FHighTripEvents;
        private IEBillingEventList FBillingEvents;
        private IEMeterErrorAMIEventList FMeterErrorAMIEvents;
        /// <summary>
        /// Status bytes exist for indices 0 to 11 and for 15, thirteen in all; no item for 12, 13
        /// or 14 appears anywhere in this class. For each index N, the field, the
        /// ENPMUItemType.CurrentSystemStatusN member, the column "CurrentSystemStatusN" and the
        /// property all use the same N.
        /// </summary>
        private IEPMUItem<byte> FCurrentSystemStatus0;
        private IEPMUItem<byte> FCurrentSystemStatus1;
        private IEPMUItem<byte> FCurrentSystemStatus2;
        private IEPMUItem<byte> FCurrentSystemStatus3;
        private IEPMUItem<byte> FCurrentSystemStatus4;
        private IEPMUItem<byte> FCurrentSystemStatus5;
        private IEPMUItem<byte> FCurrentSystemStatus6;
        private IEPMUItem<byte> FCurrentSystemStatus7;
        private IEPMUItem<byte> FCurrentSystemStatus8;
        private IEPMUItem<byte> FCurrentSystemStatus9;
        private IEPMUItem<byte> FCurrentSystemStatus10;
        private IEPMUItem<byte> FCurrentSystemStatus11;
        /// <summary>
        /// The jump from 11 to 15 is repeated in the field, InitialiseDataItems, DoReadDataRecord,
        /// DoWriteDataRecord and the property. Adding an index means adding it in all five places
        /// with the same number.
        /// </summary>
        private IEPMUItem<byte> FCurrentSystemStatus15;
        /// <summary>
        /// Four error bytes, indices 0 to 3, all share DEF_SYSTEM_ERRORS and map to columns
        /// "SystemErrors0" to "SystemErrors3".
        /// </summary>
        private IEPMUItem<byte> FSystemErrors0;
        private IEPMUItem<byte> FSystemErrors1;
        private IEPMUItem<byte> FSystemErrors2;
        private IEPMUItem<byte> FSystemErrors3;
        #endregion

        #region TELLERA.PMU.ECGroupSecurityAMI Constant Definition
        // Declare Constants
        private const ushort DEF_PROGRAMMING_EVENT_COUNT = 0;
        /// <summary>
        /// Every counter default is zero. Each constant is used twice: as the initial value passed
        /// to EGScheme.Factory.NewDataItem, and as the third argument to Mapping.GetValue in
        /// DoReadDataRecord. Changing one therefore changes both the created item and the read
        /// path.
        /// </summary>
        private const ushort DEF_FIRMWARE_DOWNLOAD_EVENT_COUNT = 0;
        private const ushort DEF_CONT_OPEN_LM_HIGH_EVENT_COUNT = 0;
        private const ushort DEF_CONT_OPEN_LM_LOW_EVENT_COUNT = 0;
        private const ushort DEF_CONT_ARM_LM_EVENT_COUNT = 0;
        private const ushort DEF_CONT_ARM_OPT_EVENT_COUNT = 0;
        private const ushort DEF_CONT_OPEN_OPT_EVENT_COUNT = 0;
        private const ushort DEF_CONT_CLOSE_OPT_EVENT_COUNT = 0;
        private const ushort DEF_CONT_ARM_MOD_EVENT_COUNT = 0;
        private const ushort DEF_CONT_OPEN_MOD_EVENT_COUNT = 0;
        private const ushort DEF_CONT_CLOSE_MOD_EVENT_COUNT = 0;
        private const ushort DEF_CONT_ARM_DISCONNECT_EVENT_COUNT = 0;
        private const ushort DEF_CONT_OPEN_AUTO_EVENT_COUNT = 0;
        private const ushort DEF_CONT_CLOSE_BTN_EVENT_COUNT = 0;
        private const ushort DEF_TERMINAL_COVER_EVENT_COUNT = 0;
        private const ushort DEF_MAIN_COVER_EVENT_COUNT = 0;
        private const ushort DEF_MAGNETIC_EVENT_COUNT = 0;
        private const ushort DEF_REVERSE_RUN_EVENT_COUNT = 0;
        private const ushort DEF_OVER_VOLTAGE_EVENT_COUNT = 0;
        private const ushort DEF_UNDER_VOLTAGE_EVENT_COUNT = 0;
        private const ushort DEF_OPTICAL_COMM_EVENT_COUNT = 0;
        private const ushort DEF_MODULE_COMM_EVENT_COUNT = 0;
        private const ushort DEF_LONG_POWER_FAIL_EVENT_COUNT = 0;
        private const ushort DEF_POWER_FAIL_EVENT_COUNT = 0;
        private const ushort DEF_TRANSIENT_RESET_EVENT_COUNT = 0;
        private const ushort DEF_BATTERY_VOLTAGE_LOW_EVENT_COUNT = 0;
        private const ushort DEF_LOW_TRIP_EVENT_COUNT = 0;
        private const ushort DEF_HIGH_TRIP_EVENT_COUNT = 0;
        private const ushort DEF_BILLING_EVENT_COUNT = 0;
        private const ushort DEF_METER_ERROR_EVENT_COUNT = 0;
        /// <summary>
        /// One shared default covers all thirteen status bytes, and the next one covers all four
        /// error bytes, so the two groups cannot be given different per-index defaults without new
        /// constants.
        /// </summary>
        private const byte DEF_CURRENT_SYSTEM_STATUS = 0;
        private const byte DEF_SYSTEM_ERRORS = 0;
        // EnergyCentre Limits
        private const byte MAX_PROGRAMMING_EVENT_COUNT = 10;
        /// <summary>
        /// Slot counts, each a byte equal to 10. Each bounds a for loop in InitialiseDataItems, so
        /// every list gets slots 0 to 9. A list's DataItems share is this count times its items per
        /// slot: 10 × 3 = 30 for programming, 10 × 2 = 20 for two-item kinds, 10 × 1 = 10 for
        /// timestamp-only kinds.
        /// </summary>
        private const byte MAX_FIRMWARE_DOWNLOAD_EVENT_COUNT = 10;
        private const byte MAX_CONT_OPEN_LM_HIGH_EVENT_COUNT = 10;
        private const byte MAX_CONT_OPEN_LM_LOW_EVENT_COUNT = 10;
        private const byte MAX_CONT_ARM_LM_EVENT_COUNT = 10;
        private const byte MAX_CONT_ARM_OPT_EVENT_COUNT = 10;
        private const byte MAX_CONT_OPEN_OPT_EVENT_COUNT = 10;
        private const byte MAX_CONT_CLOSE_OPT_EVENT_COUNT = 10;
        private const byte MAX_CONT_ARM_MOD_EVENT_COUNT = 10;
        private const byte MAX_CONT_OPEN_MOD_EVENT_COUNT = 10;
        private const byte MAX_CONT_CLOSE_MOD_EVENT_COUNT = 10;
        private const byte MAX_CONT_ARM_DISCONNECT_EVENT_COUNT = 10;
        private const byte MAX_CONT_OPEN_AUTO_EVENT_COUNT = 10;
        private const byte MAX_CONT_CLOSE_BTN_EVENT_COUNT = 10;
        /// <summary>
        /// This one is spelled TERM, while the matching default is DEF_TERMINAL_COVER_EVENT_COUNT.
        /// Search under both spellings when changing terminal cover settings.
        /// </summary>
        private const byte MAX_TERM_COVER_EVENT_COUNT = 10;
        private const byte MAX_MAIN_COVER_EVENT_COUNT = 10;
        private const byte MAX_MAGNETIC_EVENT_COUNT = 10;
        private const byte MAX_REVERSE_RUN_EVENT_COUNT = 10;
        private const byte MAX_OVER_VOLTAGE_EVENT_COUNT = 10;
        private const byte MAX_UNDER_VOLTAGE_EVENT_COUNT = 10;
        private const byte MAX_OPTICAL_COMM_EVENT_COUNT = 10;
        private const byte MAX_MODULE_COMM_EVENT_COUNT = 10;
        private const byte MAX_LONG_POWER_FAIL_EVENT_COUNT = 10;
        private const byte MAX_POWER_FAIL_EVENT_COUNT = 10;
        private const byte MAX_TRANSIENT_RESET_EVENT_COUNT = 10;
        private const byte MAX_BATTERY_VOLTAGE_LOW_EVENT_COUNT = 10;
        private const byte MAX_LOW_TRIP_EVENT_COUNT = 10;
        private const byte MAX_HIGH_TRIP_EVENT_COUNT = 10;
        private const byte MAX_BILLING_EVENT_COUNT = 10;
        private const byte MAX_METER_ERROR_EVENT_COUNT = 10;
        #endregion

        #region TELLERA.PMU.ECGroupSecurityAMI Construction
        /// <summary>
        /// Hands the DB connection, the fixed group name "SecurityAMI" and the page to ECPMUGroup,
        /// then attaches one ECSetSecurityAMI bound to this instance. The base constructor
        /// completes before the Sets.Add line runs, so the set is added after all base setup.
        /// </summary>
        public ECGroupSecurityAMI(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "SecurityAMI", pPage)
        {
           // Passing this ties the set to this group object. It is the only set this class adds to
           // the inherited Sets collection.
           Sets.Add(new ECSetSecurityAMI(this));
        }
        #endregion

        #region TELLERA.PMU.ECGroupSecurityAMI Overridden Functions
        /// <summary>
        /// Asks each of the thirty event lists to fetch its rows for Page.ID, one call per list.
        /// The counters and status items are not touched here; they come from DoReadDataRecord. The
        /// list fields are used without null checks, so InitFields must have run first, or the
        /// first call throws NullReferenceException.
        /// </summary>
        protected override void DoSubGet()
        {
            // Page.ID is evaluated at each call, so every list receives the page's ID as it stands
            // at that moment. Lists are keyed by page, not by the group's DB record.
            FProgrammingEvents.GetForPage(Page.ID);
            FFirmwareDownloadEvents.GetForPage(Page.ID);
            FContOpenLMHighEvents.GetForPage(Page.ID);
            FContOpenLMLowEvents.GetForPage(Page.ID);
            FContArmLMEvents.GetForPage(Page.ID);
            FContArmOptEvents.GetForPage(Page.ID);
            FContOpenOptEvents.GetForPage(Page.ID);
            FContCloseOptEvents.GetForPage(Page.ID);
            FContArmModEvents.GetForPage(Page.ID);
            FContOpenModEvents.GetForPage(Page.ID);
            FContCloseModEvents.GetForPage(Page.ID);
            FContArmDisconnectEvents.GetForPage(Page.ID);
            FContOpenAutoEvents.GetForPage(Page.ID);
            FContCloseBtnEvents.GetForPage(Page.ID);
            FTerminalCoverAMIEvents.GetForPage(Page.ID);
            FMainCoverAMIEvents.GetForPage(Page.ID);
            FMagneticEvents.GetForPage(Page.ID);
            FReverseRunEvents.GetForPage(Page.ID);
            FOverVoltageAMIEvents.GetForPage(Page.ID);
            FUnderVoltageAMIEvents.GetForPage(Page.ID);
            FOpticalCommAMIEvents.GetForPage(Page.ID);
            FModuleCommAMIEvents.GetForPage(Page.ID);
            // As in InitFields and InitialiseDataItems, the power fail and long power fail lists
            // are fetched after module comm, not in their counter declaration order.
            FPowerFailAMIEvents.GetForPage(Page.ID);
            FLongPowerFailEvents.GetForPage(Page.ID);
            FTransientResetEvents.GetForPage(Page.ID);
            FBatteryVoltageLowEvents.GetForPage(Page.ID);
            FLowTripEvents.GetForPage(Page.ID);
            FHighTripEvents.GetForPage(Page.ID);
            FBillingEvents.GetForPage(Page.ID);
            // Meter error is fetched last here and created last in InitFields, but
            // InitialiseDataItems fills it straight after the Cont blocks.
            FMeterErrorAMIEvents.GetForPage(Page.ID);
        }

        /// <summary>
        /// Calls base.InitFields first, then, for each event kind, creates the concrete list class
        /// from this.DB and hands it to base.RegisterSubData. This is the only place the thirty
        /// list fields are assigned, which is why DoSubGet and InitialiseDataItems can use them
        /// without null checks. A new event kind needs both the creation line and the registration
        /// line here.
        /// </summary>
        protected override void InitFields()
        {
            // Runs before any list exists, so base initialisation does not see these lists. They
            // reach the base one by one through the RegisterSubData calls below.
            base.InitFields();

            // Programming
            FProgrammingEvents = new ECProgrammingAMIEventList(this.DB);
            // Each list is built from the group's DB only. The page reaches a list only later,
            // through the GetForPage call in DoSubGet.
            base.RegisterSubData(FProgrammingEvents);
            // Firmware Download
            FFirmwareDownloadEvents = new ECFirmwareDownloadEventList(this.DB);
            base.RegisterSubData(FFirmwareDownloadEvents);
            // Cont Open LM High
            FContOpenLMHighEvents = new ECContOpenLMHighEventList(this.DB);
            base.RegisterSubData(FContOpenLMHighEvents);
            // Cont Open LM Low
            FContOpenLMLowEvents = new ECContOpenLMLowEventList(this.DB);
            base.RegisterSubData(FContOpenLMLowEvents);
            // Cont Arm LM
            FContArmLMEvents = new ECContArmLMEventList(this.DB);
            base.RegisterSubData(FContArmLMEvents);
            // Cont Arm Opt
            FContArmOptEvents = new ECContArmOptEventList(this.DB);
            base.RegisterSubData(FContArmOptEvents);
            // Cont Open Opt
            FContOpenOptEvents = new ECContOpenOptEventList(this.DB);
            base.RegisterSubData(FContOpenOptEvents);
            // Cont Close Opt
            FContCloseOptEvents = new ECContCloseOptEventList(this.DB);
            base.RegisterSubData(FContCloseOptEvents);
            // Cont Arm Mod
            FContArmModEvents = new ECContArmModEventList(this.DB);
            base.RegisterSubData(FContArmModEvents);
            // Cont Open Mod
            FContOpenModEvents = new ECContOpenModEventList(this.DB);
            base.RegisterSubData(FContOpenModEvents);
            // Cont Close Mod
            FContCloseModEvents = new ECContCloseModEventList(this.DB);
            base.RegisterSubData(FContCloseModEvents);
            // Cont Arm Disconnect
            FContArmDisconnectEvents = new ECContArmDisconnectEventList(this.DB);
            base.RegisterSubData(FContArmDisconnectEvents);
            // Cont Open Auto
            FContOpenAutoEvents = new ECContOpenAutoEventList(this.DB);
            base.RegisterSubData(FContOpenAutoEvents);
            // Cont Close Button
            FContCloseBtnEvents = new ECContCloseBtnEventList(this.DB);
            base.RegisterSubData(FContCloseBtnEvents);
            // Terminal Cover
            FTerminalCoverAMIEvents = new ECTerminalCoverAMIEventList(this.DB);
            // The list classes take no page or group argument at construction. The slot objects
            // created in InitialiseDataItems are what receive this group.
            base.RegisterSubData(FTerminalCoverAMIEvents);
            // Main Cover
            FMainCoverAMIEvents = new ECMainCoverAMIEventList(this.DB);
            base.RegisterSubData(FMainCoverAMIEvents);
            // Magnetic
            FMagneticEvents = new ECMagneticEventList(this.DB);
            base.RegisterSubData(FMagneticEvents);
            // Reverse Run
            FReverseRunEvents = new ECReverseRunEventList(this.DB);
            base.RegisterSubData(FReverseRunEvents);
            // Over Voltage
            FOverVoltageAMIEvents = new ECOverVoltageAMIEventList(this.DB);
            base.RegisterSubData(FOverVoltageAMIEvents);
            // Under Voltage
            FUnderVoltageAMIEvents = new ECUnderVoltageAMIEventList(this.DB);
            base.RegisterSubData(FUnderVoltageAMIEvents);
            // Optical Comm
            FOpticalCommAMIEvents = new ECOpticalCommAMIEventList(this.DB);
            base.RegisterSubData(FOpticalCommAMIEvents);
            // Module Comm
            FModuleCommAMIEvents = new ECModuleCommAMIEventList(this.DB);
            base.RegisterSubData(FModuleCommAMIEvents);
            // Power Fail
            FPowerFailAMIEvents = new ECPowerFailAMIEventList(this.DB);
            base.RegisterSubData(FPowerFailAMIEvents);
            // Long Power Fail
            FLongPowerFailEvents = new ECLongPowerFailEventList(this.DB);
            base.RegisterSubData(FLongPowerFailEvents);
            // Transient Reset
            FTransientResetEvents = new ECTransientResetEventList(this.DB);
            base.RegisterSubData(FTransientResetEvents);
            // Battery Voltage Low
            FBatteryVoltageLowEvents = new ECBatteryVoltageLowEventList(this.DB);
            base.RegisterSubData(FBatteryVoltageLowEvents);
            // Low Trip
            FLowTripEvents = new ECLowTripEventList(this.DB);
            base.RegisterSubData(FLowTripEvents);
            // High Trip
            FHighTripEvents = new ECHighTripEventList(this.DB);
            base.RegisterSubData(FHighTripEvents);
            // Billing
            FBillingEvents = new ECBillingEventList(this.DB);
            base.RegisterSubData(FBillingEvents);
            // Meter Error
            FMeterErrorAMIEvents = new ECMeterErrorAMIEventList(this.DB);
            // Meter error is created and registered last, so it is the final sub-data the base
            // receives from this method.
            base.RegisterSubData(FMeterErrorAMIEvents);            
        }

        /// <summary>
        /// Builds every data item in this order. First come the thirty counters, the thirteen
        /// status bytes and the four error bytes, each made by EGScheme.Factory.NewDataItem and
        /// added to DataItems. Then each event list is cleared and refilled with ten new slots
        /// whose sub-items also go into DataItems. In total it adds 30 + 13 + 4 = 47 scalar items
        /// and 560 slot items, 607 in all. It dereferences every list field, so InitFields must run
        /// first.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Event Counts
            FProgrammingEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ProgrammingEventCount, DEF_PROGRAMMING_EVENT_COUNT);
            // The counter is created from its ENPMUItemType member and zero default just before it
            // is added. The enum member name matches the column used by the record methods, not
            // always the field name.
            DataItems.Add(FProgrammingEventCount);
            FFirmwareDownloadEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.FirmwareDownloadEventCount, DEF_FIRMWARE_DOWNLOAD_EVENT_COUNT);
            DataItems.Add(FFirmwareDownloadEventCount);
            // The meter error counter goes into DataItems third, so its position there differs
            // from its place among the fields and in the record methods. Anything relying on
            // DataItems order sees it between firmware download and the Cont counters.
            FMeterErrorAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.MeterErrorEventCount, DEF_METER_ERROR_EVENT_COUNT);
            DataItems.Add(FMeterErrorAMIEventCount);
            FContOpenLMHighEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContOpenLMHighEventCount, DEF_CONT_OPEN_LM_HIGH_EVENT_COUNT);
            DataItems.Add(FContOpenLMHighEventCount);
            FContOpenLMLowEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContOpenLMLowEventCount, DEF_CONT_OPEN_LM_LOW_EVENT_COUNT);
            DataItems.Add(FContOpenLMLowEventCount);
            FContArmLMEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContArmLMEventCount, DEF_CONT_ARM_LM_EVENT_COUNT);
            DataItems.Add(FContArmLMEventCount);
            FContArmOptEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContArmOptEventCount, DEF_CONT_ARM_OPT_EVENT_COUNT);
            DataItems.Add(FContArmOptEventCount);
            FContOpenOptEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContOpenOptEventCount, DEF_CONT_OPEN_OPT_EVENT_COUNT);
            DataItems.Add(FContOpenOptEventCount);
            FContCloseOptEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContCloseOptEventCount, DEF_CONT_CLOSE_OPT_EVENT_COUNT);
            DataItems.Add(FContCloseOptEventCount);
            FContArmModEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContArmModEventCount, DEF_CONT_ARM_MOD_EVENT_COUNT);
            DataItems.Add(FContArmModEventCount);
            FContOpenModEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContOpenModEventCount, DEF_CONT_OPEN_MOD_EVENT_COUNT);
            DataItems.Add(FContOpenModEventCount);
            FContCloseModEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContCloseModEventCount, DEF_CONT_CLOSE_MOD_EVENT_COUNT);
            DataItems.Add(FContCloseModEventCount);
            FContArmDisconnectEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContArmDisconnectEventCount, DEF_CONT_ARM_DISCONNECT_EVENT_COUNT);
            DataItems.Add(FContArmDisconnectEventCount);
            FContOpenAutoEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContOpenAutoEventCount, DEF_CONT_OPEN_AUTO_EVENT_COUNT);
            DataItems.Add(FContOpenAutoEventCount);
            FContCloseBtnEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ContCloseBtnEventCount, DEF_CONT_CLOSE_BTN_EVENT_COUNT);
            DataItems.Add(FContCloseBtnEventCount);

            // From terminal cover on, enum members drop AMI. FTerminalCoverAMIEventCount is built
            // from ENPMUItemType.TerminalCoverEventCount, and the same holds for main cover,
            // voltage and comm counters.
            FTerminalCoverAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.TerminalCoverEventCount, DEF_TERMINAL_COVER_EVENT_COUNT);
            DataItems.Add(FTerminalCoverAMIEventCount);
            FMainCoverAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.MainCoverEventCount, DEF_MAIN_COVER_EVENT_COUNT);
            DataItems.Add(FMainCoverAMIEventCount);
            FMagneticEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.MagneticEventCount, DEF_MAGNETIC_EVENT_COUNT);
            DataItems.Add(FMagneticEventCount);
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ReverseRunEventCount, DEF_REVERSE_RUN_EVENT_COUNT);
            DataItems.Add(FReverseRunEventCount);
            FOverVoltageAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.OverVoltageEventCount, DEF_OVER_VOLTAGE_EVENT_COUNT);
            DataItems.Add(FOverVoltageAMIEventCount);
            FUnderVoltageAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.UnderVoltageEventCount, DEF_UNDER_VOLTAGE_EVENT_COUNT);
            DataItems.Add(FUnderVoltageAMIEventCount);
            FOpticalCommAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.OpticalCommEventCount, DEF_OPTICAL_COMM_EVENT_COUNT);
            DataItems.Add(FOpticalCommAMIEventCount);
            FModuleCommAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.ModuleCommEventCount, DEF_MODULE_COMM_EVENT_COUNT);
            DataItems.Add(FModuleCommAMIEventCount);
            // Power fail is created from ENPMUItemType.PowerFailEventCount; the AMI in its field
            // name appears in no enum member or column.
            FPowerFailAMIEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.PowerFailEventCount, DEF_POWER_FAIL_EVENT_COUNT);
            DataItems.Add(FPowerFailAMIEventCount);
            FLongPowerFailEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.LongPowerFailEventCount, DEF_LONG_POWER_FAIL_EVENT_COUNT);
            DataItems.Add(FLongPowerFailEventCount);
            FTransientResetEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.TransientResetEventCount, DEF_TRANSIENT_RESET_EVENT_COUNT);
            DataItems.Add(FTransientResetEventCount);
            FBatteryVoltageLowEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.BatteryVoltageLowEventCount, DEF_BATTERY_VOLTAGE_LOW_EVENT_COUNT);
            DataItems.Add(FBatteryVoltageLowEventCount);
            FLowTripEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.LowTripEventCount, DEF_LOW_TRIP_EVENT_COUNT);
            DataItems.Add(FLowTripEventCount);
            FHighTripEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.HighTripEventCount, DEF_HIGH_TRIP_EVENT_COUNT);
            DataItems.Add(FHighTripEventCount);
            FBillingEventCount = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.BillingEventCount, DEF_BILLING_EVENT_COUNT);
            DataItems.Add(FBillingEventCount);
            // Current System Status
            FCurrentSystemStatus0 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus0, DEF_CURRENT_SYSTEM_STATUS);
            // All thirteen status items get DEF_CURRENT_SYSTEM_STATUS. The digit in each enum
            // member matches the field's suffix, so status N is always built from
            // CurrentSystemStatusN.
            DataItems.Add(FCurrentSystemStatus0);
            FCurrentSystemStatus1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus1, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus1);
            FCurrentSystemStatus2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus2, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus2);
            FCurrentSystemStatus3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus3, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus3);
            FCurrentSystemStatus4 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus4, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus4);
            FCurrentSystemStatus5 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus5, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus5);
            FCurrentSystemStatus6 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus6, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus6);
            FCurrentSystemStatus7 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus7, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus7);
            
            FCurrentSystemStatus8 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus8, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus8);
            FCurrentSystemStatus9 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus9, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus9);
            FCurrentSystemStatus10 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus10, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus10);
            FCurrentSystemStatus11 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus11, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus11);
            // Index 15 follows 11 directly; this class creates no items for 12 to 14.
            FCurrentSystemStatus15 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.CurrentSystemStatus15, DEF_CURRENT_SYSTEM_STATUS);
            DataItems.Add(FCurrentSystemStatus15);
            
            // System Errors
            FSystemErrors0 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SystemErrors0, DEF_SYSTEM_ERRORS);
            // The four error bytes are the last scalar items added. Every slot sub-item below
            // therefore lands in DataItems after all 47 scalars.
            DataItems.Add(FSystemErrors0);
            FSystemErrors1 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SystemErrors1, DEF_SYSTEM_ERRORS);
            DataItems.Add(FSystemErrors1);
            FSystemErrors2 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SystemErrors2, DEF_SYSTEM_ERRORS);
            DataItems.Add(FSystemErrors2);
            FSystemErrors3 = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.SystemErrors3, DEF_SYSTEM_ERRORS);
            DataItems.Add(FSystemErrors3);
            
            // Additional Event Loggin
            // Programming
            FProgrammingEvents.Clear();
            // i runs 0 to 9 because MAX_PROGRAMMING_EVENT_COUNT is 10; the byte constant widens to
            // int for the comparison. Clearing the list first keeps it at exactly ten slots if
            // this method runs again, instead of growing to twenty.
            for (int i = 0; i < MAX_PROGRAMMING_EVENT_COUNT; i++)
            {
                // Each slot receives the DB, this group and its index i. Because the list was just
                // cleared, a slot's position in the list equals the index it was given: slot 0 is
                // the first entry and slot 9 the last.
                IEProgrammingAMIEvent lItem = new ECProgrammingAMIEvent(DB, this, i);
                FProgrammingEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                // Programming slots are the only ones that add three sub-items each (timestamp,
                // source and user), so this block adds 10 × 3 = 30 items to DataItems.
                DataItems.Add(lItem.SourceItem);
                DataItems.Add(lItem.UserItem);
            }
            // Firmware Download
            FFirmwareDownloadEvents.Clear();
            // Firmware download slots add a timestamp and a source each, 10 × 2 = 20 items. The
            // twelve Cont blocks below have the same two-item shape, adding 240 items between
            // them.
            for (int i = 0; i < MAX_FIRMWARE_DOWNLOAD_EVENT_COUNT; i++)
            {
                IEFirmwareDownloadEvent lItem = new ECFirmwareDownloadEvent(DB, this, i);
                FFirmwareDownloadEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Open LM High
            FContOpenLMHighEvents.Clear();
            for (int i = 0; i < MAX_CONT_OPEN_LM_HIGH_EVENT_COUNT; i++)
            {
                // The Cont blocks that follow differ only in list, slot class and slot-count
                // constant. Each clears its list, builds ten slots with indices 0 to 9 and adds
                // their TimestampItem and SourceItem.
                IEContOpenLMHighEvent lItem = new ECContOpenLMHighEvent(DB, this, i);
                FContOpenLMHighEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Open LM Low
            FContOpenLMLowEvents.Clear();
            for (int i = 0; i < MAX_CONT_OPEN_LM_LOW_EVENT_COUNT; i++)
            {
                IEContOpenLMLowEvent lItem = new ECContOpenLMLowEvent(DB, this, i);
                FContOpenLMLowEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Arm LM
            FContArmLMEvents.Clear();
            for (int i = 0; i < MAX_CONT_ARM_LM_EVENT_COUNT; i++)
            {
                IEContArmLMEvent lItem = new ECContArmLMEvent(DB, this, i);
                FContArmLMEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Arm Opt
            FContArmOptEvents.Clear();
            for (int i = 0; i < MAX_CONT_ARM_OPT_EVENT_COUNT; i++)
            {
                // The slot object is added to its list before its items go into DataItems. Both
                // the list and DataItems hold the same slot's items, so a value set through one is
                // the value seen through the other.
                IEContArmOptEvent lItem = new ECContArmOptEvent(DB, this, i);
                FContArmOptEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Open Opt
            FContOpenOptEvents.Clear();
            for (int i = 0; i < MAX_CONT_OPEN_OPT_EVENT_COUNT; i++)
            {
                IEContOpenOptEvent lItem = new ECContOpenOptEvent(DB, this, i);
                FContOpenOptEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Close Opt
            FContCloseOptEvents.Clear();
            for (int i = 0; i < MAX_CONT_CLOSE_OPT_EVENT_COUNT; i++)
            {
                IEContCloseOptEvent lItem = new ECContCloseOptEvent(DB, this, i);
                FContCloseOptEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Arm Mod
            FContArmModEvents.Clear();
            for (int i = 0; i < MAX_CONT_ARM_MOD_EVENT_COUNT; i++)
            {
                IEContArmModEvent lItem = new ECContArmModEvent(DB, this, i);
                FContArmModEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Open Mod
            FContOpenModEvents.Clear();
            for (int i = 0; i < MAX_CONT_OPEN_MOD_EVENT_COUNT; i++)
            {
                IEContOpenModEvent lItem = new ECContOpenModEvent(DB, this, i);
                FContOpenModEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Close Mod
            FContCloseModEvents.Clear();
            for (int i = 0; i < MAX_CONT_CLOSE_MOD_EVENT_COUNT; i++)
            {
                IEContCloseModEvent lItem = new ECContCloseModEvent(DB, this, i);
                FContCloseModEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Arm Disconnect
            FContArmDisconnectEvents.Clear();
            for (int i = 0; i < MAX_CONT_ARM_DISCONNECT_EVENT_COUNT; i++)
            {
                // Arm disconnect slots follow the same two-item pattern, contributing 20 items;
                // the constant MAX_CONT_ARM_DISCONNECT_EVENT_COUNT sets their number.
                IEContArmDisconnectEvent lItem = new ECContArmDisconnectEvent(DB, this, i);
                FContArmDisconnectEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Open Auto
            FContOpenAutoEvents.Clear();
            for (int i = 0; i < MAX_CONT_OPEN_AUTO_EVENT_COUNT; i++)
            {
                IEContOpenAutoEvent lItem = new ECContOpenAutoEvent(DB, this, i);
                FContOpenAutoEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Cont Close Button
            FContCloseBtnEvents.Clear();
            for (int i = 0; i < MAX_CONT_CLOSE_BTN_EVENT_COUNT; i++)
            {
                // The close button block is the last of the twelve Cont blocks. After it,
                // DataItems holds 47 + 30 + 20 + 240 = 337 items from this method so far.
                IEContCloseBtnEvent lItem = new ECContCloseBtnEvent(DB, this, i);
                FContCloseBtnEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Meter Error
            FMeterErrorAMIEvents.Clear();
            // Meter error slots are filled here, straight after the Cont blocks, even though its
            // list was created last in InitFields. Each slot adds a timestamp and a source, 20
            // items.
            for (int i = 0; i < MAX_METER_ERROR_EVENT_COUNT; i++)
            {
                IEMeterErrorAMIEvent lItem = new ECMeterErrorAMIEvent(DB, this, i);
                FMeterErrorAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
            // Terminal Cover
            FTerminalCoverAMIEvents.Clear();
            // Terminal cover is bounded by MAX_TERM_COVER_EVENT_COUNT. Its slots add TimestampItem
            // and TimestampEndItem, 20 items, as do the main cover, magnetic, voltage, comm and
            // power-fail blocks: nine two-timestamp kinds, 180 items in all.
            for (int i = 0; i < MAX_TERM_COVER_EVENT_COUNT; i++)
            {
                IETerminalCoverAMIEvent lItem = new ECTerminalCoverAMIEvent(DB, this, i);
                FTerminalCoverAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Main Cover
            FMainCoverAMIEvents.Clear();
            for (int i = 0; i < MAX_MAIN_COVER_EVENT_COUNT; i++)
            {
                IEMainCoverAMIEvent lItem = new ECMainCoverAMIEvent(DB, this, i);
                FMainCoverAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Magnetic
            FMagneticEvents.Clear();
            for (int i = 0; i < MAX_MAGNETIC_EVENT_COUNT; i++)
            {
                IEMagneticEvent lItem = new ECMagneticEvent(DB, this, i);
                FMagneticEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Reverse Run
            FReverseRunEvents.Clear();
            // Reverse run slots add only TimestampItem, 10 items, although every neighbouring
            // block adds an end timestamp as well.
            for (int i = 0; i < MAX_REVERSE_RUN_EVENT_COUNT; i++)
            {
                IEReverseRunEvent lItem = new ECReverseRunEvent(DB, this, i);
                FReverseRunEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
            }
            // Over Voltage
            FOverVoltageAMIEvents.Clear();
            for (int i = 0; i < MAX_OVER_VOLTAGE_EVENT_COUNT; i++)
            {
                IEOverVoltageAMIEvent lItem = new ECOverVoltageAMIEvent(DB, this, i);
                FOverVoltageAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Under Voltage
            FUnderVoltageAMIEvents.Clear();
            for (int i = 0; i < MAX_UNDER_VOLTAGE_EVENT_COUNT; i++)
            {
                IEUnderVoltageAMIEvent lItem = new ECUnderVoltageAMIEvent(DB, this, i);
                FUnderVoltageAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Optical Comm
            FOpticalCommAMIEvents.Clear();
            for (int i = 0; i < MAX_OPTICAL_COMM_EVENT_COUNT; i++)
            {
                IEOpticalCommAMIEvent lItem = new ECOpticalCommAMIEvent(DB, this, i);
                FOpticalCommAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Module Comm
            FModuleCommAMIEvents.Clear();
            for (int i = 0; i < MAX_MODULE_COMM_EVENT_COUNT; i++)
            {
                IEModuleCommAMIEvent lItem = new ECModuleCommAMIEvent(DB, this, i);
                FModuleCommAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Power Fail
            FPowerFailAMIEvents.Clear();
            // Power fail and long power fail slots each add a start and an end timestamp; both
            // lists come after module comm, as in DoSubGet.
            for (int i = 0; i < MAX_POWER_FAIL_EVENT_COUNT; i++)
            {
                IEPowerFailAMIEvent lItem = new ECPowerFailAMIEvent(DB, this, i);
                FPowerFailAMIEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Long Power Fail
            FLongPowerFailEvents.Clear();
            for (int i = 0; i < MAX_LONG_POWER_FAIL_EVENT_COUNT; i++)
            {
                IELongPowerFailEvent lItem = new ECLongPowerFailEvent(DB, this, i);
                FLongPowerFailEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.TimestampEndItem);
            }
            // Transient Reset
            FTransientResetEvents.Clear();
            // The transient reset, battery voltage low, low trip and high trip blocks add only
            // TimestampItem per slot, 4 × 10 = 40 items. Together with reverse run, that makes 50
            // timestamp-only items.
            for (int i = 0; i < MAX_TRANSIENT_RESET_EVENT_COUNT; i++)
            {
                IETransientResetEvent lItem = new ECTransientResetEvent(DB, this, i);
                FTransientResetEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
            }
            // Battery Voltage Low
            FBatteryVoltageLowEvents.Clear();
            for (int i = 0; i < MAX_BATTERY_VOLTAGE_LOW_EVENT_COUNT; i++)
            {
                IEBatteryVoltageLowEvent lItem = new ECBatteryVoltageLowEvent(DB, this, i);
                FBatteryVoltageLowEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
            }
            // Low Trip
            FLowTripEvents.Clear();
            for (int i = 0; i < MAX_LOW_TRIP_EVENT_COUNT; i++)
            {
                IELowTripEvent lItem = new ECLowTripEvent(DB, this, i);
                FLowTripEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
            }
            // High Trip
            FHighTripEvents.Clear();
            for (int i = 0; i < MAX_HIGH_TRIP_EVENT_COUNT; i++)
            {
                IEHighTripEvent lItem = new ECHighTripEvent(DB, this, i);
                FHighTripEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
            }
            // Billing Reset
            FBillingEvents.Clear();
            // The billing block is the last in this method; each slot adds TimestampItem and
            // SourceItem, 20 items. The total of 607 items added by this method is reached here.
            for (int i = 0; i < MAX_BILLING_EVENT_COUNT; i++)
            {
                IEBillingEvent lItem = new ECBillingEvent(DB, this, i);
                FBillingEvents.Add(lItem);
                // Add to Data Items collection
                DataItems.Add(lItem.TimestampItem);
                DataItems.Add(lItem.SourceItem);
            }
        }

        /// <summary>
        /// Loads each of the 47 scalar items from pRecord by column name through Mapping.GetValue,
        /// passing the item's DEF_ constant as the third argument. Event slots are not read here;
        /// their lists get rows through DoSubGet. Every field used must already exist, so
        /// InitialiseDataItems has to run before any record is read. Each load is keyed by name, so
        /// the order of these lines does not change the result.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Event Counts
            FProgrammingEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ProgrammingEventCount", DEF_PROGRAMMING_EVENT_COUNT));
            // Column strings are literal and must match the ones in DoWriteDataRecord exactly. A
            // typo in either place makes a value written under one name and read under another.
            FFirmwareDownloadEventCount.Load(Mapping.GetValue<ushort>(pRecord, "FirmwareDownloadEventCount", DEF_FIRMWARE_DOWNLOAD_EVENT_COUNT));
            FContOpenLMHighEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContOpenLMHighEventCount", DEF_CONT_OPEN_LM_HIGH_EVENT_COUNT));
            FContOpenLMLowEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContOpenLMLowEventCount", DEF_CONT_OPEN_LM_LOW_EVENT_COUNT));
            FContArmLMEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContArmLMEventCount", DEF_CONT_ARM_LM_EVENT_COUNT));
            FContArmOptEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContArmOptEventCount", DEF_CONT_ARM_OPT_EVENT_COUNT));
            FContOpenOptEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContOpenOptEventCount", DEF_CONT_OPEN_OPT_EVENT_COUNT));
            FContCloseOptEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContCloseOptEventCount", DEF_CONT_CLOSE_OPT_EVENT_COUNT));
            FContArmModEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContArmModEventCount", DEF_CONT_ARM_MOD_EVENT_COUNT));
            FContOpenModEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContOpenModEventCount", DEF_CONT_OPEN_MOD_EVENT_COUNT));
            FContCloseModEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContCloseModEventCount", DEF_CONT_CLOSE_MOD_EVENT_COUNT));
            FContArmDisconnectEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContArmDisconnectEventCount", DEF_CONT_ARM_DISCONNECT_EVENT_COUNT));
            FContOpenAutoEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContOpenAutoEventCount", DEF_CONT_OPEN_AUTO_EVENT_COUNT));
            FContCloseBtnEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ContCloseBtnEventCount", DEF_CONT_CLOSE_BTN_EVENT_COUNT));
            
            // Columns here drop AMI: FMainCoverAMIEventCount loads "MainCoverEventCount", matching
            // its ENPMUItemType member rather than its field name.
            FTerminalCoverAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "TerminalCoverEventCount", DEF_TERMINAL_COVER_EVENT_COUNT));
            FMainCoverAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "MainCoverEventCount", DEF_MAIN_COVER_EVENT_COUNT));
            FMagneticEventCount.Load(Mapping.GetValue<ushort>(pRecord, "MagneticEventCount", DEF_MAGNETIC_EVENT_COUNT));
            FReverseRunEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ReverseRunEventCount", DEF_REVERSE_RUN_EVENT_COUNT));
            FOverVoltageAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "OverVoltageEventCount", DEF_OVER_VOLTAGE_EVENT_COUNT));
            FUnderVoltageAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "UnderVoltageEventCount", DEF_UNDER_VOLTAGE_EVENT_COUNT));
            FOpticalCommAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "OpticalCommEventCount", DEF_OPTICAL_COMM_EVENT_COUNT));
            FModuleCommAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "ModuleCommEventCount", DEF_MODULE_COMM_EVENT_COUNT));
            FPowerFailAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "PowerFailEventCount", DEF_POWER_FAIL_EVENT_COUNT));
            FLongPowerFailEventCount.Load(Mapping.GetValue<ushort>(pRecord, "LongPowerFailEventCount", DEF_LONG_POWER_FAIL_EVENT_COUNT));
            FTransientResetEventCount.Load(Mapping.GetValue<ushort>(pRecord, "TransientResetEventCount", DEF_TRANSIENT_RESET_EVENT_COUNT));
            FBatteryVoltageLowEventCount.Load(Mapping.GetValue<ushort>(pRecord, "BatteryVoltageLowEventCount", DEF_BATTERY_VOLTAGE_LOW_EVENT_COUNT));
            FLowTripEventCount.Load(Mapping.GetValue<ushort>(pRecord, "LowTripEventCount", DEF_LOW_TRIP_EVENT_COUNT));
            FHighTripEventCount.Load(Mapping.GetValue<ushort>(pRecord, "HighTripEventCount", DEF_HIGH_TRIP_EVENT_COUNT));
            FBillingEventCount.Load(Mapping.GetValue<ushort>(pRecord, "BillingEventCount", DEF_BILLING_EVENT_COUNT));
            // Meter error is read last here, although its item sits third in DataItems.
            FMeterErrorAMIEventCount.Load(Mapping.GetValue<ushort>(pRecord, "MeterErrorEventCount", DEF_METER_ERROR_EVENT_COUNT));
            // Current System Status
            FCurrentSystemStatus0.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus0", DEF_CURRENT_SYSTEM_STATUS));
            // Status bytes are read with GetValue<byte>, so each column is handled as a single
            // byte, indices 0 to 11 and then 15.
            FCurrentSystemStatus1.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus1", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus2.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus2", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus3.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus3", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus4.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus4", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus5.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus5", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus6.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus6", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus7.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus7", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus8.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus8", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus9.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus9", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus10.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus10", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus11.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus11", DEF_CURRENT_SYSTEM_STATUS));
            FCurrentSystemStatus15.Load(Mapping.GetValue<byte>(pRecord, "CurrentSystemStatus15", DEF_CURRENT_SYSTEM_STATUS));
            
            // System Errors
            FSystemErrors0.Load(Mapping.GetValue<byte>(pRecord, "SystemErrors0", DEF_SYSTEM_ERRORS));
            // The error bytes come last in the read, mirroring their position at the end of the
            // scalar items.
            FSystemErrors1.Load(Mapping.GetValue<byte>(pRecord, "SystemErrors1", DEF_SYSTEM_ERRORS));
            FSystemErrors2.Load(Mapping.GetValue<byte>(pRecord, "SystemErrors2", DEF_SYSTEM_ERRORS));
            FSystemErrors3.Load(Mapping.GetValue<byte>(pRecord, "SystemErrors3", DEF_SYSTEM_ERRORS));
        }

        /// <summary>
        /// Writes the current Value of each of the 47 scalar items into pRecord under the same
        /// column names DoReadDataRecord reads. Event slots and lists are not written here. The
        /// counters are written as ushort values and the status and error items as byte values,
        /// matching the types used when reading.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Event Counts
            Mapping.SetValue(pRecord, "ProgrammingEventCount", FProgrammingEventCount.Value);
            // Each line pairs one column with one field. Reordering lines changes nothing, but
            // swapping a field between two columns would silently cross their values.
            Mapping.SetValue(pRecord, "FirmwareDownloadEventCount", FFirmwareDownloadEventCount.Value);
            Mapping.SetValue(pRecord, "ContOpenLMHighEventCount", FContOpenLMHighEventCount.Value);
            Mapping.SetValue(pRecord, "ContOpenLMLowEventCount", FContOpenLMLowEventCount.Value);
            Mapping.SetValue(pRecord, "ContArmLMEventCount", FContArmLMEventCount.Value);
            Mapping.SetValue(pRecord, "ContArmOptEventCount", FContArmOptEventCount.Value);
            Mapping.SetValue(pRecord, "ContOpenOptEventCount", FContOpenOptEventCount.Value);
            Mapping.SetValue(pRecord, "ContCloseOptEventCount", FContCloseOptEventCount.Value);
            Mapping.SetValue(pRecord, "ContArmModEventCount", FContArmModEventCount.Value);
            Mapping.SetValue(pRecord, "ContOpenModEventCount", FContOpenModEventCount.Value);
            Mapping.SetValue(pRecord, "ContCloseModEventCount", FContCloseModEventCount.Value);
            Mapping.SetValue(pRecord, "ContArmDisconnectEventCount", FContArmDisconnectEventCount.Value);
            Mapping.SetValue(pRecord, "ContOpenAutoEventCount", FContOpenAutoEventCount.Value);
            Mapping.SetValue(pRecord, "ContCloseBtnEventCount", FContCloseBtnEventCount.Value);
            
            // The counters from terminal cover on use the AMI-free column names, the same strings
            // as in DoReadDataRecord.
            Mapping.SetValue(pRecord, "TerminalCoverEventCount", FTerminalCoverAMIEventCount.Value);
            Mapping.SetValue(pRecord, "MainCoverEventCount", FMainCoverAMIEventCount.Value);
            Mapping.SetValue(pRecord, "MagneticEventCount", FMagneticEventCount.Value);
            Mapping.SetValue(pRecord, "ReverseRunEventCount", FReverseRunEventCount.Value);
            Mapping.SetValue(pRecord, "OverVoltageEventCount", FOverVoltageAMIEventCount.Value);
            Mapping.SetValue(pRecord, "UnderVoltageEventCount", FUnderVoltageAMIEventCount.Value);
            Mapping.SetValue(pRecord, "OpticalCommEventCount", FOpticalCommAMIEventCount.Value);
            Mapping.SetValue(pRecord, "ModuleCommEventCount", FModuleCommAMIEventCount.Value);
            Mapping.SetValue(pRecord, "PowerFailEventCount", FPowerFailAMIEventCount.Value);
            Mapping.SetValue(pRecord, "LongPowerFailEventCount", FLongPowerFailEventCount.Value);
            Mapping.SetValue(pRecord, "TransientResetEventCount", FTransientResetEventCount.Value);
            Mapping.SetValue(pRecord, "BatteryVoltageLowEventCount", FBatteryVoltageLowEventCount.Value);
            Mapping.SetValue(pRecord, "LowTripEventCount", FLowTripEventCount.Value);
            Mapping.SetValue(pRecord, "HighTripEventCount", FHighTripEventCount.Value);
            Mapping.SetValue(pRecord, "BillingEventCount", FBillingEventCount.Value);
            Mapping.SetValue(pRecord, "MeterErrorEventCount", FMeterErrorAMIEventCount.Value);

            // Current System Status
            Mapping.SetValue(pRecord, "CurrentSystemStatus0", FCurrentSystemStatus0.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus1", FCurrentSystemStatus1.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus2", FCurrentSystemStatus2.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus3", FCurrentSystemStatus3.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus4", FCurrentSystemStatus4.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus5", FCurrentSystemStatus5.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus6", FCurrentSystemStatus6.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus7", FCurrentSystemStatus7.Value);
            
            // Status 8 to 11 and 15 follow the same pattern as 0 to 7; there is no write for 12 to
            // 14.
            Mapping.SetValue(pRecord, "CurrentSystemStatus8", FCurrentSystemStatus8.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus9", FCurrentSystemStatus9.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus10", FCurrentSystemStatus10.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus11", FCurrentSystemStatus11.Value);
            Mapping.SetValue(pRecord, "CurrentSystemStatus15", FCurrentSystemStatus15.Value);
             
            // System Errors
            Mapping.SetValue(pRecord, "SystemErrors0", FSystemErrors0.Value);
            // Error bytes 0 to 3 are written last, the same four columns read at the end of
            // DoReadDataRecord.
            Mapping.SetValue(pRecord, "SystemErrors1", FSystemErrors1.Value);
            Mapping.SetValue(pRecord, "SystemErrors2", FSystemErrors2.Value);
            Mapping.SetValue(pRecord, "SystemErrors3", FSystemErrors3.Value);
        }
        #endregion

        #region TELLERA.PMU.ECGroupSecurityAMI Public Properties
        /// <summary>
        /// Counter properties return the field objects themselves. A caller can load or change the
        /// item the record methods use, and gets null before InitialiseDataItems has run.
        /// </summary>
        public IEPMUItem<ushort> ProgrammingEventCount
        {
            get { return FProgrammingEventCount; }
        }
        public IEPMUItem<ushort> FirmwareDownloadEventCount
        {
            get { return FFirmwareDownloadEventCount; }
        }
        public IEPMUItem<ushort> ContOpenLMHighEventCount
        {
            get { return FContOpenLMHighEventCount; }
        }
        public IEPMUItem<ushort> ContOpenLMLowEventCount
        {
            get { return FContOpenLMLowEventCount; }
        }
        public IEPMUItem<ushort> ContArmLMEventCount
        {
            get { return FContArmLMEventCount; }
        }
        public IEPMUItem<ushort> ContArmOptEventCount
        {
            get { return FContArmOptEventCount; }
        }
        public IEPMUItem<ushort> ContOpenOptEventCount
        {
            get { return FContOpenOptEventCount; }
        }
        public IEPMUItem<ushort> ContCloseOptEventCount
        {
            get { return FContCloseOptEventCount; }
        }
        public IEPMUItem<ushort> ContArmModEventCount
        {
            get { return FContArmModEventCount; }
        }
        public IEPMUItem<ushort> ContOpenModEventCount
        {
            get { return FContOpenModEventCount; }
        }
        public IEPMUItem<ushort> ContCloseModEventCount
        {
            get { return FContCloseModEventCount; }
        }
        public IEPMUItem<ushort> ContArmDisconnectEventCount
        {
            get { return FContArmDisconnectEventCount; }
        }
        public IEPMUItem<ushort> ContOpenAutoEventCount
        {
            get { return FContOpenAutoEventCount; }
        }
        public IEPMUItem<ushort> ContCloseBtnEventCount
        {
            get { return FContCloseBtnEventCount; }
        }
        /// <summary>
        /// Counter property names keep AMI wherever the field has it, unlike the enum members and
        /// columns. TerminalCoverAMIEventCount, for example, reads column
        /// "TerminalCoverEventCount".
        /// </summary>
        public IEPMUItem<ushort> TerminalCoverAMIEventCount
        {
            get { return FTerminalCoverAMIEventCount; }
        }
        public IEPMUItem<ushort> MainCoverAMIEventCount
        {
            get { return FMainCoverAMIEventCount; }
        }
        public IEPMUItem<ushort> MagneticEventCount
        {
            get { return FMagneticEventCount; }
        }
        public IEPMUItem<ushort> ReverseRunEventCount
        {
            get { return FReverseRunEventCount; }
        }
        public IEPMUItem<ushort> OverVoltageAMIEventCount
        {
            get { return FOverVoltageAMIEventCount; }
        }
        public IEPMUItem<ushort> UnderVoltageAMIEventCount
        {
            get { return FUnderVoltageAMIEventCount; }
        }
        public IEPMUItem<ushort> OpticalCommAMIEventCount
        {
            get { return FOpticalCommAMIEventCount; }
        }
        public IEPMUItem<ushort> ModuleCommAMIEventCount
        {
            get { return FModuleCommAMIEventCount; }
        }
        public IEPMUItem<ushort> PowerFailAMIEventCount
        {
            get { return FPowerFailAMIEventCount; }
        }
        public IEPMUItem<ushort> LongPowerFailEventCount
        {
            get { return FLongPowerFailEventCount; }
        }
        public IEPMUItem<ushort> TransientResetEventCount
        {
            get { return FTransientResetEventCount; }
        }
        public IEPMUItem<ushort> BatteryVoltageLowEventCount
        {
            get { return FBatteryVoltageLowEventCount; }
        }
        public IEPMUItem<ushort> LowTripEventCount
        {
            get { return FLowTripEventCount; }
        }
        public IEPMUItem<ushort> HighTripEventCount
        {
            get { return FHighTripEventCount; }
        }
        public IEPMUItem<ushort> BillingEventCount
        {
            get { return FBillingEventCount; }
        }
        public IEPMUItem<ushort> MeterErrorAMIEventCount
        {
            get { return FMeterErrorAMIEventCount; }
        }
        // Current System Status
        public IEPMUItem<byte> CurrentSystemStatus0
        {
            // Status properties exist for indices 0 to 11 and 15 only, one per field, and return
            // the same objects held in DataItems.
            get { return FCurrentSystemStatus0; }
        }
        public IEPMUItem<byte> CurrentSystemStatus1
        {
            get { return FCurrentSystemStatus1; }
        }
        public IEPMUItem<byte> CurrentSystemStatus2
        {
            get { return FCurrentSystemStatus2; }
        }
        public IEPMUItem<byte> CurrentSystemStatus3
        {
            get { return FCurrentSystemStatus3; }
        }
        public IEPMUItem<byte> CurrentSystemStatus4
        {
            get { return FCurrentSystemStatus4; }
        }
        public IEPMUItem<byte> CurrentSystemStatus5
        {
            get { return FCurrentSystemStatus5; }
        }
        public IEPMUItem<byte> CurrentSystemStatus6
        {
            get { return FCurrentSystemStatus6; }
        }
        public IEPMUItem<byte> CurrentSystemStatus7
        {
            get { return FCurrentSystemStatus7; }
        }
        
        public IEPMUItem<byte> CurrentSystemStatus8
        {
            get { return FCurrentSystemStatus8; }
        }
        public IEPMUItem<byte> CurrentSystemStatus9
        {
            get { return FCurrentSystemStatus9; }
        }
        public IEPMUItem<byte> CurrentSystemStatus10
        {
            get { return FCurrentSystemStatus10; }
        }
        public IEPMUItem<byte> CurrentSystemStatus11
        {
            get { return FCurrentSystemStatus11; }
        }
        public IEPMUItem<byte> CurrentSystemStatus15
        {
            get { return FCurrentSystemStatus15; }
        }
        
        // System Errors
        public IEPMUItem<byte> SystemErrors0
        {
            // The error properties cover indices 0 to 3 and return the items filled by
            // DoReadDataRecord.
            get { return FSystemErrors0; }
        }
        public IEPMUItem<byte> SystemErrors1
        {
            get { return FSystemErrors1; }
        }
        public IEPMUItem<byte> SystemErrors2
        {
            get { return FSystemErrors2; }
        }
        public IEPMUItem<byte> SystemErrors3
        {
            get { return FSystemErrors3; }
        }
        // Additional Event Lists
        public IEProgrammingAMIEventList ProgrammingEvents
        {
            // List properties return the lists assigned in InitFields, so they are null before it
            // runs. After InitialiseDataItems each holds ten slots, and after DoSubGet each holds
            // whatever GetForPage loaded for the page.
            get { return FProgrammingEvents; }
        }
        public IEFirmwareDownloadEventList FirmwareDownloadEvents
        {
            get { return FFirmwareDownloadEvents; }
        }
        public IEContOpenLMHighEventList ContOpenLMHighEvents
        {
            get { return FContOpenLMHighEvents; }
        }
        public IEContOpenLMLowEventList ContOpenLMLowEvents
        {
            get { return FContOpenLMLowEvents; }
        }
        public IEContArmLMEventList ContArmLMEvents
        {
            get { return FContArmLMEvents; }
        }
        public IEContArmOptEventList ContArmOptEvents
        {
            get { return FContArmOptEvents; }
        }
        public IEContOpenOptEventList ContOpenOptEvents
        {
            get { return FContOpenOptEvents; }
        }
        public IEContCloseOptEventList ContCloseOptEvents
        {
            get { return FContCloseOptEvents; }
        }
        public IEContArmModEventList ContArmModEvents
        {
            get { return FContArmModEvents; }
        }
        public IEContOpenModEventList ContOpenModEvents
        {
            get { return FContOpenModEvents; }
        }
        public IEContCloseModEventList ContCloseModEvents
        {
            get { return FContCloseModEvents; }
        }
        public IEContArmDisconnectEventList ContArmDisconnectEvents
        {
            get { return FContArmDisconnectEvents; }
        }
        public IEContOpenAutoEventList ContOpenAutoEvents
        {
            get { return FContOpenAutoEvents; }
        }
        public IEContCloseBtnEventList ContCloseBtnEvents
        {
            get { return FContCloseBtnEvents; }
        }
        public IETerminalCoverAMIEventList TerminalCoverAMIEvents
        {
            get { return FTerminalCoverAMIEvents; }
        }
        public IEMainCoverAMIEventList MainCoverAMIEvents
        {
            get { return FMainCoverAMIEvents; }
        }
        public IEMagneticEventList MagneticEvents
        {
            get { return FMagneticEvents; }
        }
        public IEReverseRunEventList ReverseRunEvents
        {
            get { return FReverseRunEvents; }
        }
        /// <summary>
        /// The over voltage, under voltage, optical comm and module comm list properties drop AMI;
        /// OverVoltageEvents returns FOverVoltageAMIEvents. TerminalCoverAMIEvents,
        /// MainCoverAMIEvents, PowerFailAMIEvents and MeterErrorAMIEvents keep it.
        /// </summary>
        public IEOverVoltageAMIEventList OverVoltageEvents
        {
            get { return FOverVoltageAMIEvents; }
        }
        public IEUnderVoltageAMIEventList UnderVoltageEvents
        {
            get { return FUnderVoltageAMIEvents; }
        }
        public IEOpticalCommAMIEventList OpticalCommEvents
        {
            get { return FOpticalCommAMIEvents; }
        }
        public IEModuleCommAMIEventList ModuleCommEvents
        {
            get { return FModuleCommAMIEvents; }
        }
        /// <summary>
        /// This list property keeps AMI to match its field, while the other power-fail list,
        /// LongPowerFailEvents, never had it.
        /// </summary>
        public IEPowerFailAMIEventList PowerFailAMIEvents
        {
            get { return FPowerFailAMIEvents; }
        }
        public IELongPowerFailEventList LongPowerFailEvents
        {
            get { return FLongPowerFailEvents; }
        }
        public IETransientResetEventList TransientResetEvents
        {
            get { return FTransientResetEvents; }
        }
        public IEBatteryVoltageLowEventList BatteryVoltageLowEvents
        {
            get { return FBatteryVoltageLowEvents; }
        }
        public IELowTripEventList LowTripEvents
        {
            get { return FLowTripEvents; }
        }
        public IEHighTripEventList HighTripEvents
        {
            get { return FHighTripEvents; }
        }
        public IEBillingEventList BillingEvents
        {
            get { return FBillingEvents; }
        }
        /// <summary>
        /// The meter error list is the last property. Its slots carry a timestamp and a source
        /// each, filled right after the Cont blocks in InitialiseDataItems.
        /// </summary>
        public IEMeterErrorAMIEventList MeterErrorAMIEvents
        {
            get { return FMeterErrorAMIEvents; }
        }
        #endregion
    }
}
