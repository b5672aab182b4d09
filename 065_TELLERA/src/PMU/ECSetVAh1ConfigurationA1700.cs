/*
 * Supplies the A1700 VAh1 set type and the bit position of each quadrant flag to
 * ECSetVAhConfigurationBase.
 */
namespace TELLERA.PMU {
    internal class ECSetVAh1ConfigurationA1700 : ECSetVAhConfigurationBase {
        //constructors
        public ECSetVAh1ConfigurationA1700(ECGroupVAh1Configuration pGroup) : base(pGroup) { }

        //base overrides
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.VAh1ConfigurationA1700; }
        /// <summary>
        /// The active flags of quadrants 1 to 4 sit in bits 0 to 3, and the reactive flags in bits
        /// 4 to 7. For example, reactive Q2 is bit 5.
        /// </summary>
        protected override byte ActiveQ1Bit { get { return 0; } }
        protected override byte ReactiveQ1Bit { get { return 4; } }
        protected override byte ActiveQ2Bit { get { return 1; } }
        protected override byte ReactiveQ2Bit { get { return 5; } }
        protected override byte ActiveQ3Bit { get { return 2; } }
        protected override byte ReactiveQ3Bit { get { return 6; } }
        protected override byte ActiveQ4Bit { get { return 3; } }
        protected override byte ReactiveQ4Bit { get { return 7; } }
    }
}
