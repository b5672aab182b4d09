/*
 * Pairs the ECMDA1120A1005 definition with the V-family compatibility rules, accepts one sign-on
 * built from three fixed codes, and reports enabled-register mask 0xC03F.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA1120A1005 : ECMTA1120VFamily
    {
        public ECMTA1120A1005()
            : base(new ECMDA1120A1005())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "005", "A1") };

        public override ulong EnabledRegisters => 0xC03F;
    }
}
