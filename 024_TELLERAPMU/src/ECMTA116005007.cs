using System;


using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Variant 007 of the 116005 family. It has the same data set additions as 006 and the largest
    /// base register set.
    /// </summary>
    internal class ECMTA116005007 : ECMTA116005Family
    {
        #region Construction

        public ECMTA116005007()
            : base(new ECMDA116005007())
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
                // The polyphase and 4-wire schemes share this branch.
                case ENSchemeType.Read:
                case ENSchemeType.Reading:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.QuadrantIconA1120:
                            case ENPMUSetType.PhaseIdentifiers:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                // The 2-wire branch repeats the list and has to stay in step with the branch
                // above.
                case ENSchemeType.Configuration:
                    {
                        switch (pSetType)
                        {
                            case ENPMUSetType.QuadrantIconA1120:
                            case ENPMUSetType.PhaseIdentifiers:
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Pairs not matched here are decided by the family rule, including its explicit
            // EventAlarms rejection.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            // This is the sign-on triple for variant 007.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("051", "007", "05") }; }
        }

        public override ulong EnabledRegisters
        {
            get
            {
                // This is the base register set used while the polyphase upgrade is locked.
                ulong mask = (ulong)0x0000C0FF;
                if (EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.A1120PerPhaseRegistration))
                {
                    // With the upgrade the mask is 0xC0FF | 0x3F00 = 0xFFFF, so the low 16 bits
                    // are all set.
                    mask |= (ulong)0x3F00;
                }
                return mask;
            }
        }

        #endregion Implementation Overrides

    } // ECMTA116005007 Class

} // TELLERA.PMU Namespace
