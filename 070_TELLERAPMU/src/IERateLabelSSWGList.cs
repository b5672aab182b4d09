using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 rate label list for SSWG jobs.
	/// </summary>
	public interface IERateLabelSSWGList : IEPersistedList<IERateLabelSSWG>, IEViewList<IERateLabelSSWG>
	{
		/// <summary>
		/// Populates the list with the rate label details from database based on the page and energy type
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the rate label from database</param>
		/// <param name="pEnergyType">pEnergyType to obtain the rate label from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID, int pEnergyType);
	}
}
