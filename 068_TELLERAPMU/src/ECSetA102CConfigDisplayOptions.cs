/*
 * Variant of the A10XC config display options set, built over an ECGroupA10XCDisplayOptions. It
 * only overrides the two type identifiers, naming A10XCConfigDisplayOptions as its parent type and
 * A102CConfigDisplayOptions as its own.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // A102C Config Display Options Set
    internal class ECSetA102CConfigDisplayOptions : ECSetA10XCConfigDisplayOptions
    {
        #region Constructors

        public ECSetA102CConfigDisplayOptions(ECGroupA10XCDisplayOptions pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Internal Implementation
    
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.A10XCConfigDisplayOptions;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A102CConfigDisplayOptions;
        }

        #endregion
    }
}
