/*
 * Pairs ECMDA114002007 with ECMTA114002Family, accepts one three-code sign-on, and reports mask
 * 0xC0FF. It also enables both tariff-and-display set types on top of the family's rules.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA114002007 : ECMTA114002Family
    {
        public ECMTA114002007()
            : base(new ECMDA114002007())
        {
        }

        /// <summary>
        /// Read, Reading and Configuration schemes accept both tariff-and-display set types here.
        /// Any other pairing, including these set types under other schemes, goes on to
        /// ECMTA114002Family.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Read:case ENSchemeType.Reading:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.A1120DeferredTariffAndDisplay: return true;}
                        break;
                    case ENSchemeType.Configuration:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.A1120DeferredTariffAndDisplay: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "007", "02") };

        public override ulong EnabledRegisters => 0xC0FF;
    }
}
