
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Variant 003 of the 112003 range. It also allows the current quadrant data set.
	/// </summary>
	internal class ECMTA112003003 : ECMTA112003Family
	{
		#region Construction

        ///	<summary>
        ///	Initialise a new ECMTA112003003 instance.
        /// </summary>
        public ECMTA112003003()
            : base(new ECMDA112003003())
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
                                return true;

                            default:
                                break;
                        }
                        break;
                    }

                default:
                    break;
            }

            // Pairs not matched here are decided by the family rule.
            return base.IsCompatible(pSetType, pSchemeType);
        }

        #endregion Overrides

		#region Implementation Overrides

		protected override IESignOn[] CompatibleSignOns
		{
			// This is the sign-on triple for variant 003 of the 112003 range.
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("050", "003", "03") }; }
		}

		public override ulong EnabledRegisters
		{
			// This register mask is constant, with no upgrade bits.
			get { return (ulong)0x0000C07D; }
		}

		#endregion Implementation Overrides
	
	} // ECMTA112003003 Class

} // TELLERA.PMU Namespace
