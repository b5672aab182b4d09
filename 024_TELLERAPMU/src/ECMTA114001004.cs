/*
 * Pairs ECMDA114001004 with ECMTA1140Family, accepts one three-code sign-on, and reports
 * enabled-register mask 0xC003.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114001004 : ECMTA1140Family
    {
        public ECMTA114001004()
            : base(new ECMDA114001004())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "01") };

        public override ulong EnabledRegisters => 0xC003;
    }
}
