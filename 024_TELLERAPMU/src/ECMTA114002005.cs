/*
 * Pairs ECMDA114002005 with ECMTA114002Family, inheriting its Flag mappings, accepts one
 * three-code sign-on, and reports mask 0xC03F.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114002005 : ECMTA114002Family
    {
        public ECMTA114002005()
            : base(new ECMDA114002005())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "02") };

        public override ulong EnabledRegisters => 0xC03F;
    }
}
