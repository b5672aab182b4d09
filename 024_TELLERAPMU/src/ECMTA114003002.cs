/*
 * Pairs ECMDA114003002 with ECMTA114003Family, inheriting its mappings and masks, accepts one
 * three-code sign-on, and reports mask 0xC025.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114003002 : ECMTA114003Family
    {
        public ECMTA114003002()
            : base(new ECMDA114003002())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "03") };

        public override ulong EnabledRegisters => 0xC025;
    }
}
