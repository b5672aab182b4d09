/*
 * Defines the AlphaVision meter type on top of ECMTAlpha. It limits the display feature mask to
 * three A1700 display groups, accepts three extra set types under every listed scheme, and matches
 * two sign-ons.
 */
using System.Collections.Generic;

using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECMTAlphaVision : ECMTAlpha
    {
        /// <summary>
        /// The base masks are set up first, so the Display mask set here is applied after them.
        /// Only Mode0, Mode1 and Mode5 are passed to the mask builder.
        /// </summary>
        protected override void InitialiseFeatureMasks()
        {
            base.InitialiseFeatureMasks();

            SetFeatureMask(ENMaskedFeature.Display,
                EGMeterType.Manager.BuildA1700DisplayGroupsMask(
                new List<ENA1700DisplayGroup>
                {
                    ENA1700DisplayGroup.Mode0,
                    ENA1700DisplayGroup.Mode1,
                    ENA1700DisplayGroup.Mode5
                }));
        }

        /// <summary>
        /// ConfigMeter, A1800CTRatio and GeneralAlarm are accepted under the All, DataBlocksOnly
        /// and MeterFormatOnly schemes. Everything else is left to ECMTAlpha.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.All:
                case ENSchemeType.DataBlocksOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ConfigMeter:
                        case ENPMUSetType.A1800CTRatio:
                        case ENPMUSetType.GeneralAlarm:
                            return true;
                    } break;
                case ENSchemeType.MeterFormatOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ConfigMeter:
                        case ENPMUSetType.A1800CTRatio:
                        case ENPMUSetType.GeneralAlarm:
                            return true;
                    } break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        { return ENMeterType.AlphaVision; }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // Two sign-ons are accepted. The second passes "*" as its last part where the
                // first passes a fixed value.
                return new IESignOn[]
                {
                    EGMeterType.Factory.NewSignOn("010", "001", "03"),
                    EGMeterType.Factory.NewSignOn("010", "007", "*")
                };
            }
        }

        /// <summary>
        /// Returns the inherited PreInputModuleSourceValues instead of a dictionary of its own, so
        /// this type follows whatever that member returns.
        /// </summary>
        protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
        {
            get { return PreInputModuleSourceValues; }
        }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNamePPMAlphaVision; }
        }
    }
}
