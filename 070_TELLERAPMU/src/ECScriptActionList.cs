/*
 * Holds a script's fixed set of actions and loads the rows for one page and script index into
 * existing items, matched by action index. Delete removes an action by shifting later used actions
 * forward and clearing the rest.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;
 
 
 

namespace TELLERA.PMU
{
    internal class ECScriptActionList : ECPersistedList<IEScriptAction>, IEScriptActionList
    {

        public ECScriptActionList(IEDBConnection pDB)
            : base(pDB, EDScriptAction.TABLE_NAME) 
        {
          
        }


        protected override IEScriptAction GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns null when no action has the row's action index.
            return this.FirstOrDefault(pItem => pItem.ActionIndex == Mapping.GetValue<int>(pDataRow, EDScriptAction.ACTION_INDEX, -1));
        }

        #region IEScriptActionList Members

 
        public void GetForScript(int pPageID, int pScriptID)
        {
           // The second argument is matched against the script index column.
           LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDScriptAction.PAGE_ID, EDScriptAction.SCRIPT_INDEX }, new object[] { pPageID, pScriptID }), false);
        }


        public void Delete(int pIndex)
        {
            // Silently ignore index out of bounds
            if (pIndex < 0 || pIndex >= Count)
                return;

            // Not, the last one: Copy all the latter ones one field to the front 
            int Index = pIndex;
            // The shift stops at the first empty action. With 5 actions where 0 to 2 are used,
            // Delete(1) copies 2 into 1 and then stops at index 2, because action 3 is empty.
            while (Index < Count - 1 && this[Index + 1].ScriptActionItem.HasValue)
            {
                this[Index].Copy(this[Index + 1]);
                Index++;
            }

            // Clear the last one
            while (Index < Count)
            {
                this[Index].Clear();
                Index++;
            }
        }

        public int ValidScriptActionsCount
        {
            get
            {
                // Counts used actions anywhere in the list, even past an empty one, unlike
                // ValidScriptsCount, which stops at the first gap.
                return (from item in this where item.ScriptActionItem.HasValue == true select item).Count();
            }
        }

        #endregion
    }
}
