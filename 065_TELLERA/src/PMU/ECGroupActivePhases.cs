/*
 * Keeps the three phase-active flags of one page group, loading them from a row of the active
 * phases table and writing them back. It also holds a fourth byte item that has a default of zero.
 * The constructor registers an ECSetActivePhases set, which adds these same item objects to its
 * own list through the public properties. Values edited through the set are therefore the values
 * this group writes.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    public class ECGroupActivePhases : ECPMUGroup {
        //fields
        private IEPMUItem<bool> FPhaseAActive;
        private IEPMUItem<bool> FPhaseBActive;
        private IEPMUItem<bool> FPhaseCActive;
        private IEPMUItem<byte> FActivePhaseUnused;
        /// <summary>
        /// Used both as the starting value of each flag and as the fallback passed when a row is
        /// read, so a phase starts out as active.
        /// </summary>
        private const bool DEF_PHASE_ACTIVE = true;
        private const byte DEF_UNUSED = 0;

        //constructors
        public ECGroupActivePhases(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupActivePhases.TABLE_NAME, pPage) { Sets.Add(new ECSetActivePhases(this)); }

        //base overrides
        protected override void InitialiseDataItems() {
            // Each item is created and then added to DataItems, so the list order is A, B, C, then
            // the byte item.
            FPhaseAActive = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ActivePhasesA1120_PhaseAActive_1, DEF_PHASE_ACTIVE);
            DataItems.Add(FPhaseAActive);
            FPhaseBActive = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ActivePhasesA1120_PhaseBActive_2, DEF_PHASE_ACTIVE);
            DataItems.Add(FPhaseBActive);
            FPhaseCActive = EGScheme.Factory.NewDataItem<bool>(ENPMUItemType.ActivePhasesA1120_PhaseCActive_3, DEF_PHASE_ACTIVE);
            DataItems.Add(FPhaseCActive);
            FActivePhaseUnused = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.ActivePhasesA1120_ActivePhaseUnused_4, DEF_UNUSED);
            DataItems.Add(FActivePhaseUnused);
        }

        //methods
        protected override void DoReadDataRecord(IEDBResult pRecord) {
            // The third argument supplies true as the default for each column, matching the value
            // the items were created with.
            FPhaseAActive.Load(Mapping.GetValue<bool>(pRecord, EDGroupActivePhases.PHASE_A_ACTIVE, DEF_PHASE_ACTIVE));
            FPhaseBActive.Load(Mapping.GetValue<bool>(pRecord, EDGroupActivePhases.PHASE_B_ACTIVE, DEF_PHASE_ACTIVE));
            FPhaseCActive.Load(Mapping.GetValue<bool>(pRecord, EDGroupActivePhases.PHASE_C_ACTIVE, DEF_PHASE_ACTIVE));
        }
        protected override void DoWriteDataRecord(IEDBResult pRecord) {
            // Writes the current Value of each flag into the column with the same name that
            // DoReadDataRecord reads.
            Mapping.SetValue(pRecord, EDGroupActivePhases.PHASE_A_ACTIVE, FPhaseAActive.Value);
            Mapping.SetValue(pRecord, EDGroupActivePhases.PHASE_B_ACTIVE, FPhaseBActive.Value);
            Mapping.SetValue(pRecord, EDGroupActivePhases.PHASE_C_ACTIVE, FPhaseCActive.Value);
        }

        //properties
        public IEPMUItem<bool> PhaseAActive { get { return FPhaseAActive; } }
        /// <summary>
        /// These return the same instances held in DataItems, so a change made through any of them
        /// updates this group's state.
        /// </summary>
        public IEPMUItem<bool> PhaseBActive { get { return FPhaseBActive; } }
        public IEPMUItem<bool> PhaseCActive { get { return FPhaseCActive; } }
        public IEPMUItem<byte> ActivePhaseUnused { get { return FActivePhaseUnused; } }
    }
}
