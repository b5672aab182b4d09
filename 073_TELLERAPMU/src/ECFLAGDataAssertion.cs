/*
 * Represents an assertion block: maskable FLAG data that carries a failure code and message to
 * report when the check fails. Every constructor passes -1 as the default and 64 as the priority
 * to the base. Combining or matching requires another assertion with the same failure code, the
 * same message and equal base fields.
 */
using System.Xml;

namespace TELLERA.PMU
{
    internal class ECFLAGDataAssertion : ECMaskableFLAGData, IEFLAGDataAssertion
    {
        /// <summary>
        /// Starts at 19 for the two constructors that take no failure code; the other two overwrite
        /// it.
        /// </summary>
        private readonly byte FFailureCode = 19;
        private readonly string FFailureMessage = "";

        /// <summary>
        /// The byte-count forms start with an all-zero mask sized by pByteCount. Passing -1 as the
        /// default is what lets the inherited IsMaskEmpty and MaskRequired inspect the mask, since
        /// both return false for any other default.
        /// </summary>
        public ECFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage)
            : base(pCode, pBlockNumber, pMethod, pByteCount, -1, 64)
        {
            FFailureMessage = pFailureMessage;
        } //ECFLAGDataAssertion

        public ECFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage)
            : base(pCode, pBlockNumber, pMethod, pData, pMask, -1, 64)
        {
            FFailureMessage = pFailureMessage;
        } //ECFLAGDataAssertion

        public ECFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage, byte pFailureCode)
            : base(pCode, pBlockNumber, pMethod, pByteCount, -1, 64)
        {
            FFailureMessage = pFailureMessage;
            FFailureCode = pFailureCode;
        } //ECFLAGDataAssertion

        public ECFLAGDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, string pMask, string pFailureMessage, byte pFailureCode)
            : base(pCode, pBlockNumber, pMethod, pData, pMask, -1, 64)
        {
            FFailureMessage = pFailureMessage;
            FFailureCode = pFailureCode;
        } //ECFLAGDataAssertion

        protected override void AddDebugData(XmlNode pNode)
        {
            AddDebugData(pNode, "Failure Code", FFailureCode);
            AddDebugData(pNode, "Failure Message", FFailureMessage);
            base.AddDebugData(pNode);
        } //AddDebugData

        /// <summary>
        /// Checks the type first so the casts below cannot yield null, then runs the base checks,
        /// then compares failure message and code. Two assertions whose data agree but whose
        /// failure texts differ stay separate.
        /// </summary>
        public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataAssertion;
            if (lResult)
            {
                lResult = base.CanBeCombinedWith(pItem);
            }
            if (lResult)
            {
                lResult = ((pItem as ECFLAGDataAssertion).FailureMessage == FailureMessage) && ((pItem as ECFLAGDataAssertion).FailureCode == FailureCode);
            }
            return lResult;
        }
        /// <summary>
        /// Runs the same three steps as CanBeCombinedWith but calls base Matches, which in
        /// ECMaskableFLAGData also compares the mask strings.
        /// </summary>
        public override bool Matches(IEFLAGDataSetCompatible pItem)
        {
            bool lResult = pItem is ECFLAGDataAssertion;
            if (lResult)
            {
                lResult = base.Matches(pItem);
            }
            if (lResult)
            {
                lResult = ((pItem as ECFLAGDataAssertion).FailureMessage == FailureMessage) && ((pItem as ECFLAGDataAssertion).FailureCode == FailureCode);
            }
            return lResult;
        }


        #region IEFLAGDataAssertion Members

        public byte FailureCode
        {
            get { return FFailureCode; }
        }
        public string FailureMessage
        {
            get { return FFailureMessage; }
        }

        #endregion
    } //ECFLAGDataAssertion
} //TELLERA.PMU
