/*
 * Represents one changeover date of a PPM tariff: a day, a month and a season number. Each is held
 * in its own scheme data item, made by the factory with a default of 0. GetIsDirty reports a
 * change if the base object or any of the three items is dirty. The record mapping stores the
 * three raw item values together with the set number and the owning group's page ID. Month
 * converts between a plain number and the packed-decimal byte that its item holds.
 */
using System;

using TELLERA.Base;
using TELLERA.Base.Canvas;
using TELLERA.Base.Color;
using TELLERA.Base.Config;
using TELLERA.Base.Device;
using TELLERA.Base.Enum;
using TELLERA.Base.Factory;
using TELLERA.Base.Font;
using TELLERA.Base.Layout;
using TELLERA.Base.Log;
using TELLERA.Base.Plugin.Terminal;
using TELLERA.Base.Report;
using TELLERA.Base.Storage;
using TELLERA.Base.Template;
using TELLERA.Base.Terminal;
using TELLERA.Base.TVState;
using TELLERA.Base.Util;

using TELLERA.Device;
using TELLERA.Device.Common;
using TELLERA.Device.Device;
using TELLERA.Device.Terminal;
using TELLERA.Device.Util;

using TELLERA.Device.Factory;

using TELLERA.Device.Gui;
using TELLERA.Device.EGui;
using TELLERA.Device.Iface;

using TELLERA.Plugin.Common;

namespace TELLERA.PMU
{
    internal class ECPPMChangeoverDate : ECPersisted, IEPPMChangeoverDate
    {
        /// <summary>
        /// pIndex keys all three data items and becomes the set number saved with the record.
        /// </summary>
        public ECPPMChangeoverDate(ECGroupPPMTariffBase pGroup, int pIndex, ENPMUItemType pDayItemType,
            ENPMUItemType pMonthItemType, ENPMUItemType pSeasonItemType)
        {
            FGroup = pGroup;
            FIndex = pIndex;
            FDayItem = EGScheme.Factory.NewDataItem<uint>(pDayItemType, pIndex, DEF_DAY);
            FMonthItem = EGScheme.Factory.NewDataItem<byte>(pMonthItemType, pIndex, DEF_MONTH);
            FSeasonItem = EGScheme.Factory.NewDataItem<byte>(pSeasonItemType, pIndex, DEF_SEASON_NUMBER);
        }

        private const uint DEF_DAY = 0;
        private const byte DEF_MONTH = 0;
        private const byte DEF_SEASON_NUMBER = 0;

        private ECGroupPPMTariffBase FGroup;
        private int FIndex;

        private IEPMUItem<uint> FDayItem;
        private IEPMUItem<byte> FMonthItem;
        private IEPMUItem<byte> FSeasonItem;

        #region IEView and IEBase implementations

        protected override void DoSubGet()
        {
        }

        protected override void DoSubSave()
        {
        }

        protected override void DoSubState(IEState pState)
        {
        }

        protected override void DoValidate()
        {
        }

        protected override IEDataTable GetDataTable()
        {
            return new EDPPMChangeoverDate();
        }

        protected override bool GetIsDirty()
        {
            return (base.GetIsDirty() || FDayItem.IsDirty || FMonthItem.IsDirty || FSeasonItem.IsDirty);
        }

        /// <summary>
        /// Values enter the items through Load rather than the properties, so the range checks
        /// below are not applied to stored data. SetNumber replaces the constructor's index and
        /// reads -1 when absent.
        /// </summary>
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            ID = pRecord.GetIntByName("ChangeoverDateID", -1);
            FIndex = pRecord.GetIntByName("SetNumber", -1);
            FDayItem.Load(pRecord.GetUInt32ByName("ChangeoverDay", DEF_DAY));
            FMonthItem.Load(pRecord.GetByteByName("ChangeoverMonth", DEF_MONTH));
            FSeasonItem.Load(pRecord.GetByteByName("SeasonNumber", DEF_SEASON_NUMBER));
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ChangeoverDateID", this.ID);
            pRecord.SetValue("PageID", this.FGroup.Page.ID);
            pRecord.SetValue("SetNumber", FIndex);
            pRecord.SetValue("ChangeoverDay", FDayItem.Value);
            pRecord.SetValue("ChangeoverMonth", FMonthItem.Value);
            pRecord.SetValue("SeasonNumber", FSeasonItem.Value);
        }

        #endregion

        #region IEPPMChangeoverDate Members

        /// <summary>
        /// Valid days are 0 to 30; the getter narrows the stored uint with Convert.ToByte.
        /// </summary>
        public byte Day
        {
            get { return Convert.ToByte(FDayItem.Value); }
            set
            {
                if (value < 0 || value >= 31)
                {
                    throw TELLERA.Base.EGGlobal.Factory.NewException(ELTariff.InvalidDayValueError);
                }
                // Writes only when the value differs, so a repeat assignment leaves the item
                // untouched.
                if (Day != value)
                {
                    FDayItem.Value = value;
                }
            }
        }

        /// <summary>
        /// The month item holds two decimal digits in its high and low nibbles. A stored 0x11 reads
        /// as 1 * 10 + 1 = 11, and setting 11 stores (1 &lt;&lt; 4) + 1 = 0x11. Valid months are 0
        /// to 11.
        /// </summary>
        public byte Month
        {
            get { return Convert.ToByte((FMonthItem.Value >> 4) * 10 + (FMonthItem.Value & 15)); }
            set
            {
                if (value < 0 || value >= 12)
                {
                    throw TELLERA.Base.EGGlobal.Factory.NewException(ELTariff.InvalidMonthValueError);
                }
                if (Month != value)
                {
                    FMonthItem.Value = Convert.ToByte((value / 10 << 4) + (value % 10));
                }
            }
        }

        public byte Season
        {
            get { return FSeasonItem.Value; }
            set
            {
                // Seasons 0 to 7 are accepted; the limit 8 is also passed into the error text.
                if (value >= 8)
                {
                    throw TELLERA.Base.EGGlobal.Factory.NewException(string.Format(ELTariff.InvalidSeasonValueError, 8));
                }

                if (Season != value)
                {
                    FSeasonItem.Value = value;
                }
            }
        }

        public int Index
        {
            get { return FIndex; }
        }

        public IEPMUItem<uint> DayItem
        {
            get { return FDayItem; }
        }

        public IEPMUItem<byte> MonthItem
        {
            get { return FMonthItem; }
        }

        public IEPMUItem<byte> SeasonItem
        {
            get { return FSeasonItem; }
        }

        #endregion
    }
}
