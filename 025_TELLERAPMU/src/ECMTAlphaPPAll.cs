/*
 * An abstract layer that only passes its device definition on to ECMTAlphaInpModVis32Rate.
 */
namespace TELLERA.PMU
{
    internal abstract class ECMTAlphaPPAll : ECMTAlphaInpModVis32Rate
    {
        #region Constructors
        protected ECMTAlphaPPAll(IEFLAGDeviceDefinition pDefinition)
            : base(pDefinition)
        {
        }
        #endregion
    }
}
