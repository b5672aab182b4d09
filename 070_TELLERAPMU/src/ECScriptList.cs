/*
 * Holds a page's scripts, loaded by page and matched to existing items by script index. Delete
 * removes a script by shifting later scripts with identifiers forward one place and clearing the
 * rest, and ValidScriptsCount counts the used scripts at the front of the list.
 */
using System;
using System.Linq;
using TELLERA.AppFwk;
 
 
 
namespace TELLERA.PMU
{
    public class ECScriptList : ECPersistedList<IEScript>, IEScriptList
    {

        public ECScriptList(IEDBConnection pDB)
            : base(pDB, EDScript.TABLE_NAME) 
        {

        }


        protected override IEScript GetItemToLoad(IEDBResult pDataRow)
        {
            // Returns null when no script has the row's script index.
            return this.FirstOrDefault(pItem => pItem.ScriptIndex == Mapping.GetValue<int>(pDataRow, EDScript.SCRIPT_INDEX, -1));
        }

        #region IEScriptList Members

 
        public void GetForPage(int pPageID)
        {
           LoadData(Mapping.GetDataWithFilter(DB, new string[] { EDScript.PAGE_ID }, new object[] { pPageID }), false);
        }

        public void Delete(int pIndex)
        {
            if (pIndex < 0 || pIndex >= Count)
                return;

            // Not, the last one: Copy all the latter ones one field to the front 
            int Index = pIndex;
            // Each step copies the next script's identifier and actions into this one and stops at
            // the first script without an identifier. With scripts 0 to 2 used, Delete(0) moves 1
            // into 0 and 2 into 1.
            while (Index < Count - 1 && this[Index + 1].ScriptIdentifierItem.HasValue)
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

        public int ValidScriptsCount
        {
            get
            {
                int Count = 0;
                foreach (IEScript Script in this)
                {
                    // Counting stops at the first script without an identifier, so the sequence
                    // used, empty, used gives 1.
                    if (Script.ScriptIdentifierItem.HasValue)
                        Count++;
                    else
                        break;
                }

                return Count;
            }
        }

        #endregion
    }
}
