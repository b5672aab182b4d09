/*
 * Fixes one ECMTA116005Family variant: the base gets a new ECMDA116005001 definition, the sign-on
 * uses codes "051", "001", "05", and the register mask depends on an unlockable feature.
 */
using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    internal class ECMTA116005001 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005001() : base(new ECMDA116005001()) { }

        #endregion Construction

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "001", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                ulong mask = (ulong)0x0000C001;
                // The feature is checked on every get, so the mask changes once
                // A1120PerPhaseRegistration is unlocked: 0xC001 | 0x700 = 0xC701, which adds bits
                // 8 to 10.
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    mask |= (ulong)0x700;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005001 Class

} // TELLERA.PMU Namespace
