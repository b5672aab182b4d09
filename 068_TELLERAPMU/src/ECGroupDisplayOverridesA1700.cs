/*
 * Keeps eleven on/off display override flags for one page, each held in its own PMU data item and
 * stored in its own boolean column of the DisplayOverridesA1700 table. InitialiseDataItems creates
 * the items with a default of false and registers them in DataItems. DoReadDataRecord then loads
 * each item from its column, and DoWriteDataRecord copies each item's Value back. Because the
 * fields are assigned only in InitialiseDataItems, a read, a write or a property access before it
 * would dereference null. The two sets added in the constructor share this group and its items.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Group behind both DisplayOverridesA1700 sets; the column names and table name come from
    /// EDGroupDisplayOverridesA1700.
    /// </summary>
    public class ECGroupDisplayOverridesA1700 : ECPMUGroup
    {
        /// <summary>
        /// Each field stays null until InitialiseDataItems assigns it, and the public properties
        /// hand out these same instances rather than copies.
        /// </summary>
        private IEPMUItem<bool> FMeterError;
        private IEPMUItem<bool> FBatteryFault;
        private IEPMUItem<bool> FReverseRun;
        private IEPMUItem<bool> FPhaseFailure;
        private IEPMUItem<bool> FOverCurrent;
        private IEPMUItem<bool> FVoltageImbalance;
        private IEPMUItem<bool> FInst1Event;
        private IEPMUItem<bool> FInst2Event;
        private IEPMUItem<bool> FInst3Event;
        private IEPMUItem<bool> FInst4Event;
        private IEPMUItem<bool> FInst5Event;

        /// <summary>
        /// Single default shared by all eleven flags: it seeds each new data item and is also the
        /// default passed to Mapping.GetValue when a record is read.
        /// </summary>
        private const bool DEF_FLAG = false;

        /// <summary>
        /// The base constructor binds the group to TABLE_NAME; both sets receive this group, so
        /// they work on the same data items.
        /// </summary>
        public ECGroupDisplayOverridesA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupDisplayOverridesA1700.TABLE_NAME, pPage)
        {
            // Sets are added in list order, so the PPP set comes first in Sets and the plain A1700
            // set second.
            this.Sets.Add(new ECSetDisplayOverridesA1700PPP(this));

            this.Sets.Add(new ECSetDisplayOverridesA1700(this));
        }

        /// <summary>
        /// Each item is filled through Load with the value Mapping.GetValue returns for one named
        /// column, passing DEF_FLAG as that call's default.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Each field must pair with the same column constant here and in DoWriteDataRecord;
            // swapping a pair in only one method would load a flag from one column and save it to
            // another.
            this.FMeterError.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.METER_ERROR,        DEF_FLAG));
            this.FBatteryFault.Load(base.Mapping.GetValue<bool>(pRecord,        EDGroupDisplayOverridesA1700.BATTERY_FAULT,      DEF_FLAG));
            this.FReverseRun.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.REVERSE_RUN,        DEF_FLAG));
            this.FPhaseFailure.Load(base.Mapping.GetValue<bool>(pRecord,        EDGroupDisplayOverridesA1700.PHASE_FAILURE,      DEF_FLAG));
            this.FOverCurrent.Load(base.Mapping.GetValue<bool>(pRecord,         EDGroupDisplayOverridesA1700.OVER_CURRENT,       DEF_FLAG));
            this.FVoltageImbalance.Load(base.Mapping.GetValue<bool>(pRecord,    EDGroupDisplayOverridesA1700.VOLTAGE_IMBALANCE,  DEF_FLAG));
            this.FInst1Event.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.INST_1_EVENT,       DEF_FLAG));
            this.FInst2Event.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.INST_2_EVENT,       DEF_FLAG));
            this.FInst3Event.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.INST_3_EVENT,       DEF_FLAG));
            this.FInst4Event.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.INST_4_EVENT,       DEF_FLAG));
            this.FInst5Event.Load(base.Mapping.GetValue<bool>(pRecord,          EDGroupDisplayOverridesA1700.INST_5_EVENT,       DEF_FLAG));
        }

        /// <summary>
        /// Writes the current Value of every item to the same eleven columns read by
        /// DoReadDataRecord, one SetValue per flag.
        /// </summary>
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.METER_ERROR,        this.FMeterError.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.BATTERY_FAULT,      this.FBatteryFault.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.REVERSE_RUN,        this.FReverseRun.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.PHASE_FAILURE,      this.FPhaseFailure.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.OVER_CURRENT,       this.FOverCurrent.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.VOLTAGE_IMBALANCE,  this.FVoltageImbalance.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.INST_1_EVENT,       this.FInst1Event.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.INST_2_EVENT,       this.FInst2Event.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.INST_3_EVENT,       this.FInst3Event.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.INST_4_EVENT,       this.FInst4Event.Value);
            base.Mapping.SetValue(pRecord,                                      EDGroupDisplayOverridesA1700.INST_5_EVENT,       this.FInst5Event.Value);
        }

        /// <summary>
        /// Each item is created with its PMU item type and DEF_FLAG, then added to DataItems in a
        /// fixed order: meter error, battery fault, reverse run, phase failure, over current,
        /// voltage imbalance, then install events 1 to 5.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            this.FMeterError = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_MeterError,        DEF_FLAG);
            this.DataItems.Add(this.FMeterError);
            this.FBatteryFault = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_BatteryFault,    DEF_FLAG);
            this.DataItems.Add(this.FBatteryFault);
            this.FReverseRun = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_ReverseRun,        DEF_FLAG);
            this.DataItems.Add(this.FReverseRun);
            // The phase failure flag uses the item type DisplayOverridesA1700_PhaseOut, whose name
            // differs from the PHASE_FAILURE column; the pairing exists only through this field.
            this.FPhaseFailure = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_PhaseOut,         DEF_FLAG);
            this.DataItems.Add(this.FPhaseFailure);
            this.FOverCurrent = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_OverCurrent,      DEF_FLAG);
            this.DataItems.Add(this.FOverCurrent);
            // The voltage imbalance flag uses the item type DisplayOverridesA1700_VoltUnbal,
            // paired here with the VOLTAGE_IMBALANCE column through FVoltageImbalance.
            this.FVoltageImbalance = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_VoltUnbal,  DEF_FLAG);
            this.DataItems.Add(this.FVoltageImbalance);
            // The five install events map item types Install1 to Install5 onto fields FInst1Event
            // to FInst5Event, which match columns INST_1_EVENT to INST_5_EVENT by number.
            this.FInst1Event = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_Install1,         DEF_FLAG);
            this.DataItems.Add(this.FInst1Event);
            this.FInst2Event = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_Install2,         DEF_FLAG);
            this.DataItems.Add(this.FInst2Event);
            this.FInst3Event = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_Install3,         DEF_FLAG);
            this.DataItems.Add(this.FInst3Event);
            this.FInst4Event = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_Install4,         DEF_FLAG);
            this.DataItems.Add(this.FInst4Event);
            this.FInst5Event = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.DisplayOverridesA1700_Install5,         DEF_FLAG);
            this.DataItems.Add(this.FInst5Event);
        }

        /// <summary>
        /// A single-bit value that controls if the Meter Error event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> MeterError
        {
            get { return FMeterError; }
        }

        /// <summary>
        /// A single-bit value that controls if the Battery Fault event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> BatteryFault
        {
            get { return FBatteryFault; }
        }

        /// <summary>
        /// A single-bit value that controls if the Reverse Run event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> ReverseRun
        {
            get { return FReverseRun; }
        }

        /// <summary>
        /// A single-bit value that controls if the Phase Failure event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> PhaseFailure
        {
            get { return FPhaseFailure; }
        }

        /// <summary>
        /// A single-bit value that controls if the Over Current event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> OverCurrent
        {
            get { return FOverCurrent; }
        }

        /// <summary>
        /// A single-bit value that controls if the Voltage Imbalance event is set
        /// when it occurs (1), or cleared immediately (0).
        /// </summary>
        public IEPMUItem<bool> VoltageImbalance
        {
            get { return FVoltageImbalance; }
        }

        /// <summary>
        /// Inst1Event to Inst5Event return the item instances created in InitialiseDataItems, so
        /// they are null before that call has run.
        /// </summary>
        public IEPMUItem<bool> Inst1Event
        {
            get { return FInst1Event; }
        }

        public IEPMUItem<bool> Inst2Event
        {
            get { return FInst2Event; }
        }

        public IEPMUItem<bool> Inst3Event
        {
            get { return FInst3Event; }
        }

        public IEPMUItem<bool> Inst4Event
        {
            get { return FInst4Event; }
        }

        public IEPMUItem<bool> Inst5Event
        {
            get { return FInst5Event; }
        }
    }
}
