/*
 * Keeps a page's three phase identifier bytes, for phases A, B and C, as data items and copies
 * them to and from the PhaseIdentifiers table row. A single set view, ECSetPhaseIdentifiers, is
 * registered on construction and works on the same items. InitialiseDataItems creates each item
 * with its per-phase default. DoReadDataRecord loads each item from its column, falling back to
 * that default. DoWriteDataRecord stores each item's current value back to its column.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class ECGroupPhaseIdentifiers : ECPMUGroup
    {
        private IEPMUItem<byte> FPhaseIdA;
        private IEPMUItem<byte> FPhaseIdB;
        private IEPMUItem<byte> FPhaseIdC;
        /// <summary>
        /// Per-phase default identifiers, each used both when its item is created and as the
        /// fallback passed to Mapping.GetValue on read.
        /// </summary>
        private const byte DEF_PHASE_A = 119;
        private const byte DEF_PHASE_B = 124;
        private const byte DEF_PHASE_C = 57;

        public ECGroupPhaseIdentifiers(IEDBConnection pDB, IEPage pPage) : base(pDB, EDGroupPhaseIdentifiers.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetPhaseIdentifiers(this));
        }

        protected override void InitialiseDataItems()
        {
            FPhaseIdA = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PhaseIdA, DEF_PHASE_A);
            DataItems.Add(FPhaseIdA);

            FPhaseIdB = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PhaseIdB, DEF_PHASE_B);
            DataItems.Add(FPhaseIdB);

            FPhaseIdC = EGScheme.Factory.NewDataItem<byte>(ENPMUItemType.PhaseIdC, DEF_PHASE_C);
            DataItems.Add(FPhaseIdC);
        }

        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            // Columns are read into the items in A, B, C order, and every item must already exist,
            // so InitialiseDataItems has to have run first.
            FPhaseIdA.Load(Mapping.GetValue<byte>(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_A, DEF_PHASE_A));
            FPhaseIdB.Load(Mapping.GetValue<byte>(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_B, DEF_PHASE_B));
            FPhaseIdC.Load(Mapping.GetValue<byte>(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_C, DEF_PHASE_C));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            // Each identifier byte is written to its own Integer column, named in
            // EDGroupPhaseIdentifiers.
            Mapping.SetValue(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_A, FPhaseIdA.Value);
            Mapping.SetValue(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_B, FPhaseIdB.Value);
            Mapping.SetValue(pRecord, EDGroupPhaseIdentifiers.PHASE_ID_C, FPhaseIdC.Value);
        }

        /// <summary>
        /// Value of Phase A identifier
        /// </summary>
        public IEPMUItem<byte> PhaseIdA
        {
            get
            {
                return FPhaseIdA;
            }
        }

        /// <summary>
        /// Value of Phase B identifier
        /// </summary>
        public IEPMUItem<byte> PhaseIdB
        {
            get
            {
                return FPhaseIdB;
            }
        }

        /// <summary>
        /// Value of Phase C identifier
        /// </summary>
        public IEPMUItem<byte> PhaseIdC
        {
            get
            {
                return FPhaseIdC;
            }
        }
    }
}
