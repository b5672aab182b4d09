namespace TELLERA.PMU
{
	/// <summary>
	/// Storage mode of a profile channel
	/// </summary>
	public enum ENStorageConfiguration : int
	{
		/// <summary>
		/// Average is 0, so a default-initialized storage setting means Average.
		/// </summary>
		Average = 0,
		Maximum = 1,
		Minimum = 2,
		Last = 3,
	}
}
