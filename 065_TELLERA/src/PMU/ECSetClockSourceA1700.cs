/*
 * Maps the A1700 clock source byte to a display string and offers crystal and mains as the
 * choices. Labels in the choice list come from ClockSourceToString, so they always match the text
 * shown for the stored code.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECSetClockSourceA1700 : ECSetClockSource {
        //constants
        private const byte CLOCK_SOURCE_CRYSTAL = 0x00000001;
        private const byte CLOCK_SOURCE_MAINS = 0x00000000;

        //constructors
        public ECSetClockSourceA1700(ECGroupClockSource pGroup) : base(pGroup) { }

        //base overrides
        protected override string ClockSourceToString(byte pValue) {
            // Any byte other than 0 or 1 falls through to the unknown label.
            switch (pValue) {
                case CLOCK_SOURCE_CRYSTAL:
                    return ELMeterOptions.ClockSourceCrystal;
                case CLOCK_SOURCE_MAINS:
                    return ELMeterOptions.ClockSourceMains;
                default:
                    return ELMeterOptions.ClockSourceUnknown;
            }
        }
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.ClockSourceA1700; }
        /// <summary>
        /// A new list is built on each get, with crystal first, so a reorder here changes what
        /// users see.
        /// </summary>
        public override List<IESelection<byte>> ClockSourceSelections { get { return new List<IESelection<byte>> { EGFwk.Factory.NewSelection(ClockSourceToString(CLOCK_SOURCE_CRYSTAL), CLOCK_SOURCE_CRYSTAL), EGFwk.Factory.NewSelection(ClockSourceToString(CLOCK_SOURCE_MAINS), CLOCK_SOURCE_MAINS) }; } }
    }
}
