using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for Bulk Supply availability holiday list.
	/// </summary>
	public interface IESDSourceList : IEPersistedList<IESDSource>, IEViewList<IESDSource>
	{
		/// <summary>
		/// Populates the list with the holiday source details from database based on page ID
		/// </summary>
		/// <param name="pPageID">page Id to obtain holiday source details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID);
	}
}
