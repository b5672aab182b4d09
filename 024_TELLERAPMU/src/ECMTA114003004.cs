/*
 * Pairs ECMDA114003004 with ECMTA114003Family, inheriting its mappings and masks, accepts one
 * three-code sign-on, and reports mask 0xC003.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114003004 : ECMTA114003Family
    {
        public ECMTA114003004()
            : base(new ECMDA114003004())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "03") };

        public override ulong EnabledRegisters => 0xC003;
    }
}
