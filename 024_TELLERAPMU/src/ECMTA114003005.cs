/*
 * Pairs ECMDA114003005 with ECMTA114003Family, inheriting its mappings and masks, accepts one
 * three-code sign-on, and reports mask 0xC03F.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114003005 : ECMTA114003Family
    {
        public ECMTA114003005()
            : base(new ECMDA114003005())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "03") };

        public override ulong EnabledRegisters => 0xC03F;
    }
}
