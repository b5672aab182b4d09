/*
 * Pairs ECMDA114002002 with ECMTA114002Family, inheriting its Flag mappings, accepts one
 * three-code sign-on, and reports mask 0xC025.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114002002 : ECMTA114002Family
    {
        public ECMTA114002002()
            : base(new ECMDA114002002())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "02") };

        public override ulong EnabledRegisters => 0xC025;
    }
}
