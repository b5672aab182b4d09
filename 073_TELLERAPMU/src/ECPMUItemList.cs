/*
 * Item list whose SetState fans out to every item and whose IsDirty stops at the first dirty item,
 * returning false when empty.
 */
using System.Linq;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    public class ECPMUItemList : ECList<IEPMUItem>, IEPMUItemList
    {
        public void SetState(IEState pState) {
            foreach (IEPMUItem lItem in this)
                lItem.SetState(pState);
        }

        public bool IsDirty {
            get { return this.Aggregate(false, (pResult, pItem) => pResult || pItem.IsDirty); }
        }
    }
}
