using libCosemClientDotNet;
namespace TELLERA.PMU
{
    #region CLASSES
    /// <summary>
    /// Definition class for AS3000 Meters
    /// Copy and modify to create similar classes for all other MDA130 meter types.
    /// </summary>
    public class ECMDAM130AS3000 : ECMDAM130Base
    {
        /// <summary>
        /// Overriden method to return the meter type specific to this device definition
        /// </summary>
        /// <returns>MDA meter type</returns>
        public override ENMeterType GetMeterType()
        {
            // The returned type is what separates this class from the other MDA130 definitions;
            // connection behaviour is inherited unchanged from the base.
            return ENMeterType.AM130AS3000;
        }

        /// <summary>
        /// Overriden name property for this definition
        /// </summary>
        public override string Name
        {
            // Name comes from the AS3000 resource class, so renaming happens there rather than in
            // code.
            get { return ERMDAM130AS3000.MeterName; }
        }
    }
    #endregion
}
