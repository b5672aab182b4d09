using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IESetCompatibility Interface
    // base class / interface for a Set Compatibility
    public interface IESetCompatibility
        : IEBase
    {
        // properties
        IEMeterType MeterType { get; }
        /// <summary>
        /// Pairs a meter type with a scheme type. Both are read-only.
        /// </summary>
        ENSchemeType SchemeType { get; }
    }  // End of IESetCompatibility Interface
    #endregion IESetCompatibility Interface
}
