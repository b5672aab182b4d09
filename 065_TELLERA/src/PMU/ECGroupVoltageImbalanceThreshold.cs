/*
 * Holds the voltage-imbalance threshold as a ushort scaled by ten and copies it between the
 * VoltageImbalanceThreshold record and a PMU data item. InitialiseDataItems creates the item that
 * the read and write overrides then use. The constructor attaches an
 * ECSetVoltageImbalanceThreshold that shows and edits the unscaled value.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECGroupVoltageImbalanceThreshold

    public class ECGroupVoltageImbalanceThreshold : ECPMUGroup
    {
        #region Fields

        /// <summary>
        /// Assigned only in InitialiseDataItems, so DoReadDataRecord and DoWriteDataRecord depend
        /// on that call having come first.
        /// </summary>
        private IEPMUItem<ushort> FThresholdX10;

        #endregion

        #region Defaults

        /// <summary>
        /// 100 tenths, which the set's Threshold reads as 10, inside its 0 to 100 range.
        /// </summary>
        private const ushort DEF_THRESHOLDX10 = 100;

        #endregion

        #region Public Constructors

        public ECGroupVoltageImbalanceThreshold(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVoltageImbalanceThreshold.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetVoltageImbalanceThreshold(this));
        }

        #endregion

        #region Protected Methods

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FThresholdX10.Load(Mapping.GetValue(pRecord, EDGroupVoltageImbalanceThreshold.THRESHOLD_X10, DEF_THRESHOLDX10));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupVoltageImbalanceThreshold.THRESHOLD_X10, FThresholdX10.Value);
        }

        protected override void InitialiseDataItems()
        {
            FThresholdX10 = EGScheme.Factory.NewDataItem(ENPMUItemType.VoltageImbalanceThreshold_ThresholdX10,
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
