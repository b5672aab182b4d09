/*
 * MergeBlocks makes three passes. First it groups the sets by priority and by an identical,
 * ordered list of meter types. Then, within each group, it combines compatible unconditional
 * blocks, and last it runs DoChecksum on every block. The blocks are the same objects as in the
 * source sets, so Combine and DoChecksum change them in place.
 */
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFLAGDataSetList
	/// </summary>
	internal class ECFLAGDataSetList : ECList<IEFLAGDataSet>, IEFLAGDataSetList
	{
		/// <summary>
		/// Perform housekeeping to make all of the data sets as small as possible.
		/// </summary>
		/// <returns>The updated list</returns>
		public IEFLAGDataSetList MergeBlocks()
		{
			IEFLAGDataSetList retVal = EGScheme.Factory.NewFLAGDataSetList();

			foreach (IEFLAGDataSet set in this)
			{
                IEFLAGDataSet theSet = set;

			    // Meter types are compared by reference, position by position, so [A,B] and [B,A]
			    // form separate groups.
			    IEFLAGDataSet theDataSet = (from item in retVal
			                                where item.MeterTypes.Count == theSet.MeterTypes.Count && item.Priority == theSet.Priority
			                                let k = item
			                                where !item.MeterTypes.Where((pItem, pCtr) => pItem != theSet.MeterTypes[pCtr]).Any()
			                                select k).FirstOrDefault();

			    if (theDataSet == null)
				{
					// The first set of a group supplies its priority and meter types, and every
					// set in the group adds its blocks.
					theDataSet = EGScheme.Factory.NewFLAGDataSet(set.Priority);
					theDataSet.MeterTypes.Add(set.MeterTypes);
					retVal.Add(theDataSet);
				}

				theDataSet.Blocks.Add(set.Blocks);
			}

			foreach (IEFLAGDataSet set in retVal)
			{
				IEFLAGDataSetCompatibleList mergedList = EGScheme.Factory.NewFLAGDataSetCompatibleList();

				foreach (IEFLAGDataSetCompatible block in set.Blocks)
				{
					bool combined = false;

					// Blocks with conditions are never merged, but they are still added below as
					// separate entries.
					if (!(block is IEConditionalFLAGData) || (block as IEConditionalFLAGData).Conditions.Count == 0)
					{
						foreach (IEFLAGDataSetCompatible mergedBlock in mergedList)
						{
							// A block is absorbed by the first merged block that accepts it and
							// otherwise starts a new entry.
							if (mergedBlock.CanBeCombinedWith(block))
							{
								combined = true;
								mergedBlock.Combine(block);
								break;
							}
						}
					}

					if (!combined)
						mergedList.Add(block);
				}

				set.Blocks.Clear();
				set.Blocks.Add(mergedList);
			}

			// Checksums run only after merging, so they are calculated over the combined bytes.
			foreach (IEFLAGDataSet set in retVal)
				foreach (IEFLAGDataSetCompatible block in set.Blocks)
					block.DoChecksum();

			return retVal;
		}
	}
}
