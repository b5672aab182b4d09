/*
 * Adds StandardSet15 and StandardSet16 as compatible for the MA, AM and AA schemes on top of
 * ECMTA114003Family. It also supplies this type's meter type, name, enabled-register value and
 * single sign-on; everything else comes from the family class.
 */
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA114003006 : ECMTA114003Family
    {
        #region ECMeterType Overrides

        /// <summary>
        /// Only support NEW/NEW Set & MIX sets
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            // MA, AM and AA accept the same two sets. A break leaves the switch, so an unlisted
            // set, or an MM or other scheme, is decided by the family class, which may still
            // accept it.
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

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.A114003006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            // Only the third code differs from the sign-on in ECMTA114004006.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "006", "03") }; }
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
                return ELMeterTypeCommon.MeterNameA114003006;
            }
        }
        #endregion ECMeterType Overrides
    }
}
