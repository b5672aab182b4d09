/*
 * Mirrors ECMTA114003006 on top of ECMTA114004Family, with the same extra MA, AM and AA
 * compatibility for sets 15 and 16 and the same enabled-register value, 49347. It differs only in
 * its own meter type, name and sign-on.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA114004006 : ECMTA114004Family
    {
        #region ECMeterType Overrides

        /// <summary>
        /// Only support NEW/NEW Set & MIX sets
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // Both scheme branches return true at once for sets 15 and 16. Each break falls
            // through to the family class's check, which may accept further sets for these schemes
            // or for MM and any other scheme.
            switch (pSchemeType)
            {
                case ENSchemeType.MA:
                case ENSchemeType.AM:
                    switch (pSetType)
                    {
                        case ENPMUSetType.StandardSet15:
                        case ENPMUSetType.StandardSet16:
                            return true;
                    }
                    break;
                case ENSchemeType.AA:
                    switch (pSetType)
                    {
                        case ENPMUSetType.StandardSet15:
                        case ENPMUSetType.StandardSet16:
                            return true;
                    }
                    break;
            }

            return base.IsCompatible(pSetType, pSchemeType);
        }

        /// <summary>
        /// Retrieve the meter type.
        /// </summary>
        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114004006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Same first two codes as ECMTA114003006, with "04" as the third.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "006", "04") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                return 49347;
            }
        }

        /// <summary>
        /// Name of the PMU.
        /// </summary>
        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA114004006;
            }
        }
        #endregion ECMeterType Overrides
    }
}
