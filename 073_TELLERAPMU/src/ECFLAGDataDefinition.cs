/*
 * Describes a FLAG data block only by its identity and byte count, with no data of its own. Two
 * definitions combine or match only when both are ECFLAGDataDefinition with equal Code,
 * BlockNumber, Method, Priority and ByteCount.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECFLAGDataDefinition : ECFLAGDataDefinitionBase, IEFLAGDataDefinition, IEFLAGDataSetCompatible
    {
        /// <summary>
        /// Fixed at construction; it is part of the equality used by both CanBeCombinedWith and
        /// Matches.
        /// </summary>
        private readonly int FByteCount;

        public ECFLAGDataDefinition(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority)
            : base(pCode, pBlockNumber, pMethod, pPriority)
        {
            FByteCount = pByteCount;
        } //ECFLAGDataDefinition

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Byte Count", FByteCount);
            base.AddDebugData(pNode);
        } //AddDebugData

        public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataDefinition;
            if (lResult)
            {
                lResult = base.CanBeCombinedWith(pItem);
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinition).ByteCount == ByteCount;
            }
            return lResult;
        }
        /// <summary>
        /// Holds no mergeable state, so this only rejects items of another type with
        /// CombineDataTypeMismatch, naming both type names.
        /// </summary>
        public void Combine(IEFLAGDataSetCompatible pItem)
        {
            if (!(pItem is ECFLAGDataDefinition))
            {
                throw (EGFwk.Factory.NewException(string.Format(ELSchemeManager.CombineDataTypeMismatch, GetType().Name, pItem.GetType().Name)));
            }
        }
        public override bool Matches(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataDefinition;
            if (lResult)
            {
                lResult = base.Matches(pItem);
            }
            if (lResult)
            {
                lResult = ByteCount == (pItem as ECFLAGDataDefinition).ByteCount;
            }
            return lResult;
        }


        #region IEFLAGDataDefinition Members

        public int ByteCount
        {
            get { return FByteCount; }
        }
        /// <summary>
        /// Gives the size in characters of the block's data at two characters per byte, so 4 bytes
        /// gives 8.
        /// </summary>
        public int FLAGDataSize
        {
            get { return FByteCount * 2; }
        }
        #endregion
    } //ECFLAGDataDefinition
} //TELLERA.PMU
