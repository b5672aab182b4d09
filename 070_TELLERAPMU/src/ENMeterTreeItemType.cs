namespace TELLERA.PMU
{
	/// <summary>
	/// Tree node kinds numbered zero to four; Root is the default zero.
	/// </summary>
	public enum ENMeterTreeItemType
	{
		Root,
		MeterFolder,
		ImportFolder,
		TrashCan,
		Meter,
	}
}
