/*
 * Holds one unsigned threshold item for the VoltagePhaseFailureThreshold table and reads and
 * writes it as the "ThresholdX10" column. The constructor also adds one set object built around
 * this group.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVoltagePhaseFailureThresholdA1700 : ECPMUGroup
    {
        IEPMUItem<uint> FThresholdX10;
        const uint DEF_THRESHOLDX10 = 1000;

        public ECGroupVoltagePhaseFailureThresholdA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "VoltagePhaseFailureThreshold", pPage) {
            Sets.Add(new ECSetVoltagePhaseFailureThresholdA1700(this));
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FThresholdX10.Load(Mapping.GetValue<uint>(pRecord, "ThresholdX10", DEF_THRESHOLDX10));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "ThresholdX10", FThresholdX10.Value);
        }

        protected override void InitialiseDataItems()
        {
            // The item starts at 1000, the same value passed to Mapping.GetValue when a record is
            // read.
            FThresholdX10 = EGScheme.Factory.NewDataItem(ENPMUItemType.VoltagePhaseFailureThreshold, DEF_THRESHOLDX10);
            DataItems.Add(FThresholdX10);
        }

        public IEPMUItem<uint> ThresholdX10 { get { return FThresholdX10; } }
      }
}
