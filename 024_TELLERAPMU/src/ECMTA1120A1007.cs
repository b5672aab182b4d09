/*
 * Pairs the ECMDA1120A1007 definition with the V-family rules, accepts one three-code sign-on, and
 * reports mask 0xC0FF. It also widens compatibility for both tariff-and-display set types.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECMTA1120A1007 : ECMTA1120VFamily
    {
        public ECMTA1120A1007()
            : base(new ECMDA1120A1007())
        {
        }

        /// <summary>
        /// Read, Reading and Configuration schemes accept both tariff-and-display set types before
        /// the V-family rules run. Any other pairing, including these set types under other
        /// schemes, falls through to the base unchanged.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType) { switch (pSchemeType) {case ENSchemeType.Read:case ENSchemeType.Reading:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.A1120DeferredTariffAndDisplay: return true;}
                        break;
                    case ENSchemeType.Configuration:
                        switch (pSetType) {case ENPMUSetType.A1120TariffAndDisplay:case ENPMUSetType.A1120DeferredTariffAndDisplay: return true;}
                        break;}
            return base.IsCompatible(pSetType, pSchemeType); }

        protected override IESignOn[] CompatibleSignOns => new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "A1") };

        public override ulong EnabledRegisters => 0xC0FF;
    }
}
