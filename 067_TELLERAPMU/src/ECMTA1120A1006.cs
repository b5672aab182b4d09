/*
 * Defines one meter type of ECMTA1120VFamily with its own meter type value, one compatible
 * sign-on, an enabled register mask and a display name. IsCompatible adds
 * LoadProfileHistoryLogPryFrmt and LoadProfileSnaphotPryFrmt for the All, DataBlocksOnly and
 * MeterFormatOnly schemes and leaves every other decision to the family.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECMTA1120A1006 : ECMTA1120VFamily
    {
        /// <summary>
        /// Both set types are accepted under all three listed schemes. Any other set type, and any
        /// other scheme, returns whatever the family decides.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.All:
                case ENSchemeType.DataBlocksOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfileHistoryLogPryFrmt:
                        case ENPMUSetType.LoadProfileSnaphotPryFrmt:
                            return true;
                    } break;
                case ENSchemeType.MeterFormatOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfileHistoryLogPryFrmt:
                        case ENPMUSetType.LoadProfileSnaphotPryFrmt:
                            return true;
                    } break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        { return ENMeterType.A1120A1006; }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[] 
                {
                   EGMeterType.Factory.NewSignOn("050", "006", "A1") 
                };
            }
        }

        public override ulong EnabledRegisters { get { return 0xC0C3; } }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA1120A1006; }
        }
    }
}
