/*
 * Fixes one ECMTA116005Family variant: the base gets a new ECMDA116005005 definition, the sign-on
 * uses codes "051", "005", "05", and the register mask depends on an unlockable feature.
 */
using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA116005005 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005005()
            : base(new ECMDA116005005())
        {
        }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "005", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                ulong mask = (ulong)0x0000C03F;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // When unlocked, 0x3F00 adds bits 8 to 13, wider than the 0x700 of variants
                    // 001 to 003: 0xC03F | 0x3F00 = 0xFF3F, and the feature is rechecked on every
                    // get.
                    mask |= (ulong)0x3F00;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005005 Class

} // TELLERA.PMU Namespace
