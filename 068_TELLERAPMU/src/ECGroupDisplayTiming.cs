/*
 * Keeps the two display timing bytes for a page and moves them between those items and a row of
 * the DisplayTiming table. InitialiseDataItems must build the items before DoReadDataRecord loads
 * them from a record or DoWriteDataRecord copies their values back, since both dereference the
 * fields. The ECSetDisplayTiming added in the constructor reaches the same item objects through
 * the public properties.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Display Timing Group
    public class ECGroupDisplayTiming : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<byte> FAutoScrollTime;
        private IEPMUItem<byte> FManualDwellTime;

        // Constants
        private const byte DEF_AUTO_SCROLL_TIME = 2;
        /// <summary>
        /// Both defaults equal the lower bounds MIN_AUTO_SCROLL_TIME and MIN_MANUAL_DWELL_TIME in
        /// ECSetDisplayTiming.
        /// </summary>
        private const byte DEF_MANUAL_DWELL_TIME = 10;

        #endregion

        #region Public Interface

        #region Constructors

        public ECGroupDisplayTiming(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDisplayTiming.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetDisplayTiming(this));
        }

        #endregion

        #region Properties

        public IEPMUItem<byte> AutoScrollTime
        {
            get { return FAutoScrollTime; }
        }

        public IEPMUItem<byte> ManualDwellTime
        {
            get { return FManualDwellTime; }
        }

        #endregion

        #endregion

        #region Internal Implementation

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The constant passed as the third argument is the fallback given to Mapping.GetValue
            // for the column, the same default used to build the item.
            FAutoScrollTime.Load(Mapping.GetValue(pRecord, EDGroupDisplayTiming.AUTO_SCROLL_TIME, DEF_AUTO_SCROLL_TIME));
            FManualDwellTime.Load(Mapping.GetValue(pRecord, EDGroupDisplayTiming.MANUAL_DWELL_TIME, DEF_MANUAL_DWELL_TIME));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupDisplayTiming.AUTO_SCROLL_TIME, FAutoScrollTime.Value);
            Mapping.SetValue(pRecord, EDGroupDisplayTiming.MANUAL_DWELL_TIME, FManualDwellTime.Value);
            // The table also holds LongButtonPressDuration and ErrorSwapTime, but this group has
            // no item for them, so each write sets both columns to 0.
            Mapping.SetValue(pRecord, EDGroupDisplayTiming.LONG_BUTTON_PRESS_DURATION, 0);
            Mapping.SetValue(pRecord, EDGroupDisplayTiming.ERROR_SWAP_TIME, 0);
        }

        protected override void InitialiseDataItems()
        {
            FAutoScrollTime = EGScheme.Factory.NewDataItem(ENPMUItemType.AutoScrollTime, DEF_AUTO_SCROLL_TIME);
            DataItems.Add(FAutoScrollTime);            
            FManualDwellTime = EGScheme.Factory.NewDataItem(ENPMUItemType.ManualDwellTime, DEF_MANUAL_DWELL_TIME);
            DataItems.Add(FManualDwellTime);
        }

        #endregion
    }
}
