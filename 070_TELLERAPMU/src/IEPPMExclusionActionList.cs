using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for PPM/A1700 action list.
	/// </summary>
	public interface IEPPMExclusionActionList : IEPersistedList<IEPPMExclusionAction>, IEViewList<IEPPMExclusionAction>
	{
		/// <summary>
		/// Populate the List with the switching time details from database based on page id
		/// </summary>
		/// <param name="pPageID">pPageID to obtain the switching time details from database</param>
		/// <returns></returns>
		void GetForPage(int pPageID);
	}
}
