/*
 * Pairs ECMDA114003003 with ECMTA114003Family, accepts one three-code sign-on, and reports mask
 * 0xC07D. It adds the non-deferred tariff-and-display set to the family's rules.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114003003 : ECMTA114003Family
    {
        public ECMTA114003003()
            : base(new ECMDA114003003())
        {
        }

        /// <summary>
        /// Only A1120TariffAndDisplay is added, for Read, Reading and Configuration. The deferred
        /// set and all other pairings are decided by ECMTA114003Family.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Read:case ENSchemeType.Reading:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay: return true;}
                        break;
                    case ENSchemeType.Configuration:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "003", "03") };

        public override ulong EnabledRegisters => 0xC07D;
    }
}
