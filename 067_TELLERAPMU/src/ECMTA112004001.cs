/*
 * Describes one meter type in ECMTA112004Family: its meter type value, the single sign-on it is
 * matched by, its enabled register mask and its display name, while all data mappings come from
 * the family.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECMTA112004001 : ECMTA112004Family
    {
        public override ENMeterType GetMeterType()
        { return ENMeterType.A112004001; }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[]
                {
                    EGMeterType.Factory.NewSignOn("050", "001", "04")
                };
            }
        }

        public override ulong EnabledRegisters { get { return 0xC001; } }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA112004001; }
        }
    }
}
