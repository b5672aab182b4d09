/*
 * Pairs ECMDA114001002 with ECMTA1140Family, accepts one three-code sign-on, and reports
 * enabled-register mask 0xC025.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114001002 : ECMTA1140Family
    {
        public ECMTA114001002()
            : base(new ECMDA114001002())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "01") };

        public override ulong EnabledRegisters => 0xC025;
    }
}
