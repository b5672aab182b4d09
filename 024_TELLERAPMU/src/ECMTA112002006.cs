
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Variant 006 of the 112002 range. It also allows the current quadrant and alarm status data
    /// sets.
    /// </summary>
    internal class ECMTA112002006 : ECMTA112002Family
    {
        #region Construction

        public ECMTA112002006()
            : base(new ECMDA112002006())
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

                // The 2-wire branch repeats the same sets and has to be edited together with the
                // branch above.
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

            // Pairs not matched here are decided by ECMTA112002Family.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            // This is the sign-on triple for variant 006 of the 112002 range.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "006", "02") }; }
        }

        public override ulong EnabledRegisters
        {
            // This register mask is constant, with no upgrade bits.
            get { return (ulong)0x0000C0C3; }
        }

        #endregion Implementation Overrides

    } // ECMTA112002006 Class

} // TELLERA.PMU Namespace
