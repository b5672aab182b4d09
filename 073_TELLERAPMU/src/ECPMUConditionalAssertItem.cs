/*
 * Extends an assert item with a condition list from the scheme factory and keeps the list in step
 * with the item. State changes go from the item down to every condition, and dirtiness is read
 * back up from them. Debug output lists the conditions before the base item's fields.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECPMUConditionalAssertItem<ETDataType>
        : ECPMUAssertItem<ETDataType>,
        IEPMUConditionalAssertItem<ETDataType> {
        readonly IEPMUItemConditionList FConditions;

        public ECPMUConditionalAssertItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue, string pFailureMessage)
            : base(pItemType, pIndices, pDefaultValue, pFailureMessage) {
            // Each constructor builds its own condition list from the factory; callers fill it
            // afterwards through Conditions.
            this.FConditions = EGScheme.Factory.NewDataItemConditionList();
        }

        public ECPMUConditionalAssertItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue, string pFailureMessage, byte pFailureCode)
            : base(pItemType, pIndices, pDefaultValue, pFailureMessage, pFailureCode) {
            this.FConditions = EGScheme.Factory.NewDataItemConditionList();
        }

        protected override void AddDebugData(System.Xml.XmlNode pNode) {
            AddDebugData(pNode, "Conditions", this.FConditions);
            base.AddDebugData(pNode);
        }

        public override void SetState(TELLERA.AppFwk.IEState pState) {
            base.SetState(pState);
            foreach (IEPMUItemCondition lItem in this.FConditions)
                lItem.SetState(pState);
        }

        public IEPMUItemConditionList Conditions {
            get { return this.FConditions; }
        }

        public override bool IsDirty {
            // The non-short-circuit | reads every condition's IsDirty. With no conditions the
            // result is just base.IsDirty.
            get { return this.FConditions.Aggregate(base.IsDirty, (pResult, pItem) => pResult | pItem.IsDirty); }
        }
    }
}
