/*
 * Pairs ECMDA114001005 with ECMTA1140Family, accepts one three-code sign-on, and reports
 * enabled-register mask 0xC03F.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114001005 : ECMTA1140Family
    {
        public ECMTA114001005()
            : base(new ECMDA114001005())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "01") };

        public override ulong EnabledRegisters => 0xC03F;
    }
}
