/*
 * Holds the contactor scheme settings in memory and maps them to database rows:
 * ECGroupAutoDisconnect keeps three values and ECGroupLoadLimiting keeps nine, each as a typed
 * item created with a default. Each group creates its items in InitialiseDataItems.
 * DoReadDataRecord fills them from a record, passing the matching DEF_ constant as the fallback,
 * and DoWriteDataRecord copies them back. Both use the column names declared in the group's
 * EDGroup table class. The items are exposed as read-only properties, so the AMI set classes can
 * add the same item objects to their own lists and convert them for display.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    #region Teldavex

    /// <summary>
    /// Auto disconnect settings for one group. Threshold is kept in tenths of an ampere, as
    /// ECSetAutoDisconnectAMI divides it by 10; Duration and AutoArmPeriod are whole seconds.
    /// </summary>
    public class ECGroupAutoDisconnect : ECPMUGroup
    {
        //Threshold
        private IEPMUItem<UInt16> FThreshold;
        /// <summary>
        /// 500 tenths, which the report shows as 50.0 A.
        /// </summary>
        private const UInt16 DEF_THRESHOLD = 500;

        //Duration
        private IEPMUItem<UInt16> FDuration;
        /// <summary>
        /// Ten seconds.
        /// </summary>
        private const UInt16 DEF_DURATION = 10;

        //AutoArmPeriod
        private IEPMUItem<Byte> FAutoArmPeriod;
        /// <summary>
        /// Zero, for which the report prints ELContactor.LockOutDisabled instead of a time.
        /// </summary>
        private const Byte DEF_AUTO_ARM_PERIOD = 0;

        /// <summary>
        /// Registers the single AMI set for this group; that set reaches the settings through the
        /// Threshold, Duration and AutoArmPeriod properties, so it works on this group's own item
        /// objects.
        /// </summary>
        public ECGroupAutoDisconnect(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupAutoDisconnect.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetAutoDisconnectAMI(this));
        }

        /// <summary>
        /// Creates each item with its scheme item type and default and adds it to DataItems. These
        /// fields stay null until this runs, and the read, write and property members all
        /// dereference them.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            FThreshold = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_AutoDisconnect_Scaled_Threshold, DEF_THRESHOLD);
            DataItems.Add(FThreshold);

            FDuration = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_AutoDisconnect_Duration, DEF_DURATION);
            DataItems.Add(FDuration);

            FAutoArmPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_AutoDisconnect_Autoarm_Period, DEF_AUTO_ARM_PERIOD);
            DataItems.Add(FAutoArmPeriod);
        }

        /// <summary>
        /// Loads each item from its column, passing the DEF_ constant as the fallback value for
        /// GetValue.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FThreshold.Load(Mapping.GetValue(pRecord, EDGroupAutoDisconnect.THRESHOLD, DEF_THRESHOLD));
            FDuration.Load(Mapping.GetValue(pRecord, EDGroupAutoDisconnect.DURATION, DEF_DURATION));
            FAutoArmPeriod.Load(Mapping.GetValue(pRecord, EDGroupAutoDisconnect.AUTO_ARM_PERIOD, DEF_AUTO_ARM_PERIOD));
        }

        /// <summary>
        /// Writes the current item values back under the same column names used for reading.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupAutoDisconnect.THRESHOLD, FThreshold.Value);
            Mapping.SetValue(pRecord, EDGroupAutoDisconnect.DURATION, FDuration.Value);
            Mapping.SetValue(pRecord, EDGroupAutoDisconnect.AUTO_ARM_PERIOD, FAutoArmPeriod.Value);
        }

        /// <summary>
        /// Returns the item itself rather than its value, so callers can both read and change the
        /// stored setting through it.
        /// </summary>
        public IEPMUItem<UInt16> Threshold
        {
            get { return FThreshold; }
        }

        public IEPMUItem<UInt16> Duration
        {
            get { return FDuration; }
        }

        public IEPMUItem<Byte> AutoArmPeriod
        {
            get { return FAutoArmPeriod; }
        }
    }

    /// <summary>
    /// Table definition for the auto disconnect settings, registered by
    /// ECContactorPagePlugIn.RegisterDBTables. Its name and column constants are the keys
    /// ECGroupAutoDisconnect uses, and they must match the literals in the plug-in's version 2
    /// upgrade.
    /// </summary>
    internal class EDGroupAutoDisconnect : EDGroupBase
    {
        internal const string TABLE_NAME = "ContactorAutoDisconnect";
        internal const string THRESHOLD = "Threshold";
        internal const string DURATION = "Duration";
        internal const string AUTO_ARM_PERIOD = "AutoArmPeriod";

        /// <summary>
        /// Declares the table as version 1 in the Created state, with three integer columns in the
        /// same order as the group's items.
        /// </summary>
        public EDGroupAutoDisconnect()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, DURATION,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_ARM_PERIOD,
                    ENDBDataType.Integer, false, false)
            })
        {
        }
    }

    /// <summary>
    /// Load limiting settings for one group: an enable flag plus a lower and a higher trip level.
    /// Each level has a threshold, a duration, a contactor open value and an auto-arm period.
    /// </summary>
    public class ECGroupLoadLimiting : ECPMUGroup
    {
        //LoadLimitingEnabled
        private IEPMUItem<Byte> FLoadLimitingEnabled;
        private const Byte DEF_LOAD_LIMITING_ENABLED = 0;

        //LowerLevelTripThreshold
        private IEPMUItem<UInt16> FLowerLevelTripThreshold;
        /// <summary>
        /// Lower level defaults are threshold 1200 and duration 600, against 1500 and 60 for the
        /// higher level. A new group therefore starts with the higher threshold above the lower one
        /// and a shorter higher duration.
        /// </summary>
        private const UInt16 DEF_LOWER_LIMIT_THRESHOLD = 1200;

        //LowerLevelTripDuration
        private IEPMUItem<UInt16> FLowerLevelTripDuration;
        private const UInt16 DEF_LOWER_LIMIT_DURATION = 600;

        //LowerContactorOpen
        private IEPMUItem<Byte> FLowerContactorOpen;
        /// <summary>
        /// The contactor open and auto-arm defaults are 1 at both levels.
        /// </summary>
        private const Byte DEF_LOWER_CONTACTOR_OPEN = 1;

        //LowerAutoArmPeriod
        private IEPMUItem<Byte> FLowerAutoArmPeriod;
        private const Byte DEF_LOWER_AUTO_ARM_PERIOD = 1;

        //HigherLevelTripThreshold
        private IEPMUItem<UInt16> FHigherLevelTripThreshold;
        private const UInt16 DEF_HIGHER_LIMIT_THRESHOLD = 1500;

        //HigherLevelTripDuration
        private IEPMUItem<UInt16> FHigherLevelTripDuration;
        private const UInt16 DEF_HIGHER_LIMIT_DURATION = 60;

        //HigherContactorOpen
        private IEPMUItem<Byte> FHigherContactorOpen;
        private const Byte DEF_HIGHER_CONTACTOR_OPEN = 1;

        //HigherAutoArmPeriod
        private IEPMUItem<Byte> FHigherAutoArmPeriod;
        private const Byte DEF_HIGHER_AUTO_ARM_PERIOD = 1;

        /// <summary>
        /// Registers the single AMI set for this group, which works on the items exposed by the
        /// properties below.
        /// </summary>
        public ECGroupLoadLimiting(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupLoadLimiting.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetLoadLimitingAMI(this));
        }

        /// <summary>
        /// Creates the nine items in a fixed order (enable flag, then the lower level, then the
        /// higher level), each with its scheme item type and DEF_ default, and adds them to
        /// DataItems. The read and write methods and the properties dereference these fields, so
        /// this must run before any of them.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            //LoadLimitingEnabled
            FLoadLimitingEnabled = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Enabled, DEF_LOAD_LIMITING_ENABLED);
            DataItems.Add(FLoadLimitingEnabled);

            //LowerLevelTripThreshold
            FLowerLevelTripThreshold = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Lower_Threshold, DEF_LOWER_LIMIT_THRESHOLD);
            DataItems.Add(FLowerLevelTripThreshold);

            //LowerLevelTripDuration
            FLowerLevelTripDuration = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Lower_Duration, DEF_LOWER_LIMIT_DURATION);
            DataItems.Add(FLowerLevelTripDuration);

            //LowerContactorOpen
            FLowerContactorOpen = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Lower_ContactorOpen, DEF_LOWER_CONTACTOR_OPEN);
            DataItems.Add(FLowerContactorOpen);

            //LowerAutoArmPeriod
            FLowerAutoArmPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Lower_AutoArmPeriod, DEF_LOWER_AUTO_ARM_PERIOD);
            DataItems.Add(FLowerAutoArmPeriod);

            //HigherLevelTripThreshold
            FHigherLevelTripThreshold = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Higher_Threshold, DEF_HIGHER_LIMIT_THRESHOLD);
            DataItems.Add(FHigherLevelTripThreshold);

            //HigherLevelTripDuration
            FHigherLevelTripDuration = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Higher_Duration, DEF_HIGHER_LIMIT_DURATION);
            DataItems.Add(FHigherLevelTripDuration);

            //HigherContactorOpen
            FHigherContactorOpen = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Higher_ContactorOpen, DEF_HIGHER_CONTACTOR_OPEN);
            DataItems.Add(FHigherContactorOpen);

            //HigherAutoArmPeriod
            FHigherAutoArmPeriod = EGScheme.Factory.NewDataItem(ENPMUItemType.Scheme_Contactor_LoadLimiting_Higher_AutoArmPeriod, DEF_HIGHER_AUTO_ARM_PERIOD);
            DataItems.Add(FHigherAutoArmPeriod);
        }

        /// <summary>
        /// Loads each of the nine items from its column, with the matching DEF_ constant as the
        /// GetValue fallback. A new setting needs a line here and in InitialiseDataItems,
        /// DoWriteDataRecord, the table column list and the schema upgrade.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            //LoadLimitingEnabled
            FLoadLimitingEnabled.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.LOAD_LIMITING_ENABLED, DEF_LOAD_LIMITING_ENABLED));

            //LowerLevelTripThreshold
            FLowerLevelTripThreshold.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.LOWER_LEVEL_TRIP_THRESHOLD, DEF_LOWER_LIMIT_THRESHOLD));

            //LowerLevelTripDuration
            FLowerLevelTripDuration.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.LOWER_LEVEL_TRIP_DURATION, DEF_LOWER_LIMIT_DURATION));

            //LowerContactorOpen
            FLowerContactorOpen.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.LOWER_CONTACTOR_OPEN, DEF_LOWER_CONTACTOR_OPEN));

            //LowerAutoArmPeriod
            FLowerAutoArmPeriod.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.LOWER_AUTO_ARM_PERIOD, DEF_LOWER_AUTO_ARM_PERIOD));

            //HigherLevelTripThreshold
            FHigherLevelTripThreshold.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.HIGHER_LEVEL_TRIP_THRESHOLD, DEF_HIGHER_LIMIT_THRESHOLD));
            //HigherLevelTripDuration
            FHigherLevelTripDuration.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.HIGHER_LEVEL_TRIP_DURATION, DEF_HIGHER_LIMIT_DURATION));

            //HigherContactorOpen
            FHigherContactorOpen.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.HIGHER_CONTACTOR_OPEN, DEF_HIGHER_CONTACTOR_OPEN));

            //HigherAutoArmPeriod
            FHigherAutoArmPeriod.Load(Mapping.GetValue(pRecord, EDGroupLoadLimiting.HIGHER_AUTO_ARM_PERIOD, DEF_HIGHER_AUTO_ARM_PERIOD));
        }

        /// <summary>
        /// Writes all nine values back under the same column names used for reading.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            //LoadLimitingEnabled
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.LOAD_LIMITING_ENABLED, FLoadLimitingEnabled.Value);

            //LowerLevelTripThreshold
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.LOWER_LEVEL_TRIP_THRESHOLD, FLowerLevelTripThreshold.Value);

            //LowerLevelTripDuration
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.LOWER_LEVEL_TRIP_DURATION, FLowerLevelTripDuration.Value);

            //LowerContactorOpen
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.LOWER_CONTACTOR_OPEN, FLowerContactorOpen.Value);

            //LowerAutoArmPeriod
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.LOWER_AUTO_ARM_PERIOD, FLowerAutoArmPeriod.Value);

            //HigherLevelTripThreshold
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.HIGHER_LEVEL_TRIP_THRESHOLD, FHigherLevelTripThreshold.Value);

            //HigherLevelTripDuration
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.HIGHER_LEVEL_TRIP_DURATION, FHigherLevelTripDuration.Value);

            //HigherContactorOpen
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.HIGHER_CONTACTOR_OPEN, FHigherContactorOpen.Value);

            //HigherAutoArmPeriod
            Mapping.SetValue(pRecord, EDGroupLoadLimiting.HIGHER_AUTO_ARM_PERIOD, FHigherAutoArmPeriod.Value);
        }

        /// <summary>
        /// Each property returns the item object, not its value, so the set and page code can read
        /// and change the setting through it.
        /// </summary>
        public IEPMUItem<Byte> LoadLimitingEnabled
        {
            get { return FLoadLimitingEnabled; }
        }

        public IEPMUItem<UInt16> LowerLevelTripThreshold
        {
            get { return FLowerLevelTripThreshold; }
        }

        public IEPMUItem<UInt16> LowerLevelTripDuration
        {
            get { return FLowerLevelTripDuration; }
        }

        public IEPMUItem<Byte> LowerContactorOpen
        {
            get { return FLowerContactorOpen; }
        }

        public IEPMUItem<Byte> LowerAutoArmPeriod
        {
            get { return FLowerAutoArmPeriod; }
        }

        public IEPMUItem<UInt16> HigherLevelTripThreshold
        {
            get { return FHigherLevelTripThreshold; }
        }

        public IEPMUItem<UInt16> HigherLevelTripDuration
        {
            get { return FHigherLevelTripDuration; }
        }

        public IEPMUItem<Byte> HigherContactorOpen
        {
            get { return FHigherContactorOpen; }
        }

        public IEPMUItem<Byte> HigherAutoArmPeriod
        {
            get { return FHigherAutoArmPeriod; }
        }
    }

    /// <summary>
    /// Table definition for the load limiting settings, registered by
    /// ECContactorPagePlugIn.RegisterDBTables; its constants are the column names used by
    /// ECGroupLoadLimiting.
    /// </summary>
    internal class EDGroupLoadLimiting : EDGroupBase
    {
        internal const string TABLE_NAME = "LoadLimiting";
        internal const string LOAD_LIMITING_ENABLED = "LoadLimitingEnabled";
        internal const string LOWER_LEVEL_TRIP_THRESHOLD = "LowerLevelTripThreshold";
        internal const string LOWER_LEVEL_TRIP_DURATION = "LowerLevelTripDuration";
        internal const string LOWER_CONTACTOR_OPEN = "LowerContactorOpen";
        internal const string LOWER_AUTO_ARM_PERIOD = "LowerAutoArmPeriod";
        internal const string HIGHER_LEVEL_TRIP_THRESHOLD = "HigherLevelTripThreshold";
        internal const string HIGHER_LEVEL_TRIP_DURATION = "HigherLevelTripDuration";
        internal const string HIGHER_CONTACTOR_OPEN = "HigherContactorOpen";
        internal const string HIGHER_AUTO_ARM_PERIOD = "HigherAutoArmPeriod";
        internal const string LOCK_OUT_TIME = "LockOutTime";

        /// <summary>
        /// Declares version 1 in the Created state with nine integer columns. Apart from GroupID,
        /// PageID and IsIncluded, these are the settings columns the version 2 upgrade leaves in
        /// LoadLimiting: five from step 1 without LockOutTime, plus the four added.
        /// </summary>
        public EDGroupLoadLimiting()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOAD_LIMITING_ENABLED,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOWER_LEVEL_TRIP_THRESHOLD,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOWER_LEVEL_TRIP_DURATION,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOWER_CONTACTOR_OPEN,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, LOWER_AUTO_ARM_PERIOD,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HIGHER_LEVEL_TRIP_THRESHOLD,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HIGHER_LEVEL_TRIP_DURATION,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HIGHER_CONTACTOR_OPEN,
                    ENDBDataType.Integer, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, HIGHER_AUTO_ARM_PERIOD,
                    ENDBDataType.Integer, false, false)
            })
        {
        }
    }

    #endregion
}
