/*
 * Holds six float values, three CT and three VT phase figures, for one group stored in the
 * CTErrorA1700 table. The constructor hands the table name to the base group and adds an
 * ECSetCTErrorA1700 built on this same group, which reaches the items through the public
 * properties. InitialiseDataItems creates each item from the factory with its default and adds it
 * to DataItems. DoReadDataRecord loads every item from a record through Mapping, and
 * DoWriteDataRecord writes each current Value back under the same column names.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    public class ECGroupCTErrorA1700 : ECPMUGroup
    {

        #region Constructors

        /// <summary>
        /// The set is given this group rather than copies of its values, so it works on the same
        /// item objects this group creates and persists.
        /// </summary>
        public ECGroupCTErrorA1700(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupCTErrorA1700.TABLE_NAME, pPage)
        {
            this.Sets.Add(new ECSetCTErrorA1700(this));
        }

        #endregion Constructors


        #region Fields

        private const float DEF_PHASE_A = 0.0F;

        private IEPMUItem<float> FCTPhaseA;

        private const float DEF_PHASE_B = 0.0F;

        private IEPMUItem<float> FCTPhaseB;

        private const float DEF_PHASE_C = 0.0F;

        private IEPMUItem<float> FCTPhaseC;

        /// <summary>
        /// The VT fields have no defaults of their own. They take the CT constant for the matching
        /// phase, so changing DEF_PHASE_A also changes the VT phase A default.
        /// </summary>
        private IEPMUItem<float> FVTPhaseA;

        private IEPMUItem<float> FVTPhaseB;

        private IEPMUItem<float> FVTPhaseC;

        #endregion Fields


        #region Protected Methods (3) 

        protected override void InitialiseDataItems()
        {
            // Each item is created with its item type and default and then registered in
            // DataItems. An item assigned here but not added would exist without being in that
            // list.
            this.FCTPhaseA = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_CT_PHIA, DEF_PHASE_A);
            this.DataItems.Add(this.FCTPhaseA);
            this.FCTPhaseB = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_CT_PHIB, DEF_PHASE_B);
            this.DataItems.Add(this.FCTPhaseB);
            this.FCTPhaseC = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_CT_PHIC, DEF_PHASE_C);
            this.DataItems.Add(this.FCTPhaseC);
            this.FVTPhaseA = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_VT_PHIA, DEF_PHASE_A);
            this.DataItems.Add(this.FVTPhaseA);
            this.FVTPhaseB = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_VT_PHIB, DEF_PHASE_B);
            this.DataItems.Add(this.FVTPhaseB);
            this.FVTPhaseC = EGScheme.Factory.NewDataItem<float>(ENPMUItemType.CT_ERROR_A1700_VT_PHIC, DEF_PHASE_C);
            this.DataItems.Add(this.FVTPhaseC);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Every column is looked up by its constant from EDGroupCTErrorA1700 and passed the
            // same default the item was created with, which keeps a loaded item consistent with a
            // newly created one.
            this.FCTPhaseA.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_A, DEF_PHASE_A));
            this.FCTPhaseB.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_B, DEF_PHASE_B));
            this.FCTPhaseC.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_C, DEF_PHASE_C));
            this.FVTPhaseA.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_A, DEF_PHASE_A));
            this.FVTPhaseB.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_B, DEF_PHASE_B));
            this.FVTPhaseC.Load(this.Mapping.GetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_C, DEF_PHASE_C));

        }
        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Writes use the same column constants as DoReadDataRecord, so each item goes back to
            // the column it was loaded from.
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_A, this.FCTPhaseA.Value);
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_B, this.FCTPhaseB.Value);
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.CT_PHASE_C, this.FCTPhaseC.Value);
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_A, this.FVTPhaseA.Value);
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_B, this.FVTPhaseB.Value);
            this.Mapping.SetValue(pRecord, EDGroupCTErrorA1700.VT_PHASE_C, this.FVTPhaseC.Value);
        }
        #endregion Protected Methods

        #region Properties (6) 

        /// <summary>
        /// The properties return the item objects themselves. Callers such as ECSetCTErrorA1700
        /// therefore read and assign Value on the same instances that DoWriteDataRecord persists.
        /// </summary>
        public IEPMUItem<float> CTPhaseA { get { return this.FCTPhaseA; } }
        public IEPMUItem<float> CTPhaseB { get { return this.FCTPhaseB; } }
        public IEPMUItem<float> CTPhaseC { get { return this.FCTPhaseC; } }
        public IEPMUItem<float> VTPhaseA { get { return this.FVTPhaseA; } }
        public IEPMUItem<float> VTPhaseB { get { return this.FVTPhaseB; } }
        public IEPMUItem<float> VTPhaseC { get { return this.FVTPhaseC; } }

        #endregion Properties
    }
}
