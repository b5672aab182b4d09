/*
 * Maps one database row onto eighteen typed PMU items and back. The constructor hands a table name
 * to the ECPMUGroup base and registers five set objects, each owned by this group.
 * InitialiseDataItems then creates every item from EGScheme.Factory with an item-type code and a
 * DEF_ constant, and appends it to DataItems. DoReadDataRecord loads each item from its column
 * through Mapping, and DoWriteDataRecord copies each item's Value back to the same column. The
 * item fields stay null until InitialiseDataItems has run, so both record overrides depend on it
 * running first.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Class - ECGroupHardwareA1120

    /// <summary>
    /// Sets, DataItems and Mapping are not declared here; they come from the ECPMUGroup base or its
    /// scope, and the overrides below fill and use them.
    /// </summary>
    public class ECGroupHardwareA1120 : ECPMUGroup
    {
        /// <summary>
        /// There is one item per column. Each field is assigned once in InitialiseDataItems, loaded
        /// in DoReadDataRecord, written in DoWriteDataRecord and exposed by a property, so a new
        /// column means touching all four places plus a matching DEF_ constant.
        /// </summary>
        private IEPMUItem<string> FSignOn;
        private IEPMUItem<byte> FMeterEquation;
        private IEPMUItem<byte> FMeterOptionsFlags;
        private IEPMUItem<string> FModelCode;
        private IEPMUItem<string> FPCBIdentifier;
        private IEPMUItem<UInt32> FInServiceTime;
        private IEPMUItem<UInt32> FPowerDownTime;
        private IEPMUItem<UInt32> FTimeSinceLastPowerUp;
        private IEPMUItem<UInt32> FBattery1Capacity;
        private IEPMUItem<UInt32> FBattery1TimeRemaining;
        private IEPMUItem<UInt32> FBattery1PowerDownTime;
        private IEPMUItem<string> FFirmwareBuild;
        private IEPMUItem<UInt16> FLPChannelConfig;
        private IEPMUItem<byte> FDemandPeriod;
        private IEPMUItem<UInt16> FLoadProfileDays;
        private IEPMUItem<UInt16> FInstProfileDays;
        private IEPMUItem<byte> FWANSignalStrength;
        private IEPMUItem<byte> FHANSignalStrength;

        /// <summary>
        /// Each default is used twice: as the item's initial value in InitialiseDataItems and as
        /// the default argument to Mapping.GetValue in DoReadDataRecord. Changing one constant here
        /// therefore changes both.
        /// </summary>
        private const string DEF_SIGN_ON = "";
        /// <summary>
        /// This is a non-zero default, so a freshly created MeterEquation item holds 0xA0 rather
        /// than 0. The type is byte, so any replacement must fit in 0..255.
        /// </summary>
        private const byte DEF_METER_EQUATION = 0xA0;
        private const byte DEF_METER_OP_FLAGS = 0;
        private const string DEF_MODEL_CODE = "";
        private const string DEF_PCB_ID = "";
        private const UInt32 DEF_IN_SERVICE_TIME = 0;
        private const UInt32 DEF_POWER_DOWN_TIME = 0;
        private const UInt32 DEF_TIME_SINCE_LAST_POWER_UP = 0;
        private const UInt32 DEF_BATTERY_1_CAPACITY = 0;
        private const UInt32 DEF_BATTERY_1_TIME_REMAINING = 0;
        private const UInt32 DEF_BATTERY_1_POWER_DOWN_TIME = 0;
        private const string DEF_FIRMWARE_BUILD = "";
        private const UInt16 DEF_LP_CHANNEL_CONFIG = 0;
        /// <summary>
        /// This is also non-zero, so DemandPeriod holds 9 from creation until a record is loaded.
        /// </summary>
        private const byte DEF_DEMAND_PERIOD = 9;
        /// <summary>
        /// Both profile-day items share this constant, and both signal-strength items share
        /// DEF_SIGNAL_STRENGTH. Giving one item its own default needs a separate constant.
        /// </summary>
        private const UInt16 DEF_PROFILE_DAYS = 0;
        private const byte DEF_SIGNAL_STRENGTH = 0;

        /// <summary>
        /// Passes the A1120 table name to the base and registers five sets, each constructed with
        /// this group as its owner; they sit in Sets in the order of these Add calls.
        /// </summary>
        public ECGroupHardwareA1120(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupHardwareA1120.TABLE_NAME, pPage)
        {
            // Create required sets
            Sets.Add(new ECSetHardwareA114004(this));
            Sets.Add(new ECSetHardwareA112004(this));
            Sets.Add(new ECSetHardwareA114003(this));
            Sets.Add(new ECSetHardwareA1140(this));
            Sets.Add(new ECSetHardwareA1120(this));
        }

        /// <summary>
        /// Builds every item with its type code and default and appends it to DataItems, so
        /// DataItems ends up holding the eighteen items in the order they are created here.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FSignOn = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.METER_SIGN_ON, DEF_SIGN_ON);
            DataItems.Add(FSignOn);

            // MeterEquation is a byte item that starts at DEF_METER_EQUATION, not zero.
            FMeterEquation = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.METER_EQUATION, DEF_METER_EQUATION);
            DataItems.Add(FMeterEquation);

            FMeterOptionsFlags = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.METER_OPTIONS_FLAGS, DEF_METER_OP_FLAGS);
            DataItems.Add(FMeterOptionsFlags);

            FModelCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MODEL_CD, DEF_MODEL_CODE);
            DataItems.Add(FModelCode);

            FPCBIdentifier = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PC_BOARD_SERIAL_NUMBER, DEF_PCB_ID);
            DataItems.Add(FPCBIdentifier);

            // InServiceTime is registered under the TOTAL_UP_TIME item type but is read and
            // written through the IN_SERVICE_TIME column, so a search by either name finds only
            // half of its mapping.
            FInServiceTime = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.TOTAL_UP_TIME, DEF_IN_SERVICE_TIME);
            DataItems.Add(FInServiceTime);

            FPowerDownTime = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.TOTAL_POWER_DOWN_TIME, DEF_POWER_DOWN_TIME);
            DataItems.Add(FPowerDownTime);

            // TimeSinceLastPowerUp is likewise registered as DEVICE_TIMER_COUNTER while its column
            // is TIME_SINCE_LAST_POWER_UP.
            FTimeSinceLastPowerUp = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.DEVICE_TIMER_COUNTER, DEF_TIME_SINCE_LAST_POWER_UP);
            DataItems.Add(FTimeSinceLastPowerUp);

            // Battery1Capacity is registered as BATTERY_TYPE_1 but read from BATTERY1_CAPACITY;
            // search for both names when tracing it.
            FBattery1Capacity = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.BATTERY_TYPE_1, DEF_BATTERY_1_CAPACITY);
            DataItems.Add(FBattery1Capacity);

            FBattery1TimeRemaining = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.BATTERY_REMAINING_LIFE, DEF_BATTERY_1_TIME_REMAINING);
            DataItems.Add(FBattery1TimeRemaining);

            FBattery1PowerDownTime = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.BATTERY_1_CUMULATIVE_POWER_DOWN_TIME, DEF_BATTERY_1_POWER_DOWN_TIME);
            DataItems.Add(FBattery1PowerDownTime);

            FFirmwareBuild = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.FIRMWARE_VERSION, DEF_FIRMWARE_BUILD);
            DataItems.Add(FFirmwareBuild);

            FLPChannelConfig = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.LOAD_PROFILE_US_CHANNELS, DEF_LP_CHANNEL_CONFIG);
            DataItems.Add(FLPChannelConfig);

            FDemandPeriod = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.DEMAND_INT, DEF_DEMAND_PERIOD);
            DataItems.Add(FDemandPeriod);

            FLoadProfileDays = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.LP_NUM_DAYS_PRECONFIGURED, DEF_PROFILE_DAYS);
            DataItems.Add(FLoadProfileDays);

            FInstProfileDays = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.INSTRUM_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS);
            DataItems.Add(FInstProfileDays);

            // The WAN and HAN items both start from DEF_SIGNAL_STRENGTH and hold bytes in the
            // range 0..255.
            FWANSignalStrength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.WAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH);
            DataItems.Add(FWANSignalStrength);

            FHANSignalStrength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH);
            DataItems.Add(FHANSignalStrength);
        }

        /// <summary>
        /// Loads every item from one record row. Each GetValue call names the column and the target
        /// type, and passes the DEF_ constant the item was created with as the default, which keeps
        /// the read default and the initial value in step.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FSignOn.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1120.SIGN_ON, DEF_SIGN_ON));
            FMeterEquation.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1120.METER_EQUATION, DEF_METER_EQUATION));
            FMeterOptionsFlags.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1120.METER_OPTIONS_FLAGS, DEF_METER_OP_FLAGS));
            FModelCode.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1120.MODEL_CODE, DEF_MODEL_CODE));
            FPCBIdentifier.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1120.PCB_ID, DEF_PCB_ID));
            FInServiceTime.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.IN_SERVICE_TIME, DEF_IN_SERVICE_TIME));
            FPowerDownTime.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.POWER_DOWN_TIME, DEF_POWER_DOWN_TIME));
            FTimeSinceLastPowerUp.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.TIME_SINCE_LAST_POWER_UP, DEF_TIME_SINCE_LAST_POWER_UP));
            FBattery1Capacity.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.BATTERY1_CAPACITY, DEF_BATTERY_1_CAPACITY));
            FBattery1TimeRemaining.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.BATTERY1_TIME_REMAINING, DEF_BATTERY_1_TIME_REMAINING));
            FBattery1PowerDownTime.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareA1120.BATTERY1_POWER_DOWN_TIME, DEF_BATTERY_1_POWER_DOWN_TIME));
            FFirmwareBuild.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareA1120.FIRMWARE_BUILD, DEF_FIRMWARE_BUILD));
            FLPChannelConfig.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareA1120.LP_CHANNEL_CONFIG, DEF_LP_CHANNEL_CONFIG));
            FDemandPeriod.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareA1120.DEMAND_PERIOD, DEF_DEMAND_PERIOD));
            FLoadProfileDays.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareA1120.LOAD_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS));
            FInstProfileDays.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareA1120.INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS));
            // These two columns are named by literal strings rather than EDGroupHardwareA1120
            // constants. They are the same text as EDGroupHardwareAMI's WAN_SIGNAL_STRENGTH and
            // HAN_SIGNAL_STRENGTH, and DoWriteDataRecord repeats them, so a rename has to change
            // all four literals.
            FWANSignalStrength.Load(Mapping.GetValue<byte>(pRecord, "WANSignalStrength", DEF_SIGNAL_STRENGTH));
            FHANSignalStrength.Load(Mapping.GetValue<byte>(pRecord, "HANSignalStrength", DEF_SIGNAL_STRENGTH));
        }

        /// <summary>
        /// Writes each item's current Value to the same column that DoReadDataRecord loads it from,
        /// in the same order, one call per item.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.SIGN_ON, FSignOn.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.METER_EQUATION, FMeterEquation.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.METER_OPTIONS_FLAGS, FMeterOptionsFlags.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.MODEL_CODE, FModelCode.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.PCB_ID, FPCBIdentifier.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.IN_SERVICE_TIME, FInServiceTime.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.POWER_DOWN_TIME, FPowerDownTime.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.TIME_SINCE_LAST_POWER_UP, FTimeSinceLastPowerUp.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.BATTERY1_CAPACITY, FBattery1Capacity.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.BATTERY1_TIME_REMAINING, FBattery1TimeRemaining.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.BATTERY1_POWER_DOWN_TIME, FBattery1PowerDownTime.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.FIRMWARE_BUILD, FFirmwareBuild.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.LP_CHANNEL_CONFIG, FLPChannelConfig.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.DEMAND_PERIOD, FDemandPeriod.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.LOAD_PROFILE_NUMBER_OF_DAYS, FLoadProfileDays.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareA1120.INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, FInstProfileDays.Value);
            // These must stay the same literals as in DoReadDataRecord, or reads and writes would
            // address different columns.
            Mapping.SetValue(pRecord, "WANSignalStrength", FWANSignalStrength.Value);
            Mapping.SetValue(pRecord, "HANSignalStrength", FHANSignalStrength.Value);
        }

        #region Public Properties

        /// <summary>
        /// The properties return the item objects themselves, not their values. Any change a caller
        /// makes through a returned item is therefore seen by DoWriteDataRecord, which reads the
        /// same objects' Value.
        /// </summary>
        public IEPMUItem<string> SignOn { get { return FSignOn; } }
        public IEPMUItem<byte> MeterEquation { get { return FMeterEquation; } }
        public IEPMUItem<byte> MeterOptionsFlags { get { return FMeterOptionsFlags; } }
        public IEPMUItem<string> ModelCode { get { return FModelCode; } }
        public IEPMUItem<string> PCBIdentifier { get { return FPCBIdentifier; } }
        public IEPMUItem<UInt32> InServiceTime { get { return FInServiceTime; } }
        public IEPMUItem<UInt32> PowerDownTime { get { return FPowerDownTime; } }
        public IEPMUItem<UInt32> TimeSinceLastPowerUp { get { return FTimeSinceLastPowerUp; } }
        public IEPMUItem<UInt32> Battery1Capacity { get { return FBattery1Capacity; } }
        public IEPMUItem<UInt32> Battery1TimeRemaining { get { return FBattery1TimeRemaining; } }
        public IEPMUItem<UInt32> Battery1PowerDownTime { get { return FBattery1PowerDownTime; } }
        public IEPMUItem<string> FirmwareBuild { get { return FFirmwareBuild; } }
        public IEPMUItem<UInt16> LPChannelConfig { get { return FLPChannelConfig; } }
        public IEPMUItem<byte> DemandPeriod { get { return FDemandPeriod; } }
        public IEPMUItem<UInt16> LoadProfileDays { get { return FLoadProfileDays; } }
        public IEPMUItem<UInt16> InstProfileDays { get { return FInstProfileDays; } }
        public IEPMUItem<byte> WANSignalStrength { get { return FWANSignalStrength; } }
        public IEPMUItem<byte> HANSignalStrength { get { return FHANSignalStrength; } }

        #endregion
    }

    #endregion
}
