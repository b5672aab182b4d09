using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for a reading scheme as downloaded from a meter and saved to a database.
	/// </summary>
	public interface IEReading : IESchemeBase
	{
		/// <summary>
		/// Used to obtain the serial number of the meter which read this reading.
		/// </summary>
		IEMeterType MeterType { get; set; }

		/// <summary>
		/// The firmware build number as reported by the meter at the time of reading.
		/// </summary>
		string FirmwareBuild { get; }

		/// <summary>
		/// The CE version  number as reported by the meter at the time of reading.
		/// </summary>
		string CEVersion { get; }
	
		/// <summary>
		/// The PMURead revision number  as reported by the meter at the time of reading.
		/// </summary>
		string PMUReadVersion { get; }

		/// <summary>
		/// The PMUScript revision number  as reported by the meter at the time of reading.
		/// </summary>
		string PMUScriptVersion { get; }

		/// <summary>
		/// The time-date which this reading was taken, note this might not be the same as the
		/// database ReadingDate because one can be as much as one reporting interval different.
		/// Most logically this represents more of a look up which reports whether a more recent
		/// reading exists for this meter and when than the definite date and time of the reading.
		/// </summary>
		DateTime ReadingDate { get; }

		/// <summary>
		/// A read out of the MessagesAchievement object for this reading.
		/// All calls to set this also fire OnAchievementSet so that calling code
		/// can update its view of things.
		/// </summary>
		string AchievementCode { get; set; }

		/// <summary>
		/// A read out of the MessagesAchievement object for this reading.
		/// </summary>
		string AchievementDescription { get; }

		/// <summary>
		/// Final parameters to pass if reading has succeeded.
		/// </summary>
		/// <param name="pName">The name of the set.</param>
		void FinaliseReading(String pName);

		/// <summary>
		/// Queries whether the first read results were marked as failed.
		/// </summary>
		/// <returns>True if yes.</returns>
		bool HasFailedResult{get;}

		/// <summary>
		/// Injected values to apply at time the reading was taken.
		/// </summary>
		/// <param name="pReadingDate">Use the local time now to log the reading date.</param>
		/// <param name="pMeterDataSetName">The name of the meter data set, which is stored on the meter.</param>
		/// <param name="pMeterDataSetOriginator">In V3 increased for F+F and SSWG requirements that take place away from the meter maker.</param>
		/// <param name="pHasFailedResult">For a complete read this is the result of the first part of the read - straight after connecting - where the features are read.</param>
		/// <param name="pScriptVersion">For a complete read this is the script version used to make the test - used to transfer the result to different environments.</param>
		void Initialise(DateTime pReadingDate, string pMeterDataSetName, string pMeterDataSetOriginator, bool pHasFailedResult, string pScriptVersion);

		/// <summary>
		/// The audit log for this reading.
		/// </summary>
		IEAuditTrail AuditTrail { get; }

		/// <summary>
		/// V2 readings contain read out of an MessagesAchievement object for this reading, this updates it manually.
		/// </summary>
		/// <param name="pAchievement"></param>
		void SetV2AchievementCode(string pAchievement);
	}
}
