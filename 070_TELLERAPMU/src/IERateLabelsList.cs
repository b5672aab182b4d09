using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 tariff rate labels list.
	/// </summary>
	public interface IERateLabelsList : IEPersistedList<IERateLabel>, IEViewList<IERateLabel>
	{
		/// <summary>
		/// Populates the list with the rate label details from database based on the page and energy type
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the rate label details from database</param>
		/// <param name="pEnergyType">pEnergyType to obtain the rate label details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID, int pEnergyType);
	}
}
