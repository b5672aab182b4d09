/*
 * Defines an assertion data item that carries a failure code and message alongside its value and
 * is always built as a non-condition item. It also defines a list that pushes a state to every
 * assertion item and reports whether any of them is dirty.
 */
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECPMUAssertItem<ETDataType> : ECPMUItem<ETDataType>, IEPMUAssertItem<ETDataType>
    {
        /// <summary>
        /// Starts at 19 unless the five-argument constructor supplies a code; unlike in
        /// ECFLAGDataAssertion, both fields stay settable afterwards.
        /// </summary>
        private byte FFailureCode = 19;
        private string FFailureMessage = "";
        public ECPMUAssertItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue, string pFailureMessage)
            : base(pItemType, pIndices, pDefaultValue, false)
        {
            FFailureMessage = pFailureMessage;
        }
        public ECPMUAssertItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue, string pFailureMessage, byte pFailureCode)
            : base(pItemType, pIndices, pDefaultValue, false)
        {
            FFailureMessage = pFailureMessage;
            FFailureCode = pFailureCode;
        }
        public byte FailureCode
        {
            get { return FFailureCode; }
            set { FFailureCode = value; }
        }
        public string FailureMessage
        {
            get { return FFailureMessage; }
            set { FFailureMessage = value; }
        }

    } //ECPMUAssertItem
    public class ECPMUAssertItemList : ECList<IEPMUAssertItem>, IEPMUAssertItemList
    {
        #region IEPMUAssertItemList Members

        public void SetState(IEState pState)
        {
            foreach (IEPMUAssertItem lItem in this)
            {
                lItem.SetState(pState);
            }
        }
        public bool IsDirty
        {
            get
            {
                // Folds the items with OR, starting from false, so an empty list is not dirty and
                // a single dirty item makes the whole list dirty.
                return this.Aggregate(false, (pResult, pItem) => pResult || pItem.IsDirty);
            }
        }
        #endregion
    } //ECPMUAssertItemList
} //TELLERA.PMU
