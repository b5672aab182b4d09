namespace TELLERA.PMU
{
	/// <summary>
	/// Represents a reading scheme read from a meter.
	/// </summary>
	public interface IEReadScheme : IESchemeBase
	{
		/// <summary>
		/// The types of meters to include in this scheme.
		/// </summary>
		IEMeterTypeList MeterTypes { get; set; }
	}
}
