namespace TELLERA.PMU
{
    /// <summary>
    /// This class models the PMU set instrumentation for the Siemens SIP 7SS52 model viewing in Vision.
    /// </summary>
    internal class ECSetInstrumentationVision : ECSetInstrumentationFinalVision
    {
        #region Construction and Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public ECSetInstrumentationVision(ECGroupInstrumentation pGroup) : base(pGroup) { }

        #endregion

        #region Private, Protected Methods

        /// <summary>
        /// This function gets the set type
        /// </summary>
        protected override ENPMUSetType GetSetType()
        {
            // This is the only difference in type from the base class; request codes and slot
            // mapping are inherited unchanged.
            return ENPMUSetType.InstrumentationVision;
        }

        #endregion

        #region Public Methods
        #endregion

        #region Public Fields
        #endregion

        #region Properties

        protected override double PhaseAnglePhaseAValue
        {
            get
            {
                // This cancels the negation in PhaseAnglePhaseA, B and C, so this set displays the
                // phase angle exactly as received.
                return base.PhaseAnglePhaseAValue*-1;
            }
        }

        protected override double PhaseAnglePhaseBValue
        {
            get
            {
                return base.PhaseAnglePhaseBValue*-1;
            }
        }

        protected override double PhaseAnglePhaseCValue
        {
            get
            {
                return base.PhaseAnglePhaseCValue*-1;
            }
        }

        #endregion
    }
}
