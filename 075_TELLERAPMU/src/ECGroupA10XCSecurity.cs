/*
 * Holds one record of the A10XCSecurity table as typed in-memory items: counters for reverse-run,
 * power-fail, watchdog and billing-reset events, plus status and error flags. InitialiseDataItems
 * creates each item through the scheme factory with its DEF_ default and registers it in
 * DataItems. DoReadDataRecord then loads the items from a database record, and DoWriteDataRecord
 * copies their values back; both are keyed by the column-name constants of EDGroupA10XCSecurity.
 * The constructor passes that class's table name to the base group and attaches two set objects
 * built with this group. Callers reach the items through read-only properties that return the same
 * item instances the record methods fill.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Each value lives in one private field, is listed in the inherited DataItems collection and
    /// is exposed by a getter. Adding a value means touching the field, its default,
    /// InitialiseDataItems, both record methods, the getter and the column list in
    /// EDGroupA10XCSecurity.
    /// </summary>
    public class ECGroupA10XCSecurity : ECPMUGroup
    {
        #region Private attributes
        
        /// <summary>
        /// Event counters are held as byte or UInt16, and the item width bounds the value (byte 0
        /// to 255, UInt16 0 to 65535) even though EDGroupA10XCSecurity declares these columns as
        /// Integer.
        /// </summary>
        private IEPMUItem<byte> FReverseRunEventCount;
        private IEPMUItem<UInt16> FPowerFailEventCount;
        private IEPMUItem<byte> FWatchdogEventCount;
        /// <summary>
        /// Status flags, each paired with a Boolean column of matching name in
        /// EDGroupA10XCSecurity.
        /// </summary>
        private IEPMUItem<bool> FSystemStatusActiveAntiCreep;
        private IEPMUItem<bool> FSystemStatusReverseEnergyDetected;
        private IEPMUItem<bool> FSystemStatusNumberOfRates;
        private IEPMUItem<bool> FSystemStatusLEDMappingInForce;
        private IEPMUItem<bool> FSystemStatusRate2Active;
        private IEPMUItem<bool> FSystemStatusReactiveAntiCreep;
        private IEPMUItem<bool> FSystemStatusPhaseState;
        private IEPMUItem<bool> FSystemStatusReverseState;
        private IEPMUItem<bool> FSystemStatusBillingDataFromBackup;
        /// <summary>
        /// Error flags held as bool items, all created with false.
        /// </summary>
        private IEPMUItem<bool> FSystemErrorI2CBusError;
        private IEPMUItem<bool> FSystemErrorReserved1;
        private IEPMUItem<bool> FSystemErrorBillingDataChecksum;
        private IEPMUItem<bool> FSystemErrorTable0Checksum;
        private IEPMUItem<bool> FSystemErrorTable1Checksum;
        private IEPMUItem<bool> FSystemErrorROMChecksum;
        private IEPMUItem<bool> FSystemErrorReserved2;
        private IEPMUItem<bool> FSystemErrorReserved3;
        private IEPMUItem<UInt16> FBillingResetEventCount;

        #endregion

        #region Default values

        /// <summary>
        /// Starting values are given to the factory when each item is created and passed again with
        /// every GetValue call while reading, so a counter starts at 0 and a flag at false. Each
        /// constant's type must match its item's type argument (byte, UInt16 or Boolean, which is
        /// the same type as bool).
        /// </summary>
        private const byte DEF_REVERSE_RUN_EVENT_COUNT                      = 0;
        private const UInt16 DEF_POWER_FAIL_EVENT_COUNT                     = 0;
        private const byte DEF_WATCHDOG_EVENT_COUNT                         = 0;
        private const Boolean DEF_SYSTEM_STATUS_ACTIVE_ANTI_CREEP           = false;
        private const Boolean DEF_SYSTEM_STATUS_REVERSE_ENERGY_DETECTED     = false;
        private const Boolean DEF_SYSTEM_STATUS_NUMBER_OF_RATES             = false;
        private const Boolean DEF_SYSTEM_STATUS_LED_MAPPING_IN_FORCE        = false;
        private const Boolean DEF_SYSTEM_STATUS_RATE_2_ACTIVE               = false;
        private const Boolean DEF_SYSTEM_STATUS_REACTIVE_ANTI_CREEP         = false;
        private const Boolean DEF_SYSTEM_STATUS_PHASE_STATE                 = false;
        private const Boolean DEF_SYSTEM_STATUS_REVERSE_STATE               = false;
        private const Boolean DEF_SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP    = false;
        private const Boolean DEF_SYSTEM_ERROR_I2C_BUS_ERROR                = false;
        private const Boolean DEF_SYSTEM_ERROR_RESERVED_1                   = false;
        private const Boolean DEF_SYSTEM_ERROR_BILLING_DATA_CHECKSUM        = false;
        private const Boolean DEF_SYSTEM_ERROR_TABLE_0_CHECKSUM             = false;
        private const Boolean DEF_SYSTEM_ERROR_TABLE_1_CHECKSUM             = false;
        private const Boolean DEF_SYSTEM_ERROR_ROM_CHECKSUM                 = false;
        private const Boolean DEF_SYSTEM_ERROR_RESERVED_2                   = false;
        private const Boolean DEF_SYSTEM_ERROR_RESERVED_3                   = false;
        private const UInt16 DEF_BILLING_RESET_EVENT_COUNT                  = 0;
        #endregion

        #region Constructors

        /// <summary>
        /// pDB and pPage go straight to the base together with the table name from
        /// EDGroupA10XCSecurity. The two sets are added only after the base constructor returns, in
        /// A103-then-A10X order, each built with this group as its argument.
        /// </summary>
        public ECGroupA10XCSecurity( TELLERA.AppFwk.IEDBConnection pDB, IEPage pPage ) : base( pDB, EDGroupA10XCSecurity.TABLE_NAME, pPage )
        {
            this.Sets.Add( new ECSetA103CSecurity( this ) );
            this.Sets.Add( new ECSetA10XCSecurity( this ) );
        }

        #endregion

        #region ECPMUGroup

        /// <summary>
        /// Creates every item through EGScheme.Factory with its item-type tag and DEF_ value, then
        /// adds it to DataItems. The fields stay null until this runs, so DoReadDataRecord,
        /// DoWriteDataRecord and the getters depend on it having been called first; a Load on a
        /// null field would throw NullReferenceException.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // Counters are registered first, with the billing-reset count moved up beside the
            // other counters. DataItems order is therefore counters, then status flags, then error
            // flags, which differs from the field and read order.
            FReverseRunEventCount = EGScheme.Factory.NewDataItem<byte>( ENPMUItemType.PMUReverseRunEventCount, DEF_REVERSE_RUN_EVENT_COUNT );
            this.DataItems.Add( FReverseRunEventCount );
            FPowerFailEventCount = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMUPowerFailEventCount, DEF_POWER_FAIL_EVENT_COUNT );
            this.DataItems.Add( FPowerFailEventCount );
            FWatchdogEventCount = EGScheme.Factory.NewDataItem<byte>( ENPMUItemType.PMUWatchdogEventCount, DEF_WATCHDOG_EVENT_COUNT );
            this.DataItems.Add( FWatchdogEventCount );
            FBillingResetEventCount = EGScheme.Factory.NewDataItem<UInt16>( ENPMUItemType.PMUBillingResetEventCount, DEF_BILLING_RESET_EVENT_COUNT );
            this.DataItems.Add( FBillingResetEventCount );

            FSystemStatusActiveAntiCreep = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusActiveAntiCreep, DEF_SYSTEM_STATUS_ACTIVE_ANTI_CREEP );
            this.DataItems.Add( FSystemStatusActiveAntiCreep );
            // Several item-type tags differ from their field names, such as
            // PMUSystemStatusReverseEnergy here, PMUSystemStatusLEDMap, PMUSystemStatusPhaseLead
            // and PMUSystemStatusBillReadFromBackup. The pairing of field and tag is fixed only by
            // these lines.
            FSystemStatusReverseEnergyDetected = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusReverseEnergy, DEF_SYSTEM_STATUS_REVERSE_ENERGY_DETECTED );
            this.DataItems.Add( FSystemStatusReverseEnergyDetected );
            FSystemStatusNumberOfRates = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusNumberOfRates, DEF_SYSTEM_STATUS_NUMBER_OF_RATES );
            this.DataItems.Add( FSystemStatusNumberOfRates );
            FSystemStatusLEDMappingInForce = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusLEDMap, DEF_SYSTEM_STATUS_LED_MAPPING_IN_FORCE );
            this.DataItems.Add( FSystemStatusLEDMappingInForce );
            FSystemStatusRate2Active = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusRate2Active, DEF_SYSTEM_STATUS_RATE_2_ACTIVE );
            this.DataItems.Add( FSystemStatusRate2Active );
            FSystemStatusReactiveAntiCreep = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusReactiveAntiCreep, DEF_SYSTEM_STATUS_REACTIVE_ANTI_CREEP );
            this.DataItems.Add( FSystemStatusReactiveAntiCreep );
            FSystemStatusPhaseState = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusPhaseLead, DEF_SYSTEM_STATUS_PHASE_STATE );
            this.DataItems.Add( FSystemStatusPhaseState );
            FSystemStatusReverseState = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusReverseState, DEF_SYSTEM_STATUS_REVERSE_STATE );
            this.DataItems.Add( FSystemStatusReverseState );
            FSystemStatusBillingDataFromBackup = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemStatusBillReadFromBackup, DEF_SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP );
            this.DataItems.Add( FSystemStatusBillingDataFromBackup );

            // Error items, including the three reserved ones, are created with false and
            // registered like the rest.
            FSystemErrorI2CBusError = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorI2CBusError, DEF_SYSTEM_ERROR_I2C_BUS_ERROR );
            this.DataItems.Add( FSystemErrorI2CBusError );
            FSystemErrorReserved1 = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorReserved1, DEF_SYSTEM_ERROR_RESERVED_1 );
            this.DataItems.Add( FSystemErrorReserved1 );
            FSystemErrorBillingDataChecksum = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorBillChecksum, DEF_SYSTEM_ERROR_BILLING_DATA_CHECKSUM );
            this.DataItems.Add( FSystemErrorBillingDataChecksum );
            FSystemErrorTable0Checksum = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorTable0Checksum, DEF_SYSTEM_ERROR_TABLE_0_CHECKSUM );
            this.DataItems.Add( FSystemErrorTable0Checksum );
            FSystemErrorTable1Checksum = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorTable1Checksum, DEF_SYSTEM_ERROR_TABLE_1_CHECKSUM );
            this.DataItems.Add( FSystemErrorTable1Checksum );
            FSystemErrorROMChecksum = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorROMChecksum, DEF_SYSTEM_ERROR_ROM_CHECKSUM );
            this.DataItems.Add( FSystemErrorROMChecksum );
            FSystemErrorReserved2 = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorReserved2, DEF_SYSTEM_ERROR_RESERVED_2 );
            this.DataItems.Add( FSystemErrorReserved2 );
            FSystemErrorReserved3 = EGScheme.Factory.NewDataItem<bool>( ENPMUItemType.PMUSystemErrorReserved3, DEF_SYSTEM_ERROR_RESERVED_3 );
            this.DataItems.Add( FSystemErrorReserved3 );
        }
        
        /// <summary>
        /// Fills each item from pRecord by column name. Mapping.GetValue&lt;T&gt; receives the
        /// item's type, the column constant and the same DEF_ value used at creation, and its
        /// result is handed to Load. If an item's type changes, the type argument here must change
        /// with it, since GetValue&lt;T&gt; returns the type passed on to Load.
        /// </summary>
        protected override void DoReadDataRecord( TELLERA.AppFwk.IEDBResult pRecord )
        {
            // For example, ReverseRunEventCount is requested as byte even though its column is
            // declared Integer, while PowerFailEventCount on the next line is requested as UInt16.
            FReverseRunEventCount.Load( Mapping.GetValue<byte>( pRecord, EDGroupA10XCSecurity.REVERSE_RUN_EVENT_COUNT, DEF_REVERSE_RUN_EVENT_COUNT ) );
            FPowerFailEventCount.Load( Mapping.GetValue<UInt16>( pRecord, EDGroupA10XCSecurity.POWER_FAIL_EVENT_COUNT, DEF_POWER_FAIL_EVENT_COUNT ) );
            FWatchdogEventCount.Load( Mapping.GetValue<byte>( pRecord, EDGroupA10XCSecurity.WATCHDOG_EVENT_COUNT, DEF_WATCHDOG_EVENT_COUNT ) );
            FSystemStatusActiveAntiCreep.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_ACTIVE_ANTI_CREEP, DEF_SYSTEM_STATUS_ACTIVE_ANTI_CREEP ) );
            FSystemStatusReverseEnergyDetected.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_ENERGY_DETECTED, DEF_SYSTEM_STATUS_REVERSE_ENERGY_DETECTED ) );
            FSystemStatusNumberOfRates.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_NUMBER_OF_RATES, DEF_SYSTEM_STATUS_NUMBER_OF_RATES ) );
            FSystemStatusLEDMappingInForce.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_LED_MAPPING_IN_FORCE, DEF_SYSTEM_STATUS_LED_MAPPING_IN_FORCE ) );
            FSystemStatusRate2Active.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_RATE2_ACTIVE, DEF_SYSTEM_STATUS_RATE_2_ACTIVE ) );
            FSystemStatusReactiveAntiCreep.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REACTIVE_ANTI_CREEP, DEF_SYSTEM_STATUS_REACTIVE_ANTI_CREEP ) );
            FSystemStatusPhaseState.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_PHASE_STATE, DEF_SYSTEM_STATUS_PHASE_STATE ) );
            FSystemStatusReverseState.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_STATE, DEF_SYSTEM_STATUS_REVERSE_STATE ) );
            FSystemStatusBillingDataFromBackup.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP, DEF_SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP ) );
            FSystemErrorI2CBusError.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_I2C_BUS_ERROR, DEF_SYSTEM_ERROR_I2C_BUS_ERROR ) );
            FSystemErrorBillingDataChecksum.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_BILLING_DATA_CHECKSUM, DEF_SYSTEM_ERROR_BILLING_DATA_CHECKSUM ) );
            FSystemErrorTable0Checksum.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE0_CHECKSUM, DEF_SYSTEM_ERROR_TABLE_0_CHECKSUM ) ); 
            FSystemErrorTable1Checksum.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE1_CHECKSUM, DEF_SYSTEM_ERROR_TABLE_1_CHECKSUM ) );
            FSystemErrorROMChecksum.Load( Mapping.GetValue<bool>( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_ROM_CHECKSUM, DEF_SYSTEM_ERROR_ROM_CHECKSUM ) );
            FBillingResetEventCount.Load( Mapping.GetValue<UInt16>( pRecord, EDGroupA10XCSecurity.BILLING_RESET_EVENT_COUNT, DEF_BILLING_RESET_EVENT_COUNT ) );
        }
        
        /// <summary>
        /// Writes the current Value of each item into pRecord under the same column constants used
        /// for reading, so renaming a column constant in EDGroupA10XCSecurity affects both
        /// directions at once. The write order follows the read order.
        /// </summary>
        protected override void DoWriteDataRecord( TELLERA.AppFwk.IEDBResult pRecord )
        {
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.REVERSE_RUN_EVENT_COUNT, FReverseRunEventCount.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.POWER_FAIL_EVENT_COUNT, FPowerFailEventCount.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.WATCHDOG_EVENT_COUNT, FWatchdogEventCount.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_ACTIVE_ANTI_CREEP, FSystemStatusActiveAntiCreep.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_ENERGY_DETECTED, FSystemStatusReverseEnergyDetected.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_NUMBER_OF_RATES, FSystemStatusNumberOfRates.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_LED_MAPPING_IN_FORCE, FSystemStatusLEDMappingInForce.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_RATE2_ACTIVE, FSystemStatusRate2Active.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REACTIVE_ANTI_CREEP, FSystemStatusReactiveAntiCreep.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_PHASE_STATE, FSystemStatusPhaseState.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_REVERSE_STATE, FSystemStatusReverseState.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_STATUS_BILLING_DATA_FROM_BACKUP, FSystemStatusBillingDataFromBackup.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_I2C_BUS_ERROR, FSystemErrorI2CBusError.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_BILLING_DATA_CHECKSUM, FSystemErrorBillingDataChecksum.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE0_CHECKSUM, FSystemErrorTable0Checksum.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_TABLE1_CHECKSUM, FSystemErrorTable1Checksum.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.SYSTEM_ERROR_ROM_CHECKSUM, FSystemErrorROMChecksum.Value );
            Mapping.SetValue( pRecord, EDGroupA10XCSecurity.BILLING_RESET_EVENT_COUNT, FBillingResetEventCount.Value );
        }
        #endregion

        #region Public interface
        
        /// <summary>
        /// Getters return the item objects held in the fields, so a change made through a returned
        /// item is what DoWriteDataRecord later reads. Before InitialiseDataItems has run, they
        /// return null.
        /// </summary>
        public IEPMUItem<byte> ReverseRunEventCount { get { return FReverseRunEventCount; } }
        public IEPMUItem<UInt16> PowerFailEventCount { get { return FPowerFailEventCount; } }
        public IEPMUItem<byte> WatchdogEventCount { get { return FWatchdogEventCount; } }
        public IEPMUItem<bool> SystemStatusActiveAntiCreep { get { return FSystemStatusActiveAntiCreep; } }
        public IEPMUItem<bool> SystemStatusReverseEnergyDetected { get { return FSystemStatusReverseEnergyDetected; } }
        public IEPMUItem<bool> SystemStatusNumberOfRates { get { return FSystemStatusNumberOfRates; } }
        public IEPMUItem<bool> SystemStatusLEDMappingInForce { get { return FSystemStatusLEDMappingInForce; } }
        public IEPMUItem<bool> SystemStatusRate2Active { get { return FSystemStatusRate2Active; } }
        public IEPMUItem<bool> SystemStatusReactiveAntiCreep { get { return FSystemStatusReactiveAntiCreep; } }
        public IEPMUItem<bool> SystemStatusPhaseState { get { return FSystemStatusPhaseState; } }
        public IEPMUItem<bool> SystemStatusReverseState { get { return FSystemStatusReverseState; } }
        public IEPMUItem<bool> SystemStatusBillingDataFromBackup { get { return FSystemStatusBillingDataFromBackup; } }
        public IEPMUItem<bool> SystemErrorI2CBusError { get { return FSystemErrorI2CBusError; } }
        public IEPMUItem<bool> SystemErrorReserved1 { get { return FSystemErrorReserved1; } }
        public IEPMUItem<bool> SystemErrorBillingDataChecksum { get { return FSystemErrorBillingDataChecksum; } }
        public IEPMUItem<bool> SystemErrorTable0Checksum { get { return FSystemErrorTable0Checksum; } }
        public IEPMUItem<bool> SystemErrorTable1Checksum { get { return FSystemErrorTable1Checksum; } }
        public IEPMUItem<bool> SystemErrorROMChecksum { get { return FSystemErrorROMChecksum; } }
        public IEPMUItem<bool> SystemErrorReserved2 { get { return FSystemErrorReserved2; } }
        public IEPMUItem<bool> SystemErrorReserved3 { get { return FSystemErrorReserved3; } }
        public IEPMUItem<UInt16> BillingResetEventCount { get { return FBillingResetEventCount; } }
 
        #endregion
    }
}
