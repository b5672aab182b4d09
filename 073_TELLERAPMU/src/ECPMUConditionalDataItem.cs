/*
 * Data item that carries a list of conditions next to its value, built as a non-condition item. It
 * passes every SetState on to each condition after its own, and it reports itself dirty when its
 * value or any condition is dirty.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECPMUConditionalDataItem<ETDataType>
        : ECPMUItem<ETDataType>,
        IEPMUConditionalItem<ETDataType> {
        readonly IEPMUItemConditionList FConditions;

        public ECPMUConditionalDataItem(ENPMUItemType pItemType, int[] pIndices, ETDataType pDefaultValue)
            : base(pItemType, pIndices, pDefaultValue, false) {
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
            // Seeded with base.IsDirty, so an item with no conditions reports only its own flag.
            get { return this.FConditions.Aggregate(base.IsDirty, (pResult, pItem) => pResult | pItem.IsDirty); }
        }
    }
}
