/*
 * Holds the two per-phase reverse-run quadrant settings, each stored as a byte holding an
 * ENQuadrant value, and moves them between the ReverseRunPerPhase record and PMU data items.
 * InitialiseDataItems must create both items before DoReadDataRecord or DoWriteDataRecord uses
 * them. The attached ECSetReverseRunPerPhase turns the bytes back into ENQuadrant values and keeps
 * the two quadrants apart when either is set.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECGroupReverseRunPerPhase

    public class ECGroupReverseRunPerPhase : ECPMUGroup
    {
        #region Fields

        private IEPMUItem<byte> FQuadrantA;
        private IEPMUItem<byte> FQuadrantB;

        #endregion

        #region Defaults

        /// <summary>
        /// Used both as each item's initial value and as the default passed to Mapping.GetValue for
        /// each column.
        /// </summary>
        private const byte DEF_QUADRANT = (byte) ENQuadrant.NO_SOURCE;

        #endregion

        #region Public Constructors

        public ECGroupReverseRunPerPhase(IEDBConnection pDB, IEPage pPage)
            : base(pDB, EDGroupReverseRunPerPhase.TABLE_NAME, pPage)
        {
            Sets.Add(new ECSetReverseRunPerPhase(this));
        }

        #endregion

        #region Protected Methods

        protected override void InitialiseDataItems()
        {
            FQuadrantA = EGScheme.Factory.NewDataItem(ENPMUItemType.ReverseRunPerPhase_QuadrantA, DEF_QUADRANT);
            DataItems.Add(FQuadrantA);

            FQuadrantB = EGScheme.Factory.NewDataItem(ENPMUItemType.ReverseRunPerPhase_QuadrantB, DEF_QUADRANT);
            DataItems.Add(FQuadrantB);
        }

        /// <summary>
        /// Loads A then B. The column names come from EDGroupReverseRunPerPhase, so renaming a
        /// column there changes what is read here.
        /// </summary>
        protected override void DoReadDataRecord(IEDBResult pRecord)
        {
            FQuadrantA.Load(Mapping.GetValue(pRecord, EDGroupReverseRunPerPhase.QUADRANT_A, DEF_QUADRANT));
            FQuadrantB.Load(Mapping.GetValue(pRecord, EDGroupReverseRunPerPhase.QUADRANT_B, DEF_QUADRANT));
        }

        protected override void DoWriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, EDGroupReverseRunPerPhase.QUADRANT_A, FQuadrantA.Value);
            Mapping.SetValue(pRecord, EDGroupReverseRunPerPhase.QUADRANT_B, FQuadrantB.Value);
        }

        #endregion

        #region Public Properties

        public IEPMUItem<byte> QuadrantA
        {
            get { return FQuadrantA; }
        }

        public IEPMUItem<byte> QuadrantB
        {
            get { return FQuadrantB; }
        }

        #endregion
    }

    #endregion
}
