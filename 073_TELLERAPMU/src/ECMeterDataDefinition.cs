/*
 * Describes a block by its code, block number, method and byte count, and carries no data. Two
 * definitions combine or match only when all four agree. Combine changes nothing and only rejects
 * items of another type.
 */
using TELLERA.Base;

namespace TELLERA.PMU
{
    internal class ECMeterDataDefinition : ECMeterDataDefinitionBase, IEMeterDataDefinition
    {
        private int FByteCount;

        public ECMeterDataDefinition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount)
            : base(pCode, pBlockNumber, pMethod)
        {
            FByteCount = pByteCount;
        }

        public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataDefinition;
            if (RVal)
            {
                RVal = base.CanBeCombinedWith(pItem);
            }
            if (RVal)
            {
                RVal = (pItem as ECMeterDataDefinition).ByteCount == ByteCount;
            }
            return RVal;
        }

        #region IEMeterDataSetCompatible Members

        /// <summary>
        /// There is no data to merge, so a compatible item is accepted as it is and any other type
        /// throws.
        /// </summary>
        public void Combine(IEMeterDataSetCompatible pItem)
        {
            if (!(pItem is ECMeterDataDefinition))
                throw EGGlobal.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name));
        }

        #endregion

        public override bool Matches(IEMeterDataSetCompatible pItem)
        {
            bool RVal = pItem is ECMeterDataDefinition;
            if (RVal)
            {
                RVal = base.Matches(pItem);
            }
            if (RVal)
            {
                RVal = ByteCount == (pItem as ECMeterDataDefinition).ByteCount;
            }
            return RVal;
        }

        public int ByteCount
        {
            get { return FByteCount; }
        }

        /// <summary>
        /// Two hex characters per byte.
        /// </summary>
        public int MeterDataSize
        {
            get { return FByteCount*2; }
        }
    }
}
