namespace TELLERA.PMU
{
	/// <summary>
	/// Interface
	/// </summary>
	public interface IEInstrumentationProfileDataList : AppFwk.IEPersistedList<IEInstrumentationProfileData>
	{
		/// <summary>
		/// Get Method
		/// </summary>
		/// <param name="pPageID"></param>
		void GetForPage(int pPageID);

		/// <summary>
		/// Get Method
		/// </summary>
		string InstrumentationProfileData { get; }
	}
}
