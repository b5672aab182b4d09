/*
 * Holds one saved block-tariff setting for a single energy type: a start time, a period, a period
 * unit and a threshold mask. Each of the four values sits in a PMU data item that is created with
 * its own default. ReadDataRecord fills the items from a database row, and WriteDataRecord writes
 * them back along with the page ID of the owning group. GetIsDirty reports a change when any item
 * has changed. The start time is a mutable DLMS date-time object, so a change handler is attached
 * to it on load and on set, and editing its fields marks the item dirty.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECEnergyBlockTariffConfiguration : ECPersisted, IEEnergyBlockTariffConfiguration
    {
        private readonly ECPMUGroup FGroup;
        private readonly IEPMUItem<IEDLMSDateTime> FBlockStartTimeItem;
        private readonly IEPMUItem<uint> FBlockPeriodItem;
        private readonly IEPMUItem<byte> FBlockPeriodUnitItem;
        private readonly IEPMUItem<UInt16> FBlockThresholdMaskItem;
        /// <summary>
        /// The starting value of -1 is replaced in the constructor, and -1 is also the fallback
        /// passed when ReadDataRecord reads the EnergyType column.
        /// </summary>
        private int FEnergyType = -1;

        private const uint DEF_PERIOD = 1;
        private const byte DEF_PERIOD_UNIT = 1;
        private const UInt16 DEF_THRESHOLD_MASK = 0;
        /// <summary>
        /// This is only used as the fallback DLMSData string in ReadDataRecord. It is a fresh
        /// date-time with no fields set here, unlike the value from GetDefaultDLMSDateTime.
        /// </summary>
        private readonly IEDLMSDateTime FDefaultDateTime = EGCommsCommon.NewDLMSDateTime();

        public ECEnergyBlockTariffConfiguration(IEDBConnection pDB, ECPMUGroup pGroup, ENPMUItemType pStartTimeItemType, ENPMUItemType pPeriodItemType,
            ENPMUItemType pPeriodUnitItemType, ENPMUItemType pThresholdMaskItemType, int pEnergyType)
            : base(pDB, "EnergyBlockTariffConfiguration")
        {
            FGroup = pGroup;
            FEnergyType = pEnergyType;
            // The default start time is built once, at construction, so it carries the year
            // current at that moment.
            FBlockStartTimeItem = EGScheme.Factory.NewDataItem<IEDLMSDateTime>(pStartTimeItemType, pEnergyType, GetDefaultDLMSDateTime());
            FBlockPeriodItem = EGScheme.Factory.NewDataItem<uint>(pPeriodItemType, pEnergyType, DEF_PERIOD);
            FBlockPeriodUnitItem = EGScheme.Factory.NewDataItem<byte>(pPeriodUnitItemType, pEnergyType, DEF_PERIOD_UNIT);
            FBlockThresholdMaskItem = EGScheme.Factory.NewDataItem<UInt16>(pThresholdMaskItemType, pEnergyType, DEF_THRESHOLD_MASK);
        }

        /// <summary>
        /// Builds midnight on the first of January of the local clock's current year. For a clock
        /// year Y, the fields become Y, month 1, day 1, and 00:00:00.00.
        /// </summary>
        private IEDLMSDateTime GetDefaultDLMSDateTime()
        {
            IEDLMSDateTime lResult = EGCommsCommon.NewDLMSDateTime();
            lResult.Time.Hour = 0;
            lResult.Time.Minute = 0;
            lResult.Time.Second = 0;
            lResult.Time.Hundredths = 0;

            lResult.Date.Year = (ushort)DateTime.Now.Year;
            lResult.Date.Month = 1;
            lResult.Date.DayOfMonth = 1;

            return lResult;
        }

        /// <summary>
        /// The record is dirty when the base record is dirty or when any of the four value items
        /// is.
        /// </summary>
        protected override bool GetIsDirty()
        {
            return base.GetIsDirty() || FBlockStartTimeItem.IsDirty || FBlockPeriodItem.IsDirty ||
                FBlockPeriodUnitItem.IsDirty || FBlockThresholdMaskItem.IsDirty;
        }
        /// <summary>
        /// A new date-time object is filled from the stored DLMSData string, with
        /// FDefaultDateTime's string as the fallback. The change handler is attached before Load,
        /// so later in-place field edits mark the item dirty.
        /// </summary>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<int>(pRecord, "BlockTariffConfigurationID", -1);
            FEnergyType = Mapping.GetValue<int>(pRecord, "EnergyType", -1);
            IEDLMSDateTime lStartTime = EGCommsCommon.NewDLMSDateTime();
            lStartTime.DLMSData = Mapping.GetValue<string>(pRecord, "BlockStartTime", FDefaultDateTime.DLMSData);
            lStartTime.OnChanged += StartDateTimeItem_OnChanged;
            FBlockStartTimeItem.Load(lStartTime);
            FBlockPeriodItem.Load(Mapping.GetValue<uint>(pRecord, "BlockPeriod", DEF_PERIOD));
            FBlockPeriodUnitItem.Load(Mapping.GetValue<byte>(pRecord, "BlockPeriodUnit", DEF_PERIOD_UNIT));
            FBlockThresholdMaskItem.Load(Mapping.GetValue<UInt16>(pRecord, "BlockThresholdMask", DEF_THRESHOLD_MASK));
        }
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "BlockTariffConfigurationID", ID);
            // The page ID comes from the group's page and is not held here, so FGroup.Page must be
            // set before writing.
            Mapping.SetValue(pRecord, "PageID", FGroup.Page.ID);
            Mapping.SetValue(pRecord, "EnergyType", FEnergyType);
            // The start time is stored in its DLMSData string form, which the table keeps in a
            // 24-character Varchar column.
            Mapping.SetValue(pRecord, "BlockStartTime", FBlockStartTimeItem.Value.DLMSData);
            Mapping.SetValue(pRecord, "BlockPeriod", FBlockPeriodItem.Value);
            Mapping.SetValue(pRecord, "BlockPeriodUnit", FBlockPeriodUnitItem.Value);
            Mapping.SetValue(pRecord, "BlockThresholdMask", FBlockThresholdMaskItem.Value);
        }

        /// <summary>
        /// Passes null to each item's LoadFromObject. The value that results is decided by the
        /// item.
        /// </summary>
        public void Clear()
        {
            FBlockStartTimeItem.LoadFromObject(null);
            FBlockPeriodItem.LoadFromObject(null);
            FBlockPeriodUnitItem.LoadFromObject(null);
            FBlockThresholdMaskItem.LoadFromObject(null);
        }

        public IEPMUItem<IEDLMSDateTime> BlockStartTimeItem
        {
            get { return FBlockStartTimeItem; }
        }
        public IEPMUItem<uint> BlockPeriodItem
        {
            get { return FBlockPeriodItem; }
        }
        public IEPMUItem<byte> BlockPeriodUnitItem
        {
            get { return FBlockPeriodUnitItem; }
        }
        public IEPMUItem<UInt16> BlockThresholdMaskItem
        {
            get { return FBlockThresholdMaskItem; }
        }

        public int EnergyType { get { return FEnergyType; } }

        public IEDLMSDateTime BlockStartTime
        {
            get { return FBlockStartTimeItem.Value; }
            set
            {
                FBlockStartTimeItem.Value = value;
                // The handler is subscribed to the newly assigned object so that edits to its
                // fields, which bypass this setter, still mark the item dirty.
                FBlockStartTimeItem.Value.OnChanged += StartDateTimeItem_OnChanged;
            }
        }
        public uint BlockPeriod
        {
            get { return FBlockPeriodItem.Value; }
            set { FBlockPeriodItem.Value = value; }
        }
        public byte BlockPeriodUnit
        {
            get { return FBlockPeriodUnitItem.Value; }
            set { FBlockPeriodUnitItem.Value = value; }
        }
        public UInt16 BlockThresholdMask
        {
            get { return FBlockThresholdMaskItem.Value; }
            set { FBlockThresholdMaskItem.Value = value; }
        }

        void StartDateTimeItem_OnChanged(object sender, EventArgs e)
        {
            // Field changes inside the date-time object do not go through the item's Value setter,
            // so the item is marked dirty explicitly here.
            FBlockStartTimeItem.SetDirty();
        }
    }
}
