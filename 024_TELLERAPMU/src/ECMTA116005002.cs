/*
 * Fixes one ECMTA116005Family variant: the base gets a new ECMDA116005002 definition, the sign-on
 * uses codes "051", "002", "05", and the register mask depends on an unlockable feature.
 */
using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA116005002 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005002()
            : base(new ECMDA116005002())
        {
        }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "002", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                ulong mask = (ulong)0x0000C025;
                // The feature is checked on every get, so the mask changes once
                // A1120PerPhaseRegistration is unlocked: 0xC025 | 0x700 = 0xC725, which adds bits
                // 8 to 10 to bits 0, 2, 5, 14 and 15.
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    mask |= (ulong)0x700;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005002 Class

} // TELLERA.PMU Namespace
