/*
 * Holds a page's voltage phase status options as three data items and moves two of them to and
 * from the VoltagePhaseStatus table row. The enabled flag maps to the VoltagePhaseStatus column
 * and the sense flag to the VoltagePhaseIndication column. The InactiveState byte is created with
 * its default and exposed, but the record read and write here do not touch it. Two set views,
 * ECSetVoltagePhaseStatusA1700 and ECSetVoltagePhaseStatus, are registered on construction and
 * share these item objects.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupVoltagePhaseStatus : ECPMUGroup
    {
        private IEPMUItem<bool> FVoltagePhaseStatusEnabled;      // If true, then display Voltage Phase Status field on LCD
        private IEPMUItem<bool> FVoltagePhaseStatusSense;        // Indicate whether voltage presence is true or voltage failure is true
        /// <summary>
        /// Byte item keyed by InactiveState; it starts at DEF_INACTIVE_STATE and keeps whatever
        /// value is assigned to it, since no column backs it here.
        /// </summary>
        private IEPMUItem<byte> FInactiveState;
        /// <summary>
        /// Both flags default to false, so a new group has the field display off and the sense at
        /// false, which ECSetVoltagePhaseStatus names VOLTAGE_FAILURE.
        /// </summary>
        private const bool DEF_VOLTAGE_PHASE_STATUS_ENABLED = false;
        private const bool DEF_VOLTAGE_PHASE_STATUS_SENSE = false;
        private const byte DEF_INACTIVE_STATE = 95;
        
        public ECGroupVoltagePhaseStatus(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupVoltagePhaseStatus.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetVoltagePhaseStatusA1700(this));
            Sets.Add(new ECSetVoltagePhaseStatus(this));
        }

        protected override void InitialiseDataItems()
        {
            // Each item is added to DataItems right after it is created, so the group's item list
            // runs enabled, sense, inactive state.
            FVoltagePhaseStatusEnabled = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.VoltagePhaseStatusEnable, DEF_VOLTAGE_PHASE_STATUS_ENABLED);
            DataItems.Add(FVoltagePhaseStatusEnabled);
                        
            FVoltagePhaseStatusSense = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.VoltagePhaseStatusSense, DEF_VOLTAGE_PHASE_STATUS_SENSE);
            DataItems.Add(FVoltagePhaseStatusSense);

            FInactiveState = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.InactiveState, DEF_INACTIVE_STATE);
            DataItems.Add(FInactiveState);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // The column names differ from the item names: the enabled flag is stored in
            // VoltagePhaseStatus and the sense flag in VoltagePhaseIndication.
            FVoltagePhaseStatusEnabled.Load(Mapping.GetValue<bool>(pRecord, EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_STATUS, DEF_VOLTAGE_PHASE_STATUS_ENABLED));
            FVoltagePhaseStatusSense.Load(Mapping.GetValue<bool>(pRecord, EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_INDICATION, DEF_VOLTAGE_PHASE_STATUS_SENSE));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_STATUS, FVoltagePhaseStatusEnabled.Value);
            Mapping.SetValue(pRecord, EDGroupVoltagePhaseStatus.VOLTAGE_PHASE_INDICATION, FVoltagePhaseStatusSense.Value);
        }

        /// <summary>
        /// Enabled value of the VoltagePhaseStatus
        /// </summary>
        public IEPMUItem<bool> VoltagePhaseStatusEnabled
        {
            get
            {
                return FVoltagePhaseStatusEnabled;
            }
        }

        /// <summary>
        /// VoltagePhaseStatusSense value of VoltagePhaseIndication 
        /// </summary>
        public IEPMUItem<bool> VoltagePhaseStatusSense
        {
            get
            {
                return FVoltagePhaseStatusSense;
            }
        }

        public IEPMUItem<byte> InactiveState
        {
            get
            {
                return FInactiveState;
            }
        }
    }
}
