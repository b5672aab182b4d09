/*
 * Holds the voltage-imbalance detection and release times as uint counts of seconds and copies
 * them between the VoltageImbalanceTimeout record and two PMU data items. InitialiseDataItems
 * creates both items; after that, DoReadDataRecord loads them and DoWriteDataRecord stores them
 * column by column. The constructor attaches an ECSetVoltageImbalanceTimeout, which converts the
 * counts to and from TimeSpan.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECGroupVoltageImbalanceTimeout

    public class ECGroupVoltageImbalanceTimeout : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<uint> FDetectionTime;
        private IEPMUItem<uint> FReleaseTime;

        #endregion

        #region Defaults

        /// <summary>
        /// Zero seconds for both times, used as each item's initial value and as the default given
        /// to Mapping.GetValue.
        /// </summary>
        private const uint DEF_TIME = 0;

        #endregion

        #region Public Constructors

        public ECGroupVoltageImbalanceTimeout(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVoltageImbalanceTimeout.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetVoltageImbalanceTimeout(this));
        }

        #endregion

        #region Protected Methods

        protected override void InitialiseDataItems()
        {
            FDetectionTime = EGScheme.Factory.NewDataItem(ENPMUItemType.VoltageImbalanceTimeout_DetectionTime,
                                                          DEF_TIME);
            DataItems.Add(FDetectionTime);

            FReleaseTime = EGScheme.Factory.NewDataItem(ENPMUItemType.VoltageImbalanceTimeout_ReleaseTime, DEF_TIME);
            DataItems.Add(FReleaseTime);
        }

        /// <summary>
        /// Both items must already exist, and they are only assigned in InitialiseDataItems.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FDetectionTime.Load(Mapping.GetValue(pRecord, EDGroupVoltageImbalanceTimeout.DETECTION_TIME, DEF_TIME));
            FReleaseTime.Load(Mapping.GetValue(pRecord, EDGroupVoltageImbalanceTimeout.RELEASE_TIME, DEF_TIME));
        }

        /// <summary>
        /// Writes the raw second counts, not TimeSpans, into the integer columns.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupVoltageImbalanceTimeout.DETECTION_TIME, FDetectionTime.Value);
            Mapping.SetValue(pRecord, EDGroupVoltageImbalanceTimeout.RELEASE_TIME, FReleaseTime.Value);
        }

        #endregion

        #region Public Properties

        public IEPMUItem<uint> DetectionTime
        {
            get { return FDetectionTime; }
        }

        public IEPMUItem<uint> ReleaseTime
        {
            get { return FReleaseTime; }
        }

        #endregion
    }

    #endregion
}
