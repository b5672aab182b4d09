/*
 * Pairs ECMDA114002001 with ECMTA114002Family, inheriting its Flag mappings, accepts one
 * three-code sign-on, and reports mask 0xC001.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114002001 : ECMTA114002Family
    {
        public ECMTA114002001()
            : base(new ECMDA114002001())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "02") };

        public override ulong EnabledRegisters => 0xC001;
    }
}
