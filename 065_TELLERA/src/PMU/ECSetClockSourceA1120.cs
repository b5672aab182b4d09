/*
 * Maps the A1120 clock source byte to a display string and offers crystal and mains as the
 * choices. Labels in the choice list come from ClockSourceToString, so they match the text shown
 * for a stored value.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECSetClockSourceA1120 : ECSetClockSource {
        //constants
        private const byte CLOCK_SOURCE_CRYSTAL = 0x00000000;
        private const byte CLOCK_SOURCE_MAINS = 0x00000001;

        //constructors
        public ECSetClockSourceA1120(ECGroupClockSource pGroup) : base(pGroup) { }

        //base overrides
        protected override string ClockSourceToString(byte pValue) {
            // Any byte other than 0 or 1 gives the unknown label.
            switch (pValue) {
                case CLOCK_SOURCE_CRYSTAL:
                    return ELMeterOptions.ClockSourceCrystal;
                case CLOCK_SOURCE_MAINS:
                    return ELMeterOptions.ClockSourceMains;
                default:
                    return ELMeterOptions.ClockSourceUnknown;
            }
        }
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.ClockSourceA1120AMI; }
        /// <summary>
        /// A new list is built on each get, with crystal first; each entry pairs its label with the
        /// raw byte.
        /// </summary>
        public override List<IESelection<byte>> ClockSourceSelections { get { return new List<IESelection<byte>> { EGFwk.Factory.NewSelection(ClockSourceToString(CLOCK_SOURCE_CRYSTAL), CLOCK_SOURCE_CRYSTAL), EGFwk.Factory.NewSelection(ClockSourceToString(CLOCK_SOURCE_MAINS), CLOCK_SOURCE_MAINS) }; } }
    }
}
