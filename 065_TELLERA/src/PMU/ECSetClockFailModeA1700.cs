/*
 * Maps the A1700's clock fail mode bytes to labels and offers the three valid codes as choices.
 * The editor and the report both take their text from ClockFailModeToString, so a mode is labelled
 * the same way in both.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    /// <summary>
    /// The A1700 codes its clock fail modes from zero.
    /// </summary>
    internal class ECSetClockFailModeA1700 : ECSetClockFailMode {
        /// <summary>
        /// Mode codes as stored in the group's byte.
        /// </summary>
        private const byte CLOCK_FAIL_MODE_NO_ACTION = 0;
        private const byte CLOCK_FAIL_MODE_DO_BILLING = 1;
        private const byte CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF = 2;

        public ECSetClockFailModeA1700(ECGroupClockFailMode pGroup) : base(pGroup) { }

        /// <summary>
        /// Translates a stored byte into the label shown in the report and on the choices.
        /// </summary>
        protected override string ClockFailModeToString(byte pValue) {
            switch (pValue) {
                case CLOCK_FAIL_MODE_NO_ACTION:
                    return ELMeterOptions.ClockFailModeNoAction;
                case CLOCK_FAIL_MODE_DO_BILLING:
                    return ELMeterOptions.ClockFailModeBilling;
                case CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF:
                    return ELMeterOptions.ClockFailModeBillingFreezeTariff;
                // Every byte from 3 to 255 ends up here; for example, a stored 5 is reported with
                // the unknown label.
                default:
                    return ELMeterOptions.ClockFailModeUnknown;
            }
        }

        /// <summary>
        /// Identifies this set as the A1700 variant of the clock fail mode.
        /// </summary>
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.ClockFailModeA1700; }

        /// <summary>
        /// Builds a new list on each read, with the three valid codes in ascending order. The
        /// unknown label is never offered as a choice.
        /// </summary>
        public override List<IESelection<byte>> ClockFailModeSelections {
            get {
                return new List<IESelection<byte>> { EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_NO_ACTION), CLOCK_FAIL_MODE_NO_ACTION),
                    EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_DO_BILLING), CLOCK_FAIL_MODE_DO_BILLING),
                    EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF), CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF)};
            }
        }
    }
}
