/*
 * Holds the voltage phase failure threshold as a single ushort in tenths of a volt, together with
 * the one-column table definition that stores it. The group loads and saves the value through the
 * THRESHOLD_X10 column. ECSetVoltagePhaseFailureThreshold converts it to whole volts.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVoltagePhaseFailureThreshold : ECPMUGroup
    {
        public ECGroupVoltagePhaseFailureThreshold(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupVoltagePhaseFailureThreshold.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetVoltagePhaseFailureThreshold(this));
        }

        #region ECPMUGroup Members

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // An absent value falls back to DEF_THRESHOLDX10, the same default used when the item
            // is created.
            this.FThresholdX10.Load(this.Mapping.GetValue<ushort>(pRecord, EDGroupVoltagePhaseFailureThreshold.THRESHOLD_X10, DEF_THRESHOLDX10));
        }

        protected override void DoValidate()
        {
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            this.Mapping.SetValue(pRecord, EDGroupVoltagePhaseFailureThreshold.THRESHOLD_X10, this.FThresholdX10.Value);
        }

        protected override void InitialiseDataItems()
        {
            FThresholdX10 = EGScheme.Factory.NewDataItem<ushort>(ENPMUItemType.VoltagePhaseFailureThreshold, DEF_THRESHOLDX10);
            this.DataItems.Add(FThresholdX10);
        }

        #endregion

        #region Data Items

        private IEPMUItem<ushort> FThresholdX10;
        /// <summary>
        /// 1850 tenths is 185 V; ECSetVoltagePhaseFailureThreshold.Threshold gives 1850 / 10 = 185.
        /// </summary>
        private const ushort DEF_THRESHOLDX10 = 1850;

        public IEPMUItem<ushort> ThresholdX10
        {
            get { return FThresholdX10; }
        }
        #endregion
    }

    internal class EDGroupVoltagePhaseFailureThreshold : EDGroupBase
    {
        internal const string TABLE_NAME = "VoltagePhaseFailureThreshold";
        internal const string THRESHOLD_X10 = "ThresholdX10";

        /// <summary>
        /// The table is at version 1 and has one Integer column; the threshold is stored in tenths
        /// and not converted on the way to or from the column.
        /// </summary>
        public EDGroupVoltagePhaseFailureThreshold()
            : base(TABLE_NAME, 1, ENDBTableState.Created, EGFwk.Factory.NewDBColumn(TABLE_NAME, THRESHOLD_X10, ENDBDataType.Integer))
        {
        }

        /// <summary>
        /// Inserts one row per call, taking the next free GroupID from the table; the threshold is
        /// written as given, in tenths.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, ushort pThresholdX10)
        {
            pDB.Insert(TABLE_NAME, new string[] { "GroupID", "PageID", "IsIncluded", THRESHOLD_X10 }, new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pThresholdX10 }, true);
        }
    }
}
