/*
 * Holds one tariff changeover date of a page: the day, month and season number for one set, each
 * kept in a scheme data item built from the item types given to the constructor. The persistence
 * base uses ReadDataRecord to load a row into the items and WriteDataRecord to store them back,
 * taking the page ID from the owning group. Day and Season are kept as plain numbers, while Month
 * is stored as a two-digit BCD byte and converted in its accessors. The setters reject
 * out-of-range values and write to an item only when the value changes.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECPPMChangeoverDate : ECPersisted, IEPPMChangeoverDate
    {
        /// <summary>
        /// Owning group, used only to supply the page ID when the record is written.
        /// </summary>
        private readonly ECGroupPPMTariffBase FGroup;

        /// <summary>
        /// Set number within the page; the constructor sets it, and a read replaces it from the
        /// SetNumber column, with -1 as the fallback passed to the mapping.
        /// </summary>
        private int FIndex;

        private readonly IEPMUItem<UInt32> FDayItem;

        private readonly IEPMUItem<Byte> FMonthItem;

        private readonly IEPMUItem<Byte> FSeasonItem;

        // Defines that default day number of occurrence of change of tariffs.
        private const UInt32 DEF_DAY = 0;

        // Defines that default month number of occurrence of change of tariffs.
        private const Byte DEF_MONTH = 0;

        // Defines that default number of assigned season.
        private const Byte DEF_SEASON_NUMBER = 0;

        // Upper bound (exclusive) of the day value.
        private const int MAX_DAY_VALUE = 31;

        // Upper bound (exclusive) of the month value.
        private const int MAX_MONTH_VALUE = 12;

        // Count of seasons.
        private const int MAX_SEASON_COUNT = 8;

        // Number of bits in a BCD digit.
        private const int BCD_HALF_BITS_COUNT = 4;

        // Mask of the low BCD digit.
        private const int BCD_BITS_MASK = 0x0F;

        // Base of a BCD digit.
        private const int BCD_BASE = 10;

        public ECPPMChangeoverDate(IEDBConnection pDB, ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType, ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType)
            : base(pDB, EDPPMChangeoverDate.TABLE_NAME)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FDayItem = EGScheme.Factory.NewDataItem<UInt32>(pDayItemType, pIndex, DEF_DAY);
            FMonthItem = EGScheme.Factory.NewDataItem<Byte>(pMonthItemType, pIndex, DEF_MONTH);
            FSeasonItem = EGScheme.Factory.NewDataItem<Byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
        }

        protected override bool GetIsDirty()
        {
            // The record counts as dirty when the base or any of the three items is dirty, so
            // edits made only through the items are still saved.
            return base.GetIsDirty() || FDayItem.IsDirty || FMonthItem.IsDirty || FSeasonItem.IsDirty;
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            ID = Mapping.GetValue<Int32>(pRecord, EDPPMChangeoverDate.CHANGEOVER_DATE_ID, -1);
            // Index is reloaded from the row, and ECPPMChangeoverDateList matches rows to items by
            // this same SetNumber value.
            FIndex = Mapping.GetValue<Int32>(pRecord, EDPPMChangeoverDate.SET_NUMBER, -1);
            FDayItem.Load(Mapping.GetValue<UInt32>(pRecord, EDPPMChangeoverDate.CHANGEOVER_DAY, DEF_DAY));
            FMonthItem.Load(Mapping.GetValue<Byte>(pRecord, EDPPMChangeoverDate.CHANGEOVER_MONTH, DEF_MONTH));
            FSeasonItem.Load(Mapping.GetValue<Byte>(pRecord, EDPPMChangeoverDate.SEASON_NUMBER, DEF_SEASON_NUMBER));
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.CHANGEOVER_DATE_ID, ID);
            // PageID is read from the group at write time, so the row follows the group's current
            // page.
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.PAGE_ID, FGroup.Page.ID);
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.SET_NUMBER, FIndex);
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.CHANGEOVER_DAY, FDayItem.Value);
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.CHANGEOVER_MONTH, FMonthItem.Value);
            Mapping.SetValue(pRecord, EDPPMChangeoverDate.SEASON_NUMBER, FSeasonItem.Value);
        }

        #region IEPPMChangeoverDate Members

        public Byte Day
        {
            get
            {
                // Day is stored as a UInt32, and Convert.ToByte throws OverflowException if a
                // loaded value is above 255.
                return Convert.ToByte(FDayItem.Value);
            }
            set
            {
                // Accepts 0 to 30; 31 itself is rejected.
                if (value >= MAX_DAY_VALUE)
                {
                    throw EGFwk.Factory.NewException(ELTariff.InvalidDayValueError);
                }

                // Assigns only when the value differs, so setting the current value leaves the
                // item untouched.
                if (Day != value)
                {
                    FDayItem.Value = value;
                }
            }
        }

        public Byte Month
        {
            get
            {
                // Decodes BCD: a stored 0x11 (17) gives 1 * 10 + 1 = 11.
                return (Byte)((FMonthItem.Value >> BCD_HALF_BITS_COUNT) * BCD_BASE + (FMonthItem.Value & BCD_BITS_MASK));
            }
            set
            {
                // Accepts 0 to 11, compared as a plain number before encoding.
                if (value >= MAX_MONTH_VALUE)
                {
                    throw EGFwk.Factory.NewException(ELTariff.InvalidMonthValueError);
                }

                if (Month != value)
                {
                    // Encodes BCD: 11 gives (1 << 4) + 1 = 0x11, because division binds tighter
                    // than the shift.
                    FMonthItem.Value = (Byte)((value / BCD_BASE << BCD_HALF_BITS_COUNT) 
                        + value % BCD_BASE);
                }
            }
        }

        public Byte Season
        {
            get
            {
                return FSeasonItem.Value;
            }
            set
            {
                // Accepts 0 to 7; the error message is formatted with the count 8.
                if (value >= MAX_SEASON_COUNT)
                {
                    throw EGFwk.Factory.NewException(String.Format(ELTariff.InvalidSeasonValueError, MAX_SEASON_COUNT));
                }

                if (Season != value)
                {
                    FSeasonItem.Value = value;
                }
            }
        }

        public Int32 Index
        {
            get
            {
                return FIndex;
            }
        }

        /// <summary>
        /// Exposes the raw item, so writes made through it skip the range checks, and a month
        /// written through MonthItem must already be BCD.
        /// </summary>
        public IEPMUItem<UInt32> DayItem
        {

            get { return FDayItem; }
        }

        public IEPMUItem<Byte> MonthItem
        {
            get { return FMonthItem; }
        }

        public IEPMUItem<Byte> SeasonItem
        {
            get { return FSeasonItem; }
        }

        #endregion
    }
}
