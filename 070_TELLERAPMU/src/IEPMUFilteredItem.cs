/*
 * Item holding an IEDLMSBuffer value plus a list of selective access filters.
 */
using System.Collections.Generic;
namespace TELLERA.PMU
{
	public interface IEPMUFilteredItem : IEPMUItem<IEDLMSBuffer>, IEPMUItem, AppFwk.IEBase
	{
		List<IEPMUItemSelectiveAccess> SelectiveAccess
		{
			get;
		}
	}
}
