/*
 * Defines one meter type of ECMTA1140Family with its own meter type value, a single compatible
 * sign-on, an enabled register mask and a display name. IsCompatible adds
 * LoadProfileHistoryLogPryFrmt and LoadProfileSnaphotPryFrmt under the All, DataBlocksOnly and
 * MeterFormatOnly schemes and passes every other question to the family.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    class ECMTA114001007 : ECMTA1140Family
    {
        /// <summary>
        /// Returns true for the two set types under any of the three listed schemes. Otherwise the
        /// answer comes from ECMTA1140Family, including for schemes not listed here.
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
                    }
                    break;
                case ENSchemeType.MeterFormatOnly:
                    switch (pSetType)
                    {
                        case ENPMUSetType.LoadProfileHistoryLogPryFrmt:
                        case ENPMUSetType.LoadProfileSnaphotPryFrmt:
                            return true;
                    }
                    break;
            }
            return base.IsCompatible(pSetType, pSchemeType);
        }

        public override ENMeterType GetMeterType()
        { return ENMeterType.A114001007; }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                return new IESignOn[]
                {
                    EGMeterType.Factory.NewSignOn("051", "007", "01")
                };
            }
        }

        public override ulong EnabledRegisters { get { return 0xC0FF; } }

        public override string Name
        {
            get { return ELMeterTypeCommon.MeterNameA114001007; }
        }
    }
}
