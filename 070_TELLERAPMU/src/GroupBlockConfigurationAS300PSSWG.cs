/*
 * Configures block tariffs for one energy type: a start time, period, period scalar and period
 * unit, plus a list of threshold sets for eight numbered TOU entries and one more entry, all
 * registered as items of one group. InitFields creates the threshold list and registers it as sub
 * data, and InitialiseDataItems then fills that list and the group's item list. DoSubGet loads
 * thresholds for the page and energy type. DoReadDataRecord and DoWriteDataRecord move three of
 * the single values to and from a table whose columns EDGroupBlockConfigurationSSWGBase defines. A
 * change handler on the start date-time keeps its item's dirty flag in step with edits made inside
 * the object.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class ECGroupBlockConfigurationAS300PSSWG
        : ECPMUGroup
    {
        #region Private Properties

        private IEPMUItem<IEDLMSDateTime> FBlockStartTimeItem;
        private IEPMUItem<UInt32> FBlockPeriodItem;
        private IEPMUItem<Byte> FBlockPeriodScalarItem;
        private IEPMUItem<Byte> FBlockPeriodUnitItem;
        private IETOUBlockThresholdsSSWGList FTOUBlockThresholdsList;

        /// <summary>
        /// Its DLMS data string is the fallback when a record has no start time. It is built by
        /// NewDLMSDateTime alone, not by GetDefaultDLMSDateTime.
        /// </summary>
        private readonly IEDLMSDateTime FDefaultDateTime = EGCommsCommon.NewDLMSDateTime();

        private const UInt32 DEF_PERIOD = 1;
        private const Byte DEF_PERIOD_SCALAR = 0;
        private const Byte DEF_PERIOD_UNIT = 2; // Days
        /// <summary>
        /// Fixed count of TOU entries that get threshold sets, independent of meter type.
        /// </summary>
        private const int MAX_TOU_NUMBER = 8;

        #endregion

        #region Abstract Protected Properties

        protected abstract ENPMUItemType StartTimeItemType { get; }
        protected abstract ENPMUItemType PeriodItemType { get; }
        protected abstract ENPMUItemType PeriodScalarItemType { get; }
        protected abstract ENPMUItemType PeriodUnitItemType { get; }

        protected abstract ENPMUItemType ThresholdScalarItemType { get; }
        protected abstract ENPMUItemType ThresholdUnitItemType { get; }
        protected abstract ENPMUItemType ThresholdValueItemType { get; }

        /// <summary>
        /// Passed into every item and every threshold set, so each is created for this energy type.
        /// </summary>
        public abstract int EnergyType { get; }

        #endregion

        #region Constructors

        protected ECGroupBlockConfigurationAS300PSSWG(TELLERA.AppFwk.IEDBConnection pDB, string pTableName,
            IEPage pPage)
            : base(pDB, pTableName, pPage) { }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns a new date-time at midnight on 1 January of the year read from the local clock.
        /// </summary>
        private IEDLMSDateTime GetDefaultDLMSDateTime()
        {
            IEDLMSDateTime Value = EGCommsCommon.NewDLMSDateTime();

            //Midnight
            Value.Time.Hour = 00;
            Value.Time.Minute = 00;
            Value.Time.Second = 00;
            Value.Time.Hundredths = 00;

            //1st of January of the current year
            Value.Date.Year = (ushort)DateTime.Now.Year;
            Value.Date.Month = 1;
            Value.Date.DayOfMonth = 1;

            return Value;
        }

        protected override void InitFields()
        {
            // Base fields are set up first. The threshold list is then created and registered so
            // it is handled as sub data of this group.
            base.InitFields();
            FTOUBlockThresholdsList = new ECTOUBlockThresholdsSSWGList(this.DB);
            this.RegisterSubData(FTOUBlockThresholdsList);
        }

        protected override void InitialiseDataItems()
        {
            IEDLMSDateTime DefaultStartTime = GetDefaultDLMSDateTime();
            // Hooked before the item wraps it, so edits to its inner fields, which skip the item
            // setter, still mark the item dirty.
            DefaultStartTime.OnChanged += new EventHandler(StartDateTimeItem_OnChanged);
            FBlockStartTimeItem = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(StartTimeItemType, EnergyType, DefaultStartTime);
            FBlockPeriodItem = EGScheme.Factory.NewDataItem<UInt32>(PeriodItemType, EnergyType, DEF_PERIOD);
            FBlockPeriodScalarItem = EGScheme.Factory.NewDataItem<Byte>(PeriodScalarItemType, EnergyType, DEF_PERIOD_SCALAR);
            FBlockPeriodUnitItem = EGScheme.Factory.NewDataItem<Byte>(PeriodUnitItemType, EnergyType, DEF_PERIOD_UNIT);

            DataItems.Add(FBlockStartTimeItem);
            DataItems.Add(FBlockPeriodItem);
            DataItems.Add(FBlockPeriodScalarItem);
            DataItems.Add(FBlockPeriodUnitItem);

            // Cleared first so that a repeated call does not leave threshold sets from an earlier
            // call in the list. This relies on the list having been built in InitFields.
            FTOUBlockThresholdsList.Clear();
            IETOUBlockThresholdsSSWG BlockThreshold;
            // Entries 0 to 7 get identifiers 11 to 18; for example, i = 3 gives 14.
            for (int i = 0; i < MAX_TOU_NUMBER; i++)//deliberate compiled in number of TOUs (not from meter type)
            {
                BlockThreshold = new ECTOUBlockThresholdsSSWG(this.DB, this, ThresholdScalarItemType, ThresholdUnitItemType, ThresholdValueItemType, EnergyType, i + 11);
                FTOUBlockThresholdsList.Add(BlockThreshold);
                // Each set adds its first threshold item and then every item in ThresholdItems, so
                // the group carries every threshold as its own data item.
                DataItems.Add(BlockThreshold.FirstThresholdItem);
                foreach (IEBlockThreshold Threshold in BlockThreshold.ThresholdItems)
                {
                    DataItems.Add(Threshold.ThresholdItem);
                }
            }
            // One more set, with identifier 192, follows the loop, giving nine sets in all.
            BlockThreshold = new ECTOUBlockThresholdsSSWG(this.DB, this, ThresholdScalarItemType, ThresholdUnitItemType, ThresholdValueItemType, EnergyType, 192);
            FTOUBlockThresholdsList.Add(BlockThreshold);
            DataItems.Add(BlockThreshold.FirstThresholdItem);
            foreach (IEBlockThreshold Threshold in BlockThreshold.ThresholdItems)
            {
                DataItems.Add(Threshold.ThresholdItem);
            }
        }

        protected override void DoSubGet()
        {
            // Loads the threshold sets stored for this page and this energy type.
            FTOUBlockThresholdsList.GetForEnergyType(this.Page.ID, EnergyType);
        }

        /// <summary>
        /// The start time is tested here too; edits inside the date-time mark its item dirty
        /// through StartDateTimeItem_OnChanged calling SetDirty.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty()
                || FBlockStartTimeItem.IsDirty
                || FBlockPeriodItem.IsDirty
                || FBlockPeriodScalarItem.IsDirty
                || FBlockPeriodUnitItem.IsDirty;
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            IEDLMSDateTime Value = EGCommsCommon.NewDLMSDateTime();
            // The start time is kept as its DLMS string. When the column yields nothing,
            // FDefaultDateTime's string is used.
            Value.DLMSData = Mapping.GetValue<string>(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_START_TIME, FDefaultDateTime.DLMSData);
            // Attached again because Load makes this new object back the item, replacing the one
            // wired in InitialiseDataItems.
            Value.OnChanged += new EventHandler(StartDateTimeItem_OnChanged);
            FBlockStartTimeItem.Load(Value);
            FBlockPeriodItem.Load(Mapping.GetValue<UInt32>(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD, DEF_PERIOD));
            FBlockPeriodUnitItem.Load(Mapping.GetValue<Byte>(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD_UNIT, DEF_PERIOD_UNIT));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes the columns that DoReadDataRecord reads, with the start time as its DLMS
            // string.
            Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_START_TIME, FBlockStartTimeItem.Value.DLMSData);
            Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD, FBlockPeriodItem.Value);
            Mapping.SetValue(pRecord, EDGroupBlockConfigurationSSWGBase.BLOCK_PERIOD_UNIT, FBlockPeriodUnitItem.Value);
        }

        #endregion

        #region Public Properties

        public IEDLMSDateTime BlockStartTime
        {
            get { return FBlockStartTimeItem.Value; }
            // The handler is subscribed to the value read back from the item after assignment, so
            // in-place edits to the new date-time mark the item dirty.
            set
            {
                FBlockStartTimeItem.Value = value;
                FBlockStartTimeItem.Value.OnChanged += new EventHandler(StartDateTimeItem_OnChanged);
            }
        }

        public UInt32 BlockPeriod
        {
            get { return FBlockPeriodItem.Value; }
            set { FBlockPeriodItem.Value = value; }
        }

        public Byte BlockPeriodUnit
        {
            get { return FBlockPeriodUnitItem.Value; }
            set { FBlockPeriodUnitItem.Value = value; }
        }

        public IEPMUItem<IEDLMSDateTime> BlockStartTimeItem { get { return FBlockStartTimeItem; } }
        public IEPMUItem<UInt32> BlockPeriodItem { get { return FBlockPeriodItem; } }
        public IEPMUItem<Byte> BlockPeriodScalarItem { get { return FBlockPeriodScalarItem; } }
        public IEPMUItem<Byte> BlockPeriodUnitItem { get { return FBlockPeriodUnitItem; } }
        public IETOUBlockThresholdsSSWGList BlockThresholds { get { return FTOUBlockThresholdsList; } }

        #endregion

        #region Private Methods

        private void StartDateTimeItem_OnChanged(object sender, EventArgs e)
        {
            FBlockStartTimeItem.SetDirty();
        }

        #endregion
    }

    /// <summary>
    /// Column layout shared by block configuration tables; subclasses supply the table name, schema
    /// version and state. The constants are the column names used by both block configuration
    /// groups in this document.
    /// </summary>
    public abstract class EDGroupBlockConfigurationSSWGBase : EDGroupBase
    {
        internal const string BLOCK_START_TIME = "BlockStartTime";
        internal const string BLOCK_PERIOD = "BlockPeriod";
        internal const string BLOCK_PERIOD_UNIT = "BlockPeriodUnit";

        /// <summary>
        /// The start time goes in a 24-character varchar holding its DLMS string; period and unit
        /// are unsigned integer columns.
        /// </summary>
        protected EDGroupBlockConfigurationSSWGBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState,
            EGFwk.Factory.NewDBColumn(pTableName, BLOCK_START_TIME, ENDBDataType.Varchar, 24, false, false),//DateTime, non-optional
            EGFwk.Factory.NewDBColumn(pTableName, BLOCK_PERIOD, ENDBDataType.UInt, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, BLOCK_PERIOD_UNIT, ENDBDataType.UInt, false, false)) { }
    }
}
