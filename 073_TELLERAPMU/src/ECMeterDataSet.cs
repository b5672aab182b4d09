/*
 * Groups a list of meter types with the list of blocks that applies to them. Both lists are
 * created empty from factories when the set is built, and callers fill them through the
 * properties.
 */
using System;
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataSet : ECBase, IEMeterDataSet
    {
        private IEMeterTypeList FMeterTypes = EGMeterType.Factory.NewMeterTypeList();
        private IEMeterDataSetCompatibleList FBlocks = EGScheme.Factory.NewMeterDataSetCompatibleList();

        /// <summary>
        /// Gets the <see cref="IEMeterDataSetCompatible"/>
        /// with the specified index.
        /// </summary>
        /// <param name="pIdx"></param>
        /// <returns></returns>
        public IEMeterDataSetCompatible GetBlock(int pIdx)
        {
            // Out-of-range indexes, including negatives, throw this scheme-manager error before
            // the list is touched.
            if (pIdx < 0 || pIdx >= Blocks.Count)
                throw EGGlobal.Factory.NewException(ELSchemeManager.GetMeterBlockInvalidIndexError);

            return Blocks[pIdx];
        }

        public IEMeterTypeList MeterTypes
        {
            get { return FMeterTypes; }
        }

        public IEMeterDataSetCompatibleList Blocks
        {
            get { return FBlocks; }
        }
    }
}
