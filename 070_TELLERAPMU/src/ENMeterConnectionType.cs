namespace TELLERA.PMU
{
	/// <summary>
	/// Two connection kinds: CT is zero and the default, Direct is one.
	/// </summary>
	public enum ENMeterConnectionType
	{
		CT,
		Direct,
	}
}
