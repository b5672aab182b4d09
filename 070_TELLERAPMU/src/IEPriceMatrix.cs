using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 tariff prices list.
	/// </summary>
	public interface IEPriceMatrix : IEPersistedList<IEPrice>, IEViewList<IEPrice>
	{
		/// <summary>
		/// Populates the list with the price matrix details from database based on the page and energy type
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the price matrix details from database</param>
		/// <param name="pEnergyType">pEnergyType to obtain the price matrix details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID, int pEnergyType);
	}
}
