/*
 * Pairs ECMDA114003001 with ECMTA114003Family, inheriting its mappings and masks, accepts one
 * three-code sign-on, and reports mask 0xC001.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114003001 : ECMTA114003Family
    {
        public ECMTA114003001()
            : base(new ECMDA114003001())
        {
        }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "03") };

        public override ulong EnabledRegisters => 0xC001;
    }
}
