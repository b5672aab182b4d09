using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Provides an interface for configuration schemes
    /// </summary>
    public interface IEConfigScheme : IESchemeBase, IEPersisted, IEView, IEBase
    {
        /// <summary>
        /// Occurs when the model code changes.
        /// </summary>
        event EHModelCodeChanged ModelCodeChanged;

        /// <summary>
        /// Gets or sets the meter types.
        /// </summary>
        IEMeterTypeList MeterTypes { get; set; }

        /// <summary>
        /// Sets a character of the model code.
        /// </summary>
        void SetModelCodeCharacter(int pPosition, char pChar);

        /// <summary>
        /// Gets the model code.
        /// </summary>
        string ModelCode { get; }
    }
}
