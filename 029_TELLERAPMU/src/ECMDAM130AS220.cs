using libCosemClientDotNet;
namespace TELLERA.PMU
{
    #region CLASSES
    /// <summary>
    /// Definition class for AS220 Meters
    /// </summary>
    public class ECMDAM130AS220 : ECMDAM130Base
    {
        /// <summary>
        /// Overriden method to return the meter type specific to this device definition
        /// </summary>
        /// <returns>MDA meter type</returns>
        public override ENMeterType GetMeterType()
        {
            // Only this value distinguishes the AS220 definition from its sibling MDA130 classes;
            // the association and frame-counter rules all come from the shared base.
            return ENMeterType.AM130AS220;
        }

        /// <summary>
        /// Overriden name property for this definition
        /// </summary>
        public override string Name
        {
            // The display name is read from the AS220 resource class, not built here.
            get { return ERMDAM130AS220.MeterName; }
        }
    }
    #endregion
}
