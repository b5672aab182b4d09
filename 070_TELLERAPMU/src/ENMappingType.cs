namespace TELLERA.PMU
{
	/// <summary>
	/// Two mapping kinds: MeterData is zero and the default, Procedure is one.
	/// </summary>
	public enum ENMappingType
	{
		MeterData,
		Procedure,
	}
}
