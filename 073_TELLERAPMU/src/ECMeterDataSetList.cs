/*
 * MergeBlocks runs three passes and returns a new list. First, sets with the same meter types in
 * the same order are merged into one set. Second, compatible blocks within each set are combined.
 * Third, each block computes its simple checksum. Checksums come last because Combine keeps the
 * checksum placeholder and ORs everything else, so the data must be final before it is
 * checksummed.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataSetList : ECList<IEMeterDataSet>, IEMeterDataSetList
    {
        public IEMeterDataSetList MergeBlocks()
        {
            IEMeterDataSetList RVal = EGScheme.Factory.NewMeterDataSetList();
            foreach (IEMeterDataSet LSet in this)
            {
                IEMeterDataSet LNewSet = null;
                {
                    bool LSetMatched = false;
                    foreach (IEMeterDataSet LSet2 in RVal)
                    {
                        // A match needs equal counts and the same instance at each index, since !=
                        // on interface references compares references. [A,B] and [B,A] are
                        // therefore separate sets.
                        LSetMatched = true;
                        if (LSet2.MeterTypes.Count != LSet.MeterTypes.Count)
                            LSetMatched = false;
                        else
                        {
                            for (int LIdx = 0; LIdx < LSet2.MeterTypes.Count; LIdx++)
                            {
                                if (LSet2.MeterTypes[LIdx] != LSet.MeterTypes[LIdx])
                                {
                                    LSetMatched = false;
                                    break;
                                }
                            }
                        }
                        if (LSetMatched)
                        {
                            LNewSet = LSet2;
                            break;
                        }
                    }
                    // No existing result set had the same types, so a new set is made with this
                    // set's types and added for later sets to match against.
                    if (!LSetMatched)
                    {
                        LNewSet = EGScheme.Factory.NewMeterDataSet();
                        LNewSet.MeterTypes.Add(LSet.MeterTypes);
                        RVal.Add(LNewSet);
                    }
                }
                // Blocks are appended in input order, and that order decides which block absorbs
                // which in the next pass.
                LNewSet.Blocks.Add(LSet.Blocks);
            }
            //Merge blocks
            foreach (IEMeterDataSet LSet in RVal)
            {
                //Step 1. Place in new set
                IEMeterDataSetCompatibleList LNewBlocks = EGScheme.Factory.NewMeterDataSetCompatibleList();
                foreach (IEMeterDataSetCompatible LBlock in LSet.Blocks)
                {
                    bool LBlockMerged = false;
                    // A block with conditions is never merged into an earlier one. It is still
                    // added to LNewBlocks, so a later compatible block can be combined into it.
                    if (!(LBlock is IEConditionalMeterData) || (LBlock as IEConditionalMeterData).Conditions.Count == 0)
                    {
                        foreach (IEMeterDataSetCompatible LBlock2 in LNewBlocks)
                        {
                            // The first compatible earlier block takes the merge, and the later
                            // block is dropped from the set.
                            if (LBlock2.CanBeCombinedWith(LBlock))
                            {
                                //Merge data
                                LBlockMerged = true;
                                LBlock2.Combine(LBlock);
                                break;
                            }
                        }
                    }
                    if (!LBlockMerged)
                    {
                        LNewBlocks.Add(LBlock);
                    }
                }

                // The set's list is cleared and refilled instead of being replaced, so the set
                // keeps the same list object.
                LSet.Blocks.Clear();
                LSet.Blocks.Add(LNewBlocks);
            }
            //Calculate simple checksums where required
            foreach (IEMeterDataSet LSet in RVal)
            {
                // Runs after all combining, because a checksum taken earlier would not cover data
                // ORed in later.
                foreach (IEMeterDataSetCompatible LBlock in LSet.Blocks)
                {
                   LBlock.DoChecksum();
                }
            }
            return RVal;
        }

    }
}
