/*
 * Maps rows of the GroupHardwareAMI table onto seventeen typed PMU items and defines that table's
 * columns. ECGroupHardwareAMI passes the table name to its ECPMUGroup base, registers one set,
 * creates its items from EGScheme.Factory with DEF_ defaults and marks four of them optional.
 * DoReadDataRecord and DoWriteDataRecord move each item between a record and its column through
 * Mapping. EDGroupHardwareAMI holds the column-name constants that both record overrides use and
 * builds the table definition from them. The item fields stay null until InitialiseDataItems has
 * run, so the record overrides rely on it running first.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    #region Class - ECGroupHardwareAMI

    /// <summary>
    /// Unlike the A1120 group, this one carries CE version, system rating and the Un, Ib and Imax
    /// items. It has no meter-equation, options-flag, demand-period or battery-1 capacity items.
    /// </summary>
    public class ECGroupHardwareAMI : ECPMUGroup
    {
        /// <summary>
        /// Each field is created in InitialiseDataItems, loaded in DoReadDataRecord, written in
        /// DoWriteDataRecord and exposed by a property. A new item also needs a DEF_ constant here,
        /// plus a column constant and a column definition in EDGroupHardwareAMI.
        /// </summary>
        private IEPMUItem<string> FSignOn;
        private IEPMUItem<string> FModelCode;
        private IEPMUItem<string> FPCBIdentifier;
        private IEPMUItem<UInt32> FTimeSinceLastPowerUp;
        private IEPMUItem<UInt32> FInServiceTime;
        private IEPMUItem<UInt32> FPowerDownTime;
        private IEPMUItem<UInt32> FBatteryLifeRemaining;
        private IEPMUItem<string> FFirmwareBuild;
        private IEPMUItem<string> FCEVersion;
        private IEPMUItem<byte> FWANSignalStrength;
        private IEPMUItem<byte> FHANSignalStrength;
        private IEPMUItem<UInt16> FLoadProfileDays;
        private IEPMUItem<UInt16> FInstProfileDays;
        /// <summary>
        /// These last four are the only items flagged IsOptional in InitialiseDataItems.
        /// </summary>
        private IEPMUItem<UInt32> FSystemRating;
        private IEPMUItem<UInt16> FUn;
        private IEPMUItem<UInt16> FIb;
        private IEPMUItem<UInt16> FImax;

        /// <summary>
        /// Each default is used both at item creation and as the default argument when reading the
        /// record. DEF_SIGNAL_STRENGTH and DEF_PROFILE_DAYS are each shared by two items.
        /// </summary>
        private const string DEF_SIGN_ON = "";
        private const string DEF_MODEL_CODE = "";
        private const string DEF_PCB_ID = "";
        private const UInt32 DEF_TIME_SINCE_LAST_POWER_UP = 0;
        private const UInt32 DEF_IN_SERVICE_TIME = 0;
        private const UInt32 DEF_POWER_DOWN_TIME = 0;
        private const UInt32 DEF_BATTERY_LIFE_REMAINING = 0;
        private const string DEF_FIRMWARE_BUILD = "";
        private const string DEF_CE_VERSION = "";
        private const byte DEF_SIGNAL_STRENGTH = 0;
        private const UInt16 DEF_PROFILE_DAYS = 0;
        private const UInt32 DEF_SYSTEM_RATING = 0;
        private const UInt16 DEF_UN = 0;
        private const UInt16 DEF_IB = 0;
        private const UInt16 DEF_IMAX = 0;

        /// <summary>
        /// Passes EDGroupHardwareAMI.TABLE_NAME to the base and registers a single set owned by
        /// this group.
        /// </summary>
        public ECGroupHardwareAMI(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupHardwareAMI.TABLE_NAME, pPage)
        {
            // Create required sets
            Sets.Add(new ECSetHardwareAMISP(this));
        }

        /// <summary>
        /// Creates the seventeen items in field order and appends each to DataItems. The four
        /// rating items are flagged optional only after they have been added.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FSignOn = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.METER_SIGN_ON, DEF_SIGN_ON);
            DataItems.Add(FSignOn);

            FModelCode = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.MODEL_CD, DEF_MODEL_CODE);
            DataItems.Add(FModelCode);

            FPCBIdentifier = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.PC_BOARD_SERIAL_NUMBER, DEF_PCB_ID);
            DataItems.Add(FPCBIdentifier);

            // As in the A1120 group, TimeSinceLastPowerUp uses the DEVICE_TIMER_COUNTER item type
            // and InServiceTime uses TOTAL_UP_TIME, while their columns follow the field names.
            FTimeSinceLastPowerUp = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.DEVICE_TIMER_COUNTER, DEF_TIME_SINCE_LAST_POWER_UP);
            DataItems.Add(FTimeSinceLastPowerUp);

            FInServiceTime = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.TOTAL_UP_TIME, DEF_IN_SERVICE_TIME);
            DataItems.Add(FInServiceTime);

            FPowerDownTime = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.TOTAL_POWER_DOWN_TIME, DEF_POWER_DOWN_TIME);
            DataItems.Add(FPowerDownTime);

            // BatteryLifeRemaining uses the same BATTERY_REMAINING_LIFE item type that the A1120
            // group uses for Battery1TimeRemaining.
            FBatteryLifeRemaining = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.BATTERY_REMAINING_LIFE, DEF_BATTERY_LIFE_REMAINING);
            DataItems.Add(FBatteryLifeRemaining);

            FFirmwareBuild = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.FIRMWARE_VERSION, DEF_FIRMWARE_BUILD);
            DataItems.Add(FFirmwareBuild);

            // Only this group has a CE version item; its column is Varchar 12, like FirmwareBuild.
            FCEVersion = EGScheme.Factory.NewDataItem<string>(ENPMUItemType.CE_VERSION, DEF_CE_VERSION);
            DataItems.Add(FCEVersion);

            FWANSignalStrength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.WAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH);
            DataItems.Add(FWANSignalStrength);

            FHANSignalStrength = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.HAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH);
            DataItems.Add(FHANSignalStrength);

            FLoadProfileDays = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.LP_NUM_DAYS_PRECONFIGURED, DEF_PROFILE_DAYS);
            DataItems.Add(FLoadProfileDays);

            FInstProfileDays = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.INSTRUM_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS);
            DataItems.Add(FInstProfileDays);

            // SystemRating, Un, Ib and Imax are created and added like the rest and then marked
            // optional. The other thirteen items keep whatever IsOptional value the factory gives
            // them.
            FSystemRating = EGScheme.Factory.NewDataItem<UInt32>(ENPMUItemType.SYS_RATING, DEF_SYSTEM_RATING);
            DataItems.Add(FSystemRating);
            FSystemRating.IsOptional = true; // As used by new installs only

            // Un, Ib and Imax use the UN_STD, IB and IMX item types; all three are UInt16 items
            // stored in UInt columns.
            FUn = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.UN_STD, DEF_UN);
            DataItems.Add(FUn);
            FUn.IsOptional = true; // As used by new installs only

            FIb = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.IB, DEF_IB);
            DataItems.Add(FIb);
            FIb.IsOptional = true; // As used by new installs only

            FImax = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.IMX, DEF_IMAX);
            DataItems.Add(FImax);
            FImax.IsOptional = true; // As used by new installs only
        }

        /// <summary>
        /// Reads all seventeen columns by their EDGroupHardwareAMI constants and passes each item's
        /// DEF_ constant as the default. The optional items are read in exactly the same way, so
        /// IsOptional does not change how this method loads them.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FSignOn.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareAMI.SIGN_ON, DEF_SIGN_ON));
            FModelCode.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareAMI.MODEL_CODE, DEF_MODEL_CODE));
            FPCBIdentifier.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareAMI.PCB_ID, DEF_PCB_ID));
            FTimeSinceLastPowerUp.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareAMI.TIME_SINCE_LAST_POWER_UP, DEF_TIME_SINCE_LAST_POWER_UP));
            FInServiceTime.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareAMI.IN_SERVICE_TIME, DEF_IN_SERVICE_TIME));
            FPowerDownTime.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareAMI.POWER_DOWN_TIME, DEF_POWER_DOWN_TIME));
            FBatteryLifeRemaining.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareAMI.BATTERY_LIFE_REMAINING, DEF_BATTERY_LIFE_REMAINING));
            FFirmwareBuild.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareAMI.FIRMWARE_BUILD, DEF_FIRMWARE_BUILD));
            FCEVersion.Load(Mapping.GetValue<string>(pRecord, EDGroupHardwareAMI.CE_VERSION, DEF_CE_VERSION));
            // Unlike the A1120 group, these two signal-strength columns are named through
            // EDGroupHardwareAMI constants rather than literals.
            FWANSignalStrength.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareAMI.WAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH));
            FHANSignalStrength.Load(Mapping.GetValue<byte>(pRecord, EDGroupHardwareAMI.HAN_SIGNAL_STRENGTH, DEF_SIGNAL_STRENGTH));
            FLoadProfileDays.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareAMI.LOAD_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS));
            FInstProfileDays.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareAMI.INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, DEF_PROFILE_DAYS));
            FSystemRating.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupHardwareAMI.SYSTEM_RATING, DEF_SYSTEM_RATING));
            FUn.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareAMI.UN, DEF_UN));
            FIb.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareAMI.IB, DEF_IB));
            FImax.Load(Mapping.GetValue<UInt16>(pRecord, EDGroupHardwareAMI.IMAX, DEF_IMAX));
        }

        /// <summary>
        /// Writes every item's Value to its column in the same order as DoReadDataRecord. The four
        /// optional items are written too, unconditionally.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.SIGN_ON, FSignOn.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.MODEL_CODE, FModelCode.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.PCB_ID, FPCBIdentifier.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.TIME_SINCE_LAST_POWER_UP, FTimeSinceLastPowerUp.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.IN_SERVICE_TIME, FInServiceTime.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.POWER_DOWN_TIME, FPowerDownTime.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.BATTERY_LIFE_REMAINING, FBatteryLifeRemaining.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.FIRMWARE_BUILD, FFirmwareBuild.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.CE_VERSION, FCEVersion.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.WAN_SIGNAL_STRENGTH, FWANSignalStrength.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.HAN_SIGNAL_STRENGTH, FHANSignalStrength.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.LOAD_PROFILE_NUMBER_OF_DAYS, FLoadProfileDays.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, FInstProfileDays.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.SYSTEM_RATING, FSystemRating.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.UN, FUn.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.IB, FIb.Value);
            Mapping.SetValue(pRecord, EDGroupHardwareAMI.IMAX, FImax.Value);
        }

        #region Public Properties
        /// <summary>
        /// Each property returns the item object, so changes made through it are what
        /// DoWriteDataRecord later reads from Value.
        /// </summary>
        public IEPMUItem<string> SignOn { get { return FSignOn; } }
        public IEPMUItem<string> ModelCode { get { return FModelCode; } }
        public IEPMUItem<string> PCBIdentifier { get { return FPCBIdentifier; } }
        /// <summary>
        /// uint and ushort are the C# aliases for UInt32 and UInt16, so these property types match
        /// the fields above exactly.
        /// </summary>
        public IEPMUItem<uint> TimeSinceLastPowerUp { get { return FTimeSinceLastPowerUp; } }
        public IEPMUItem<uint> InServiceTime { get { return FInServiceTime; } }
        public IEPMUItem<uint> PowerDownTime { get { return FPowerDownTime; } }
        public IEPMUItem<uint> BatteryLifeRemaining { get { return FBatteryLifeRemaining; } }
        public IEPMUItem<string> FirmwareBuild { get { return FFirmwareBuild; } }
        public IEPMUItem<string> CEVersion { get { return FCEVersion; } }
        public IEPMUItem<byte> WANSignalStrength { get { return FWANSignalStrength; } }
        public IEPMUItem<byte> HANSignalStrength { get { return FHANSignalStrength; } }
        public IEPMUItem<ushort> LoadProfileDays { get { return FLoadProfileDays; } }
        public IEPMUItem<ushort> InstProfileDays { get { return FInstProfileDays; } }
        public IEPMUItem<uint> SystemRating { get { return FSystemRating; } }
        public IEPMUItem<ushort> Un { get { return FUn; } }
        public IEPMUItem<ushort> Ib { get { return FIb; } }
        public IEPMUItem<ushort> Imax { get { return FImax; } }
        #endregion
    }
    #endregion

    /// <summary>
    /// Table definition for GroupHardwareAMI. ECGroupHardwareAMI reads and writes through these
    /// same constants, so each column name lives in one place.
    /// </summary>
    internal class EDGroupHardwareAMI : EDGroupBase
    {
        /// <summary>
        /// The same constant is passed to the ECGroupHardwareAMI base constructor, which ties the
        /// group to this table.
        /// </summary>
        internal const string TABLE_NAME = "GroupHardwareAMI";
        /// <summary>
        /// Both record overrides use these names, so renaming one constant renames the column for
        /// reads and writes together.
        /// </summary>
        internal const string SIGN_ON = "SignOn";
        internal const string MODEL_CODE = "ModelCode";
        internal const string PCB_ID = "PCBID";
        internal const string TIME_SINCE_LAST_POWER_UP = "TimeSinceLastPowerUp";
        internal const string IN_SERVICE_TIME = "InServiceTime";
        internal const string POWER_DOWN_TIME = "PowerDownTime";
        internal const string BATTERY_LIFE_REMAINING = "BatteryLifeRemaining";
        internal const string FIRMWARE_BUILD = "FirmwareBuild";
        internal const string CE_VERSION = "CEVersion";
        /// <summary>
        /// The A1120 group refers to these two column names by literal strings of the same text.
        /// </summary>
        internal const string WAN_SIGNAL_STRENGTH = "WANSignalStrength";
        internal const string HAN_SIGNAL_STRENGTH = "HANSignalStrength";
        internal const string LOAD_PROFILE_NUMBER_OF_DAYS = "LoadProfileNumberofDays";
        internal const string INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS = "InstrumentationProfileNumberofDays";
        /// <summary>
        /// These are the columns for the four optional items; they appear in the column list like
        /// the others.
        /// </summary>
        internal const string SYSTEM_RATING = "SystemRating";
        internal const string UN = "Un";
        internal const string IB = "Ib";
        internal const string IMAX = "Imax";

        // Legacy columns
        internal const string LP_CHANNEL_CONFIG = "LPChannelConfig";
        internal const string DEMAND_PERIOD = "DemandPeriod";

        /// <summary>
        /// Builds the seventeen columns in the same order the group reads and writes them. Strings
        /// become Varchar columns: width 10 for SignOn, 16 for ModelCode and PCBID, and 12 for
        /// FirmwareBuild and CEVersion. Every numeric item, whether byte, UInt16 or UInt32 in the
        /// group, becomes a UInt column.
        /// </summary>
        public EDGroupHardwareAMI()
            : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn[]
                {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SIGN_ON, ENDBDataType.Varchar, 10, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, MODEL_CODE, ENDBDataType.Varchar, 16, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PCB_ID, ENDBDataType.Varchar, 16, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, TIME_SINCE_LAST_POWER_UP, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, IN_SERVICE_TIME, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_DOWN_TIME, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, BATTERY_LIFE_REMAINING, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, FIRMWARE_BUILD, ENDBDataType.Varchar, 12, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, CE_VERSION, ENDBDataType.Varchar, 12, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, WAN_SIGNAL_STRENGTH, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HAN_SIGNAL_STRENGTH, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_PROFILE_NUMBER_OF_DAYS, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PROFILE_NUMBER_OF_DAYS, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, SYSTEM_RATING, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, UN, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, IB, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, IMAX, ENDBDataType.UInt, false, false)
                })
        {
        }
    }
}
