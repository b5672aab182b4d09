using libCosemClientDotNet;
namespace TELLERA.PMU
{
    #region CLASSES
    /// <summary>
    /// Definition class for AS3500 Meters
    /// Copy and modify to create similar classes for all other MDA300 meter types.
    /// </summary>
    public class ECMDAM300AS3500 : ECMDAM300Base
    {
        /// <summary>
        /// Overriden method to return the meter type specific to this device definition
        /// </summary>
        /// <returns>MDA meter type</returns>
        public override ENMeterType GetMeterType()
        {
            // The returned type is what separates this class from the other MDA300 definitions;
            // connection behaviour is inherited unchanged from the base.
            return ENMeterType.AM300AS3500;
        }

        /// <summary>
        /// Overriden name property for this definition
        /// </summary>
        public override string Name
        {
            // Name comes from the MDA300 AS3500 resource class, so renaming happens there rather
            // than in code.
            get { return ERMDAM300AS3500.MeterName; }
        }
    }
    #endregion
}
