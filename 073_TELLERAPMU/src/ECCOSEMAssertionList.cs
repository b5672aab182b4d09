/*
 * Holds assertions. Merge appends each incoming assertion unless a held item matches it, and
 * because appended items join later checks, repeats in the input are added only once.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAssertionList :ECList<IECOSEMAssertion>, IECOSEMAssertionList
	{
		private bool FindMatch(IECOSEMAssertion pAssertion) {
			return (Exists(pItem => pItem.Matches(pAssertion)));
		}

		public void Merge(IECOSEMAssertionList pItems) {
			foreach (IECOSEMAssertion lItem in pItems) if(!FindMatch(lItem)) Add(lItem);
		}
	}
}
