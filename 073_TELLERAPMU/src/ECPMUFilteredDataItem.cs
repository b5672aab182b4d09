/*
 * Data item whose value is a DLMS buffer and which carries a list of selective-access settings.
 * The list receives the item's state through SetState, adds to its dirtiness and is written to its
 * debug output.
 */
using System.Collections.Generic;
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECPMUFilteredDataItem : ECPMUItem<IEDLMSBuffer>, IEPMUFilteredItem
    {
        readonly List<IEPMUItemSelectiveAccess> FSelectiveAccess;

        public ECPMUFilteredDataItem(ENPMUItemType pItemType, int[] pIndices, IEDLMSBuffer pDefaultValue)
            : base(pItemType, pIndices, pDefaultValue, false) {
            this.FSelectiveAccess = new List<IEPMUItemSelectiveAccess>();
        }

        protected override void AddDebugData(System.Xml.XmlNode pNode) {
            AddDebugData(pNode, "Selective Access", this.FSelectiveAccess);
            base.AddDebugData(pNode);
        }

        public override void SetState(TELLERA.AppFwk.IEState pState) {
            base.SetState(pState);
            foreach (IEPMUItemSelectiveAccess lItem in this.FSelectiveAccess)
                lItem.SetState(pState);
        }

        public override bool IsDirty {
            get { return this.FSelectiveAccess.Aggregate(base.IsDirty, (pResult, pItem) => pResult | pItem.IsDirty); }
        }

        /// <summary>
        /// Returns the live list, not a copy, so entries added or removed here change what SetState
        /// and IsDirty walk over.
        /// </summary>
        public List<IEPMUItemSelectiveAccess> SelectiveAccess {
            get { return this.FSelectiveAccess; }
        }
    }
}
