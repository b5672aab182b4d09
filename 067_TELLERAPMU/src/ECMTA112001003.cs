/*
 * Describes one meter type built on ECMTA1120Family. It reports its enum value and display name,
 * one sign-on built through EGMeterType.Factory and a fixed register mask. It also widens the
 * inherited compatibility check so that the cosinus set type is accepted under the inner, external
 * and outer schemes, and it leaves every other set type or scheme to the base class.
 */
using TELLERA.CIMWizard;
using TELLERA.ConnectionManager;
using TELLERA.Constants;
using TELLERA.PMUScheme;
using System;

namespace TELLERA.PMU
{
    class ECMTA112001003: ECMTA1120Family
    {
        /// <summary>
        /// Returns true for ENCosinus whenever the scheme is ENInner, ENExternal or ENOuter,
        /// without asking the base. For example, (ENCosinus, ENOuter) gives true, while ENCosinus
        /// under any other scheme, or any other set type, returns whatever base.IsCompatible
        /// returns.
        /// </summary>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                case ENSchemeType.ENInner:
                case ENSchemeType.ENExternal:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ENCosinus:
                            return true;
                        default:
                            return base.IsCompatible(pSetType, pSchemeType);
                    }
                case ENSchemeType.ENOuter:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ENCosinus:
                            return true;
                        default:
                            return base.IsCompatible(pSetType, pSchemeType);
                    }
                default:
                    return base.IsCompatible(pSetType, pSchemeType);
            }
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ENMTA112001003;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // A new one-element array is built on each read, so each caller gets its own
                // array.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "003", "01") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                // This is a constant 64-bit mask whose nonzero bits all lie in the low 16 bits.
                return 0xC07DUL;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA112001003;
            }
        }
    }
}
