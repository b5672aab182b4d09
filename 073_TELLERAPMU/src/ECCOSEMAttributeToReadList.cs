/*
 * Holds attributes to read. Merge appends each incoming item unless a held item matches it, so
 * repeats in the input are added only once.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAttributeToReadList : ECList<IECOSEMAttributeToRead>, IECOSEMAttributeToReadList
	{
		private bool FindMatch(IECOSEMAttributeToRead pAttribute) {
			return Exists(pItem => pItem.Matches(pAttribute));
		}

		public void Merge(IECOSEMAttributeToReadList pItems) {
			foreach (IECOSEMAttributeToRead lItem in pItems) if(!FindMatch(lItem)) Add(lItem);
		}
	}
}
