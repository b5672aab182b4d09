namespace TELLERA.PMU
{
	/// <summary>
	/// The results of a meter reading, held as a scheme with reading details.
	/// </summary>
	public interface IEReading : IESchemeBase
	{
		/// <summary>
		/// True when at least one reading in the results failed.
		/// </summary>
		bool HasFailedResult { get; }

		//This will either scan an existing scheme or read all meter data (call sheet plugin) into memory.
		//The results file is available and will contain all required data in blocks.
		void LoadFromResults(IEResultFile pResults, ENCommsMethod pMethod, IEMeterType pMeterType);

		void SetV2AchievementCode(string pAchievement);

		string CEVersion { get; }
		string FirmwareBuild { get; }
		IEMeterType MeterType { get; set; }
		string PMUReadVersion { get; }
		string PMUScriptVersion { get; }
		System.DateTime ReadingDate { get; }
		string AchievementCode { get; set; }
		string AchievementDescription { get; }
	}
}
