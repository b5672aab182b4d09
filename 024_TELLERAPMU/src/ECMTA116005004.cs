/*
 * Fixes one ECMTA116005Family variant: the base gets a new ECMDA116005004 definition, the sign-on
 * uses codes "051", "004", "05", and the register mask depends on an unlockable feature.
 */
using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA116005004 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005004() : base(new ECMDA116005004()) { }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "004", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                ulong mask = (ulong)0x0000C003;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // When unlocked, 0x3F00 adds bits 8 to 13, wider than the 0x700 used by
                    // variants 001 to 003: 0xC003 | 0x3F00 = 0xFF03, rechecked on every get.
                    mask |= (ulong)0x3F00;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005004 Class

} // TELLERA.PMU Namespace
