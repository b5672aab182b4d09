using System;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	/// <summary>
	/// Group for the meter time adjustment settings
	/// </summary>
	public class ECGroupTimeAdjustment : ECPMUGroup
	{
		#region Private Fields
        private IEPMUItem<byte> FSetTime;
        private IEPMUItem<byte> FAdjustTime;

		/// <summary>
		/// Both values are stored as bytes and read back as flags, where 1 means on and any other
		/// value means off.
		/// </summary>
		private const Byte DEF_SET_TIME = 0;
        private const Byte DEF_ADJUST_TIME = 1;
	    #endregion


		/// <summary>
		/// Creates new ECGroupTimeAdjustment
		/// </summary>
		/// <param name="pDB">Connection</param>
        /// <param name="pPage">EPage object that will contain the sets this group.</param>
        public ECGroupTimeAdjustment(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupTimeAdjustment.TABLE_NAME, pPage)
        {
            // The group owns one set, which reports and edits the two items created here.
            Sets.Add(new ECSetTimeAdjustment(this));
        }

		/// <summary>
		/// A record missing either column falls back to the defaults, so a new page starts with
		/// set-time off and adjust-time on.
		/// </summary>
		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
            FSetTime.Load(Mapping.GetValue(pRecord, EDGroupTimeAdjustment.DO_SET_TIME, DEF_SET_TIME));
            FAdjustTime.Load(Mapping.GetValue(pRecord, EDGroupTimeAdjustment.DO_ADJUST_TIME, DEF_ADJUST_TIME));
		}

		/// <summary>
		/// Writes the current item values, not the loaded ones, so edits made through the set are
		/// what get saved.
		/// </summary>
		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
            Mapping.SetValue(pRecord, EDGroupTimeAdjustment.DO_SET_TIME, SetTime.Value);
            Mapping.SetValue(pRecord, EDGroupTimeAdjustment.DO_ADJUST_TIME, AdjustTime.Value);
		}

		/// <summary>
		/// Both items must exist before a record is read, because DoReadDataRecord loads into them
		/// directly.
		/// </summary>
		protected override void InitialiseDataItems()
		{
            FSetTime = EGScheme.Factory.NewDataItem(ENPMUItemType.ePU640, DEF_SET_TIME);
            DataItems.Add(FSetTime);

            FAdjustTime = EGScheme.Factory.NewDataItem(ENPMUItemType.ePU639, DEF_ADJUST_TIME);
            DataItems.Add(FAdjustTime);
		}

        /// <summary>
        /// Whether to set the meter's date and time as what the host PC reports.
        /// </summary>
        public IEPMUItem<Byte> SetTime
        {
            get { return FSetTime; }
        }

        /// <summary>
        /// Whether to adjust the meter's date and time by a specified number of hour.
        /// </summary>
        public IEPMUItem<Byte> AdjustTime
        {
            get { return FAdjustTime; }
        }
	}
}
