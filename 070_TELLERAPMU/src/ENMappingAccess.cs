namespace TELLERA.PMU
{
	/// <summary>
	/// Four access kinds numbered zero to three; ReadOnly is the default value.
	/// </summary>
	public enum ENMappingAccess
	{
		ReadOnly,
		WriteOnly,
		ReadWrite,
		ReadByProc,
	}
}
