/*
 * Holds the items of one scheme sequence, loaded through the joined item mapping and kept ordered
 * by sequence number. New items come from the OnNeedNewItem handler, which numbers each one after
 * the highest existing number. Renumber closes the gaps left by deletions.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	//=========================================================================
	internal class ECSchemeSequenceItemList :
		ECPersistedList<IESchemeSequenceItem>,
		IESchemeSequenceItemList
	{
		private readonly IESchemeSequence FOwnerSequence;
		private readonly IEMeterList FOwnerMeterList;

		//=========================================================================
		public ECSchemeSequenceItemList(IEDBConnection pDB, IEMeterList pMeterList, IESchemeSequence pSequence) :
			base(pDB, "SchemeSequenceItem")
		{
			Mapping = ECSchemeSequenceItem.GetMapping(pDB);
			FOwnerMeterList = pMeterList;
			FOwnerSequence = pSequence;
			OnNeedNewItem += ECSchemeSequenceItemList_OnNeedNewItem;
		}

		//=========================================================================
		public void GetForSequence(int pSchemeSequenceID)
		{
			// Loads only rows whose SchemeSequenceID matches, then sorts them so that enumeration
			// follows sequence order.
			LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDSchemeSequenceItem.SCHEME_SEQUENCE_ID }, new object[] { pSchemeSequenceID }), true);
			Sort();
		}

		//=========================================================================
		public void Renumber()
		{
			int lNewSequenceNumber = 1;
			foreach (IESchemeSequenceItem lItem in this)
			{
				// Live items get 1, 2, 3 and so on in enumeration order, and deleted ones get 0;
				// for A, a deleted B and C the numbers become 1, 0, 2.
				lItem.SequenceNumber = (lItem.IsDeleted) ? 0 : lNewSequenceNumber++;
			}
		}

		//=========================================================================
		private IESchemeSequenceItem ECSchemeSequenceItemList_OnNeedNewItem(IEDBConnection pDB)
		{
			// Takes the highest existing number plus one: numbers 1, 3, 2 give 4, and an empty
			// list gives 1. Deleted items renumbered to 0 never raise the result.
			int lNewSequenceNumber = 1;

			foreach (IESchemeSequenceItem lItem in this)
			{
				if (lItem.SequenceNumber >= lNewSequenceNumber)
				{
					lNewSequenceNumber = lItem.SequenceNumber + 1;
				}
			}

			return EGMeterList.Factory.NewSchemeSequenceItem(DB, FOwnerMeterList, FOwnerSequence, lNewSequenceNumber);
		}
	}
}
