/*
 * Pairs ECMDA114002004 with ECMTA114002Family, inheriting its Flag mappings, accepts one
 * three-code sign-on, and reports mask 0xC003.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114002004 : ECMTA114002Family
    {
        public ECMTA114002004()
            : base(new ECMDA114002004())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "02") };

        public override ulong EnabledRegisters => 0xC003;
    }
}
