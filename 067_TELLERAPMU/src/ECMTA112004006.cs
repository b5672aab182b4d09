/*
 * Describes a meter type built on ECMTA112004Family. It gives its identity values: the enum value,
 * the display name, a single factory-built sign-on and a fixed register mask. Its compatibility
 * check accepts both cosinus set types under the inner, external and outer schemes, and the base
 * class decides every other combination.
 */
using TELLERA.CIMWizard;
using TELLERA.ConnectionManager;
using TELLERA.Constants;
using TELLERA.PMUScheme;
using System;

namespace TELLERA.PMU
{
    class ECMTA112004006: ECMTA112004Family
    {
        /// <summary>
        /// Unlike ECMTA112001003, which accepts only ENCosinus, this check also accepts
        /// ENCosinusSecond. For example, (ENCosinusSecond, ENInner) returns true directly, while
        /// ENCosinusSecond under a scheme outside the three listed goes to base.IsCompatible.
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
                        case ENPMUSetType.ENCosinusSecond:
                            return true;
                        default:
                            return base.IsCompatible(pSetType, pSchemeType);
                    }
                case ENSchemeType.ENOuter:
                    switch (pSetType)
                    {
                        case ENPMUSetType.ENCosinus:
                        case ENPMUSetType.ENCosinusSecond:
                            return true;
                        default:
                            return base.IsCompatible(pSetType, pSchemeType);
                    }
                // Schemes other than the three above gain no extra set types here.
                default:
                    return base.IsCompatible(pSetType, pSchemeType);
            }
        }

        public override ENMeterType GetMeterType()
        {
            return ENMeterType.ENMTA112004006;
        }

        protected override IESignOn[] CompatibleSignOns
        {
            get
            {
                // Each read builds a fresh one-element array.
                return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "006", "04") };
            }
        }

        public override UInt64 EnabledRegisters
        {
            get
            {
                return 0xC0C3UL;
            }
        }

        public override string Name
        {
            get
            {
                return ELMeterTypeCommon.MeterNameA112004006;
            }
        }
    }
}
