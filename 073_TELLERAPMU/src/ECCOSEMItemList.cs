/*
 * Mixed list of COSEM items. GetMatch returns Find's result for the first item that matches a
 * mapping at a given priority. Merge adds the incoming items that no held item matches.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMItemList : ECList<IECOSEMItem>, IECOSEMItemList
	{
		private bool FindMatch(IECOSEMItem pCOSEMItem) {
			return Exists(pItem => pItem.Matches(pCOSEMItem));
		}

		public IECOSEMItem GetMatch(IEPMUMapping pMapping, byte pPriority) {
			return Find(pItem => pItem.Matches(pMapping, pPriority));
		}

		public void Merge(IECOSEMItemList pItems) {
			foreach (IECOSEMItem lItem in pItems) if(!FindMatch(lItem)) Add(lItem);
		}
	}
}
