using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for clear battery elapsed meter flags schemes
    /// </summary>
    public interface IEClearBatteryElapsedFlagScheme : IESchemeBase, IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Gets or sets the meter types.
        /// </summary>
        IEMeterTypeList MeterTypes { get; set; }
    }
}
