namespace TELLERA.PMU
{
	/// <summary>
	/// Check HasValue before trusting Value, since Value may be only a default.
	/// </summary>
	public interface IEPMUData<tType> : TELLERA.Base.IEBase
	{
		tType Value { get; } // Value that is displayed in the data item.
		bool HasValue { get; } // Used to determine if a value has been read or set yet
		// as it's possible that Value will return a value even if nothing is set
		// because Value can return a default value when nothing has been read or set
	}
}
