/*
 * Abstract base holding the four identity fields shared by FLAG data definitions: Code,
 * BlockNumber, Method and Priority, all fixed at construction. CanBeCombinedWith and Matches
 * perform the same field-by-field comparison here. The derived classes shown override both, test
 * their own type first, call these and add their own fields, so every level must agree before two
 * items combine or match.
 */
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal abstract class ECFLAGDataDefinitionBase : ECBase
    {
        private readonly string FCode = "";
        private readonly int FBlockNumber = -1;
        private readonly ENCommsMethod FMethod;
        private readonly byte FPriority = 0;

        protected ECFLAGDataDefinitionBase(string pCode, int pBlockNumber, ENCommsMethod pMethod, byte pPriority)
        {
            FCode = pCode;
            FBlockNumber = pBlockNumber;
            FMethod = pMethod;
            FPriority = pPriority;
        } //ECFLAGDataDefinitionBase

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Code", FCode);
            AddDebugData(pNode, "Block Number", FBlockNumber);
            AddDebugData(pNode, "Method", FMethod);
            AddDebugData(pNode, "Priority", FPriority);
        } //AddDebugData

        /// <summary>
        /// Each test runs only if the previous one passed, so an item that is not
        /// ECFLAGDataDefinitionBase returns false before any cast. Two items with the same code but
        /// different priorities do not combine.
        /// </summary>
        public virtual bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataDefinitionBase;
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Code == Code;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).BlockNumber == BlockNumber;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Method == Method;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Priority == Priority;
            }
            return lResult;
        }
        /// <summary>
        /// Empty hook for derived classes; ECMaskableFLAGData's override runs its own mask check
        /// before calling down its chain.
        /// </summary>
        public virtual void DoChecksum()
        {
        }
        /// <summary>
        /// Identical to CanBeCombinedWith at this level; the two differ only through what derived
        /// overrides add.
        /// </summary>
        public virtual bool Matches(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataDefinitionBase;
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Code == Code;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).BlockNumber == BlockNumber;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Method == Method;
            }
            if (lResult)
            {
                lResult = (pItem as ECFLAGDataDefinitionBase).Priority == Priority;
            }
            return lResult;
        }

        #region IEFLAGDataDefinition Members

        public string Code
        {
            get { return FCode; }
        }
        public int BlockNumber
        {
            get { return FBlockNumber; }
        }
        public ENCommsMethod Method
        {
            get { return FMethod; }
        }
        public byte Priority
        {
            get { return FPriority; }
        }
        #endregion
    } //ECFLAGDataDefinitionBase
} //TELLERA.PMU
