/*
 * Holds the AMI display timing values for one page as three PMU data items. InitialiseDataItems
 * creates all three, and ECSetDisplayTimingAMI reads and writes them through the group's
 * properties. Only auto scroll time and manual dwell time are loaded from and saved to columns of
 * the DisplayTimingAMI table. The long button press duration item has no column there, so it holds
 * its default of 3 unless a caller changes it.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupDisplayTimingAMI : ECPMUGroup
    {
        private IEPMUItem<Byte> FAutoScrollTime;
        private IEPMUItem<Byte> FLongButtonPressDuration;
        private IEPMUItem<UInt16> FManualDwellTime;

        /// <summary>
        /// Each default both seeds its data item and is passed to Mapping.GetValue when reading a
        /// record.
        /// </summary>
        private const Byte DEF_AUTO_SCROLL_TIME = 2;
        private const Byte DEF_LONG_BUTTON_PRESS_DURATION = 3;
        private const UInt16 DEF_MANUAL_DWELL_TIME = 10;

        public ECGroupDisplayTimingAMI(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDisplayTimingAMI.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetDisplayTimingAMI(this));
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Only two columns are read; FLongButtonPressDuration is not loaded here.
            FAutoScrollTime.Load(base.Mapping.GetValue<Byte>(pRecord,     EDGroupDisplayTimingAMI.AUTO_SCROLL_TIME, DEF_AUTO_SCROLL_TIME));
            FManualDwellTime.Load(base.Mapping.GetValue<UInt16>(pRecord,  EDGroupDisplayTimingAMI.MANUAL_DWELL_TIME, DEF_MANUAL_DWELL_TIME));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord, EDGroupDisplayTimingAMI.AUTO_SCROLL_TIME, this.FAutoScrollTime.Value);
            base.Mapping.SetValue(pRecord, EDGroupDisplayTimingAMI.MANUAL_DWELL_TIME, this.FManualDwellTime.Value);
        }

        protected override void InitialiseDataItems()
        {
            FAutoScrollTime = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.DisplayTimingAMI_AutoScrollTime, DEF_AUTO_SCROLL_TIME);
            DataItems.Add(FAutoScrollTime);

            // This item uses a ButtonTiming item type rather than a DisplayTimingAMI one, and it
            // is registered in DataItems like the other two items.
            FLongButtonPressDuration = EGScheme.Factory.NewDataItem<Byte>(ENPMUItemType.ButtonTiming_LongButtonPressDuration, DEF_LONG_BUTTON_PRESS_DURATION);
            DataItems.Add(FLongButtonPressDuration);

            FManualDwellTime = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.DisplayTimingAMI_ManualDwellTime, DEF_MANUAL_DWELL_TIME);
            DataItems.Add(FManualDwellTime);
        }

        public IEPMUItem<Byte> AutoScrollTime
        {
            get { return FAutoScrollTime; }
        }

        public IEPMUItem<Byte> LongButtonPressDuration
        {
            get { return FLongButtonPressDuration; }
        }

        public IEPMUItem<UInt16> ManualDwellTime
        {
            get { return FManualDwellTime; }
        }
    }
}
