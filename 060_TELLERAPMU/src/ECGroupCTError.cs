/*
 * Holds the three per-phase CT error values of a page as short items, plus one assertion item, and
 * moves the values between a database record and those items. The constructor registers one set,
 * ECSetCTErrorA1120, over the group. The base class creates the items through
 * InitialiseAssertItems and InitialiseDataItems. DoReadDataRecord and DoWriteDataRecord copy the
 * PhaseA, PhaseB and PhaseC columns named in EDGroupCTError. Unlike the A1120 ratio group, the
 * assertion's expected value, failure code and message are set once here and never recomputed.
 */
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    public class ECGroupCTError : ECPMUGroup
    {
        /// <summary>
        /// Each phase is passed 0 as the default when read from a record, and new items also start
        /// at 0.
        /// </summary>
        private const short DEF_PHASE_A = 0;
        private const short DEF_PHASE_B = 0;
        private const short DEF_PHASE_C = 0;
        private const bool DEF_CT_ENABLED = true;

        private IEPMUItem<short> FPhaseA;
        private IEPMUItem<short> FPhaseB;
        private IEPMUItem<short> FPhaseC;
        private IEPMUAssertItem<bool> FCTEnabled;

        public ECGroupCTError(IEDBConnection pDB, IEPage pPage)
            : base(pDB, "CTError", pPage)
        {
            Sets.Add(new ECSetCTErrorA1120(this));
        }

        protected override void InitialiseAssertItems()
        {
            // The assertion expects CT mode to be enabled (true) and reports failure code
            // EConst.TEN with the direct-meter-with-CT-error message. It uses the same item type
            // as the assertion in ECGroupCTVTRatioA1120.
            FCTEnabled = EGScheme.Factory.NewAssertDataItem(ENPMUItemType.PM_DISABLE_PRODUCT_MODE, DEF_CT_ENABLED, ELMeterConstants.CannotProgramDirectMeterWithCTError, EConst.TEN);
            AssertItems.Add(FCTEnabled);
        }

        protected override void InitialiseDataItems()
        {
            FPhaseA = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_PHASE_A_ERROR, DEF_PHASE_A);
            DataItems.Add(FPhaseA);
            FPhaseB = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_PHASE_B_ERROR, DEF_PHASE_B);
            DataItems.Add(FPhaseB);
            FPhaseC = EGScheme.Factory.NewDataItem(ENPMUItemType.PM_PHASE_C_ERROR, DEF_PHASE_C);
            DataItems.Add(FPhaseC);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FPhaseA.Load(Mapping.GetValue(pRecord, EDGroupCTError.PHASE_A, DEF_PHASE_A));
            FPhaseB.Load(Mapping.GetValue(pRecord, EDGroupCTError.PHASE_B, DEF_PHASE_B));
            FPhaseC.Load(Mapping.GetValue(pRecord, EDGroupCTError.PHASE_C, DEF_PHASE_C));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupCTError.PHASE_A, FPhaseA.Value);
            Mapping.SetValue(pRecord, EDGroupCTError.PHASE_B, FPhaseB.Value);
            Mapping.SetValue(pRecord, EDGroupCTError.PHASE_C, FPhaseC.Value);
        }

        public IEPMUItem<short> PhaseA
        {
            get { return FPhaseA; }
        }

        public IEPMUItem<short> PhaseB
        {
            get { return FPhaseB; }
        }

        public IEPMUItem<short> PhaseC
        {
            get { return FPhaseC; }
        }

        public IEPMUAssertItem<bool> CTEnabled
        {
            get { return FCTEnabled; }
        }
    }
}
