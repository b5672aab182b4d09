using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// A103C set with the same behaviour as the A102C flag set; it only changes the set type and
    /// places that set as its parent.
    /// </summary>
    internal class ECSetA103CSOOutputConfiguration : ECSetA102CFlagSOOutputConfiguration
    {
        #region Constructors
        /// <summary>
        /// Create a new instance of ECSetA103CSOOutputConfiguration.
        /// </summary>
        /// <param name="pGroup">Group this set belongs to.</param>
        public ECSetA103CSOOutputConfiguration(ECGroupSOOutputConfiguration pGroup)
            : base(pGroup)
        {

        }
        #endregion

        #region ECPMUSet Members

        /// <summary>
        /// Return the parent type.
        /// </summary>
        /// <returns>Parent type of this type.</returns>
        protected override ENPMUSetType GetParentType()
        {
            // The parent is the A102C flag SO set, the set this class inherits its behaviour from.
            return ENPMUSetType.A102CSOOutputConfiguration;
        }
        /// <summary>
        /// Return the set type.
        /// </summary>
        /// <returns>Type of this instance.</returns>
        protected override ENPMUSetType GetSetType()
        {
            // Distinguishes A103C data from the A102C flag set, whose report rows this class
            // reuses unchanged.
            return ENPMUSetType.A103CSOOutputConfiguration;
        }

        #endregion
    }
}
