/*
 * Represents one indexed switching time of a prepayment tariff: a time of day split into hour and
 * minute items, plus day-of-week, active-rate and active-MD bit masks. The constructor creates the
 * items, and the owning group registers them and sets Season from its season counts. In storage
 * the time is a single Minutes column holding minutes since midnight, which is split on read and
 * recombined on write. The bool-array properties expose each mask with one bit per element.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.TS;
using TELLERA.Base.Error;

namespace TELLERA.PMU
{
    class ECPPMSwitchingTime : ECPersisted, IEPPMSwitchingTime
    {
        #region Constants
        const uint DEF_HOURS = 0;
        const uint DEF_MINUTES = 0;
        const byte DEF_DAYS = 0;
        const byte DEF_ACTIVE_RATES = 0;
        const byte DEF_ACTIVE_MDS = 0;
        const byte DEF_SEASON_NUMBER = 0;
        #endregion

        #region Fields
        /// <summary>
        /// The owning group, read only for its page ID when a record is written.
        /// </summary>
        private ECGroupPPMTariffBase FGroup;
        private int FIndex;
        /// <summary>
        /// The season number is kept outside the data items; it starts at 0 and is set either from
        /// storage or by the list's ParseSeasonCounts.
        /// </summary>
        private byte FSeason;

        private IEPMUItem<uint> FHoursItem;
        private IEPMUItem<uint> FMinutesItem;
        private IEPMUItem<byte> FDaysItem;
        private IEPMUItem<byte> FActiveRatesItem;
        private IEPMUItem<byte> FActiveMDsItem;
        #endregion

        #region Constructors
        public ECPPMSwitchingTime(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pHoursItemType, ENPMUItemType pMinutesItemType,
            ENPMUItemType pDaysItemType, ENPMUItemType pActiveRatesItemType, ENPMUItemType pActiveMDsItemType)
        {

            FGroup = pGroup;
            FIndex = pIndex;
            FHoursItem = EGScheme.Factory.NewDataItem<uint>(pHoursItemType, pIndex, DEF_HOURS);
            FMinutesItem = EGScheme.Factory.NewDataItem<uint>(pMinutesItemType, pIndex, DEF_MINUTES);
            FDaysItem = EGScheme.Factory.NewDataItem<byte>(pDaysItemType, pIndex, DEF_DAYS);
            FActiveRatesItem = EGScheme.Factory.NewDataItem<byte>(pActiveRatesItemType, pIndex, DEF_ACTIVE_RATES);
            FActiveMDsItem = EGScheme.Factory.NewDataItem<byte>(pActiveMDsItemType, pIndex, DEF_ACTIVE_MDS);

        }
        #endregion

        #region Methods (alphabetical)
        protected override void DoSubGet() { }
        protected override void DoSubSave() { }
        protected override void DoSubState(IEState pState) { }
        protected override void DoValidate() { }

        protected override IEDataTable GetDataTable()
        {
            return new EDSwitchingTime();
        }

        protected override bool GetIsDirty()
        {
            // The object is dirty if the base object or any of its five items is dirty.
            return base.GetIsDirty() || FHoursItem.IsDirty || FMinutesItem.IsDirty || FDaysItem.IsDirty ||
                FActiveRatesItem.IsDirty || FActiveMDsItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ID = pRecord.GetIntByName("SwitchingTimeID", -1);
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            FSeason = pRecord.GetByteByName("SeasonNumber", DEF_SEASON_NUMBER);
            // Splits total minutes, so 570 gives hours 9 and minutes 30. Both parts are cast to
            // byte, so a total of 15360 or more loses high bits in the hour.
            uint lMinutes = pRecord.GetUInt32ByName("Minutes", DEF_HOURS * 60 + DEF_MINUTES);
            byte lMins = (byte)(lMinutes % 60);
            byte lHours = (byte)(lMinutes / 60);
            FHoursItem.Load(lHours);
            FMinutesItem.Load(lMins);
            FDaysItem.Load(pRecord.GetByteByName("Days", DEF_DAYS));
            // Clamps a stored rate mask above 255 to 255 (for example, 300 loads as 255) so that
            // Convert.ToByte cannot throw.
            uint lTOU = pRecord.GetUInt32ByName("ActiveRates", DEF_ACTIVE_RATES);
            FActiveRatesItem.Load(Convert.ToByte(Math.Min(lTOU, 255)));
            FActiveMDsItem.Load(pRecord.GetByteByName("ActiveMDs", DEF_ACTIVE_MDS));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("SwitchingTimeID", base.ID);
            pRecord.SetValue("PageID", FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            pRecord.SetValue("SeasonNumber", FSeason);
            // Recombines the time, so 9 h 30 min is stored as 570.
            pRecord.SetValue("Minutes", Hours * 60 + Minutes);
            pRecord.SetValue("Days", FDaysItem.Value);
            pRecord.SetValue("ActiveRates", FActiveRatesItem.Value);
            pRecord.SetValue("ActiveMDs", FActiveMDsItem.Value);
        }
        #endregion

        #region Properties
        public byte Season
        {
            // Not loaded from the outstation
            get { return FSeason; }
            set { FSeason = value; }
        }
        
        public uint Hours
        {
            get { return FHoursItem.Value; }
            set { if (Hours != value) { FHoursItem.Value = value; FHoursItem.SetDirty(); } }
        }

        public uint Minutes
        {
            get { return FMinutesItem.Value; }
            set { if (Minutes != value) { FMinutesItem.Value = value; FMinutesItem.SetDirty(); } }
        }

        public bool[] Days
        {
            get 
            {
                // Each day's enum value serves as both its array index and its bit position, so a
                // mask of 5 sets the entries for the days with values 0 and 2. This requires the
                // day values to run from 0 to one less than the member count.
                bool[] lVal = new bool[Enum.GetValues(typeof(ENDaysOfWeek)).Length];
                foreach (ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
                    lVal[(int)lDay] = (FDaysItem.Value & (1 << (int)lDay)) != 0;
                return lVal;
            }
            set 
            {
                // Builds the mask from scratch, so the array must hold an entry for every day
                // value; the item is marked dirty only when the mask changes.
                byte lVal = 0;
                foreach (ENDaysOfWeek lDay in Enum.GetValues(typeof(ENDaysOfWeek)))
                    if (value[(int)lDay])
                        lVal |= (byte)(1 << (int)lDay);
                if (FDaysItem.Value != lVal)
                {
                    FDaysItem.Value = lVal;
                    FDaysItem.SetDirty();
                }
            }
        }

        public bool[] TOUs
        {
            get
            {
                // Bits 0 to 7 of the rate mask map to entries 0 to 7.
                bool[] lVal = new bool[8];
                for (int i = 0; i < 8; i++)
                    lVal[i] = (FActiveRatesItem.Value & (1 << i)) != 0;
                return lVal;
            }
            set
            {
                byte lVal = 0;
                // Entry i sets bit i for every element of the array; entries past index 7 give bit
                // 8 or higher, which the byte cast discards.
                for (int i = 0; i < value.Length; i++)
                    if (value[i])
                        lVal |= (byte)(1 << i);
                if (FActiveRatesItem.Value != lVal)
                {
                    FActiveRatesItem.Value = lVal;
                    FActiveRatesItem.SetDirty();
                }
            }
        }

        public bool[] MDs
        {
            get
            {
                // Exposes only the low four bits of the MD mask.
                bool[] lVal = new bool[4];
                for (int i = 0; i < 4; i++)
                    lVal[i] = (FActiveMDsItem.Value & (1 << i)) != 0;
                return lVal;
            }
            set
            {
                byte lVal = 0;
                // Reads exactly entries 0 to 3, so the array must have at least four elements; any
                // higher bits already in the mask are cleared.
                for (int i = 0; i < 4; i++)
                    if (value[i])
                        lVal |= (byte)(1 << i);
                if (FActiveMDsItem.Value != lVal)
                {
                    FActiveMDsItem.Value = lVal;
                    FActiveMDsItem.SetDirty();
                }
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<uint> HoursItem
        {
            get { return FHoursItem; }
        }

        public IEPMUItem<uint> MinutesItem
        {
            get { return FMinutesItem; }
        }

        public IEPMUItem<byte> DaysItem
        {
            get { return FDaysItem; }
        }

        public IEPMUItem<byte> ActiveRatesItem
        {
            get { return FActiveRatesItem; }
        }

        public IEPMUItem<byte> ActiveMDsItem
        {
            get { return FActiveMDsItem; }
        }
        #endregion
    }
}
