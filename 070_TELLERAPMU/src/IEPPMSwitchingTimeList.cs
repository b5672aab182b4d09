using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 switching time list.
	/// </summary>
	public interface IEPPMSwitchingTimeList : IEPersistedList<IEPPMSwitchingTime>, IEViewList<IEPPMSwitchingTime>
	{
		/// <summary>
		/// Populate the List with the switching time details from database based on page id
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the switching time details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID);

		/// <summary>
		/// Builds an array of season item lists to pass back to the UI as the user changes
		/// season counts.
		/// </summary>
		/// <param name="pSeasonItems">Array to populate.</param>
		void BuildSeasonCounts(List<IEPMUItem<byte>> pSeasonItems);

		/// <summary>
		/// Populates the UI fields from the array of meter data.
		/// </summary>
		/// <param name="pSeasonItems">Array to read from.</param>
		void ParseSeasonCounts(List<IEPMUItem<byte>> pSeasonItems);
	}
}
