using System;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// Actions are pre-created by the group; loading only refills those whose index matches a
    /// stored set number.
    /// </summary>
    internal class ECPPMExclusionActionList : ECPersistedList<IEPPMExclusionAction>, IEPPMExclusionActionList
    {
        #region Public methods

        ///<summary>Gets all exclusion actions associated with a page</summary>
        public void GetForPage(int pPageID)
        {
            EDPPMExclusionAction DataTable = new EDPPMExclusionAction();

            DataTable.GetForPage(pPageID);

            // Existing actions are updated in place rather than new ones being created.
            ReadDataTable(DataTable, false);
        }

        #endregion

        ///<summary>Returns an item to be loaded from the data record</summary>
        protected override IEPPMExclusionAction GetItemToLoad(IEDataRecord pDataRow)
        {
            // Rows whose SetNumber matches no pre-created action return null and are not loaded
            // into any item.
            int tIndex = pDataRow.GetIntByName("SetNumber", -1);

            foreach (IEPPMExclusionAction tExclusion in this)
            {
                // First match wins, so duplicate indexes leave later actions never loaded.
                if (tExclusion.Index == tIndex) { return tExclusion; }
            }

            return null;
        }
    }
}
