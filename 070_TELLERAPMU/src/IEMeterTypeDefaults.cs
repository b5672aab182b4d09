namespace TELLERA.PMU
{
	/// <summary>
	/// Persisted default meter types for a family.
	/// </summary>
	public interface IEMeterTypeDefaults : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
	{
		void SetCompatibility(System.Collections.Generic.IEnumerable<IEMeterType> pCompatibility);
		ENMeterType[] Defaults
		{
			get;
		}
	}
}
