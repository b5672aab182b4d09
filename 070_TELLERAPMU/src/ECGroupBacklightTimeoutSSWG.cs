/*
 * Keeps one backlight timeout value as a ushort PMU item of a group, read from and written to a
 * single column of its table. The constructor registers one ECSetBacklightTimeoutSSWG tied to this
 * group, and InitialiseDataItems adds the item to DataItems.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    /// <summary>
    /// Define the PMU Group Backlight Timeout
    /// </summary>
    public class ECGroupBacklightTimeoutSSWG : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<ushort> FBacklightTimeout;

        #endregion

        #region Constructors

        public ECGroupBacklightTimeoutSSWG(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupBacklightTimeoutSSWG.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetBacklightTimeoutSSWG(this));
        }

        #endregion

        #region Properties
        /// <summary>
        /// Used both as the item's initial value and as the fallback when the column has no value
        /// on read.
        /// </summary>
        private const ushort DEF_BACKLIGHT_TIMEOUT = 20;

        protected override void InitialiseDataItems()
        {
            FBacklightTimeout = EGScheme.Factory.NewDataItem<ushort>((ENPMUItemType)PECItemTypeGG.BacklightTimeout, DEF_BACKLIGHT_TIMEOUT);
            DataItems.Add(FBacklightTimeout);
        }
        #endregion

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FBacklightTimeout.Load(Mapping.GetValue<ushort>(pRecord, EDGroupBacklightTimeoutSSWG.BACKLIGHT_TIMEOUT, DEF_BACKLIGHT_TIMEOUT));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Written as held, with no range check applied.
            Mapping.SetValue(pRecord,EDGroupBacklightTimeoutSSWG.BACKLIGHT_TIMEOUT, FBacklightTimeout.Value);
        }

        public IEPMUItem<ushort> BacklightTimeout
        {
            get { return FBacklightTimeout; }
        }
    }
}
