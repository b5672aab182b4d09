/*
 * Keeps a group's instantaneous current and voltage as two 16-bit items, each starting at zero and
 * registered in DataItems. Each item is loaded from, and written back to, a database record under
 * a column of the same name through Mapping. The constructor passes the group name to the base and
 * then attaches one instrumentation set.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public class ECGroupA10XCInstrumentation: ECPMUGroup
	{
		#region Private members

        // data items
        private IEPMUItem<UInt16> FInstantaneousCurrent;
        private IEPMUItem<UInt16> FInstantaneousVoltage;

        private const UInt16 DEF_INSTANTANEOUS_CURRENT = 0;
        private const UInt16 DEF_INSTANTANEOUS_VOLTAGE = 0;
		#endregion

        #region Constructors

        public ECGroupA10XCInstrumentation(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "A10XCInstrumentation", pPage)
        {
            // add sets
            AddSets();
        }
        #endregion

        #region Abstract method implementation

		protected override void InitialiseDataItems()
		{
			FInstantaneousCurrent = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.InstantaneousCurrent, DEF_INSTANTANEOUS_CURRENT);
			DataItems.Add(FInstantaneousCurrent);
			FInstantaneousVoltage = EGScheme.Factory.NewDataItem<UInt16>(ENPMUItemType.InstantaneousVoltage, DEF_INSTANTANEOUS_VOLTAGE);
			DataItems.Add(FInstantaneousVoltage);
		}

        #endregion

		#region SCADAGroup implementation

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Zero is passed to Mapping as the default value for each column.
            FInstantaneousCurrent.Load( Mapping.GetValue<UInt16>(pRecord, "InstantaneousCurrent", DEF_INSTANTANEOUS_CURRENT));
            FInstantaneousVoltage.Load( Mapping.GetValue<UInt16>(pRecord, "InstantaneousVoltage", DEF_INSTANTANEOUS_VOLTAGE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Uses the same column names as DoReadDataRecord, so a read followed by a write keeps
            // each column in place.
            Mapping.SetValue(pRecord, "InstantaneousCurrent", FInstantaneousCurrent.Value);
            Mapping.SetValue(pRecord, "InstantaneousVoltage", FInstantaneousVoltage.Value);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Adds existing sets to this instattion
        /// </summary>
        protected virtual void AddSets()
        {
            // The set is given this group when it is created.
            Sets.Add(new ECSetA103CInstrumentation(this));
        }

		#endregion

        #region Public properties

        public IEPMUItem<UInt16> InstantaneousCurrent { get { return FInstantaneousCurrent; } }
        public IEPMUItem<UInt16> InstantaneousVoltage { get { return FInstantaneousVoltage; } }
		#endregion
	}
}
