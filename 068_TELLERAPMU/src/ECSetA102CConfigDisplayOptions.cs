#region

using TELLERA.AppFwk;
using TELLERA.PMU.PlugInCommon;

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
    
        /// <summary>
        /// The A102C set links to the A102C standard option configuration as its parent.
        /// </summary>
        protected override ENPMUSetType GetParentType()
        {
            return ECPMUGroup.GROUP_TYPE_STANDARD_OPTION_CONFIG_A102C;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ECPMUGroup.GROUP_TYPE_DISPLAY_OPTION_CONFIG_A102C;
        }

        #endregion
    }
}
