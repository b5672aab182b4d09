
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Variant 007 of the 112001 range. It has the same data set additions as 006 and the largest
    /// fixed mask.
    /// </summary>
    internal class ECMTA112001007 : ECMTA1120Family
    {
        #region Construction
        
        ///	<summary>
        ///	Initialise a new ECMTA112001007 instance.
        /// </summary>
        public ECMTA112001007()
            : base(new ECMDA112001007())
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

                // The 2-wire branch repeats the same list and has to be edited together with the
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

            // Pairs not matched here are decided by the base family.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

        #region Implementation Overrides

        protected override IESignOn[] CompatibleSignOns
        {
            // This is the sign-on triple for variant 007 of the 112001 range.
            get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "007", "01") }; }
        }

        public override ulong EnabledRegisters
        {
            // This register mask is constant, with no upgrade bits.
            get { return (ulong)0x0000C0FF; }
        }

        #endregion Implementation Overrides
    
    } // ECMTA112001007 Class

} // TELLERA.PMU Namespace
