/*
 * Turns the A1120 clock fail mode codes 1, 2 and 3 into display strings and builds the list of
 * choices for this setting. The list labels come from ClockFailModeToString, so a choice's label
 * always equals the text shown for that stored code.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECSetClockFailModeA1120 : ECSetClockFailMode {
        //contants
        private const byte CLOCK_FAIL_MODE_NO_ACTION = 0x00000001;
        private const byte CLOCK_FAIL_MODE_DO_BILLING = 0x00000002;
        private const byte CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF = 0x00000003;

        //constructors
        public ECSetClockFailModeA1120(ECGroupClockFailMode pGroup) : base(pGroup) { }

        //base overrides
        protected override string ClockFailModeToString(byte pValue) {
            // For example, 2 gives the billing label, while 0 or any value above 3 gives the
            // unknown label.
            switch (pValue) {
                case CLOCK_FAIL_MODE_NO_ACTION:
                    return ELMeterOptions.ClockFailModeNoAction;
                case CLOCK_FAIL_MODE_DO_BILLING:
                    return ELMeterOptions.ClockFailModeBilling;
                case CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF:
                    return ELMeterOptions.ClockFailModeBillingFreezeTariff;
                default:
                    return ELMeterOptions.ClockFailModeUnknown;
            }
        }
        protected override ENPMUSetType GetSetType() { return ENPMUSetType.ClockFailModeA1120AMI; }
        public override List<IESelection<byte>> ClockFailModeSelections {
            get {
                // A new list is built on each get, in the order no action, billing, billing with
                // frozen tariff.
                return new List<IESelection<byte>> { EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_NO_ACTION), CLOCK_FAIL_MODE_NO_ACTION),
                    EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_DO_BILLING), CLOCK_FAIL_MODE_DO_BILLING),
                    EGFwk.Factory.NewSelection(ClockFailModeToString(CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF), CLOCK_FAIL_MODE_DO_BILLING_FREEZE_TARIFF)};
            }
        }
    }
}
