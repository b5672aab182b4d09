/*
 * Pairs ECMDA114001001 with ECMTA1140Family, accepts one three-code sign-on, and reports
 * enabled-register mask 0xC001.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114001001 : ECMTA1140Family
    {
        public ECMTA114001001()
            : base(new ECMDA114001001())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "01") };

        public override ulong EnabledRegisters => 0xC001;
    }
}
