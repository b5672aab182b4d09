/*
 * Holds one over-current threshold setting, stored as a ushort scaled by ten, and moves it between
 * a database record and a PMU data item. InitialiseDataItems creates the item, DoReadDataRecord
 * loads it from the ThresholdX10 column, and DoWriteDataRecord copies it back. The constructor
 * attaches an ECSetOverCurrentThreshold, which exposes the unscaled value.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECGroupOverCurrentThreshold

    public class ECGroupOverCurrentThreshold : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Assigned only in InitialiseDataItems, so DoReadDataRecord or DoWriteDataRecord called
        /// before that would throw on a null field.
        /// </summary>
        private IEPMUItem<ushort> FThresholdX10;

        #endregion

        #region Defaults

        /// <summary>
        /// 1000 tenths, which the set's Threshold reads as 100, the bottom of its 100 to 140 range.
        /// </summary>
        private const ushort DEF_THRESHOLDX10 = 1000;

        #endregion

        #region Public Constructors

        public ECGroupOverCurrentThreshold(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupOverCurrentThreshold.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetOverCurrentThreshold(this));
        }

        #endregion

        #region Protected Methods

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FThresholdX10.Load(Mapping.GetValue(pRecord, EDGroupOverCurrentThreshold.THRESHOLD_X10, DEF_THRESHOLDX10));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupOverCurrentThreshold.THRESHOLD_X10, FThresholdX10.Value);
        }

        protected override void InitialiseDataItems()
        {
            FThresholdX10 = EGScheme.Factory.NewDataItem(ENPMUItemType.OverCurrentThreshold_ThresholdX10,
                                                         DEF_THRESHOLDX10);
            DataItems.Add(FThresholdX10);
        }

        #endregion

        #region Public Properties

        public IEPMUItem<ushort> ThresholdX10
        {
            get { return FThresholdX10; }
        }

        #endregion
    }

    #endregion
}
