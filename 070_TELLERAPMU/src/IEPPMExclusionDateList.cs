using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 exclusion date list.
	/// </summary>
	public interface IEPPMExclusionDateList : IEPersistedList<IEPPMExclusionDate>, IEViewList<IEPPMExclusionDate>
	{
		/// <summary>
		/// Populate the List with the switching time details from database based on page id
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the switching time details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID);
	}
}
