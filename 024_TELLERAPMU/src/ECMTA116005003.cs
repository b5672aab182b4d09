using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Variant 003 of the 116005 family. It also allows the current quadrant data set.
    /// </summary>
    internal class ECMTA116005003 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005003()
            : base(new ECMDA116005003())
        {
        }

        #endregion Construction

        #region Overrides

        /// <summary>
        /// Returns a boolean value indicating whether or not the scheme type is compatible with the specified set type.
        /// </summary>
        /// <param name="pSetType">The set type to be tested for compatibility.</param>
        /// <param name="pSchemeType">The scheme type to be tested for compatibility.</param>
        /// <returns>True if the scheme type is compatable with the specified set type, otherwise False.</returns>
        protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
        {
            switch (pSchemeType)
            {
                // Polyphase and SinglePhase4Wire share one branch, so a set added here applies to
                // both schemes.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.QuadrantIconA1120:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                // The 2-wire branch repeats the same list. Keep it in step with the branch above
                // if the two schemes are to stay alike.
                case ENSchemeType.Configuration:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.QuadrantIconA1120:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Any scheme or set not matched above ends here. This keeps the family's explicit
            // rejections, such as EventAlarms, in force.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            // This is the sign-on triple for variant 003.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "003", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // This is the base register set used while the polyphase upgrade is locked.
                ulong mask = (ulong)0x0000C07D;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // With the upgrade the mask is 0xC07D | 0x700 = 0xC77D.
                    mask |= (ulong)0x700;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005003 Class

} // TELLERA.PMU Namespace
