namespace TELLERA.PMU
{
    /// <summary>
    /// Represents the Set containing all the items requested for the Verification Set.
    /// This set may or may not have been filled from the database.
    /// </summary>
    class ECSetVerificationVision : ECSetVerificationFinalVision
    {

        /// <summary>
        /// Takes the same group as the base final-vision set; only the set type and the phase angle
        /// signs differ.
        /// </summary>
        public ECSetVerificationVision(ECGroupVerification pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            // Selects which set definition is requested for this verification, in place of the one
            // the base class would use.
            return ENPMUSetType.VerificationVision;
        }

        protected override double PhaseAnglePhaseAValue
        {
            get
            {
                // Reverses the sign of the base reading, so a base angle of 30.0 is shown as
                // -30.0. The same applies to phases B and C.
                return base.PhaseAnglePhaseAValue * -1.0;
            }
        }

        protected override double PhaseAnglePhaseBValue
        {
            get
            {
                return base.PhaseAnglePhaseBValue * -1.0;
            }
        }

        protected override double PhaseAnglePhaseCValue
        {
            get
            {
                return base.PhaseAnglePhaseCValue * -1.0;
            }
        }
    }
}
