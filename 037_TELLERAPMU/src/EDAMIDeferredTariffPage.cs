/*
 * Deletes every row belonging to one page from five tables, running one DELETE per table keyed on
 * its PageID through Manager.
 */
using System;
using TELLERA.Base;
using TELLERA.Base.EGStorage;

namespace TELLERA.PMU
{
    internal class EDAMIDeferredTariffPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // The statements run in order, so if an earlier one throws, the tables after it keep
            // their rows for this page.
            Manager.Execute("DELETE FROM AMIDeferredTariff      " + "WHERE PageID = " + Convert.ToString(pPageID));
            Manager.Execute("DELETE FROM ChangeoverDate      " + "WHERE PageID = " + Convert.ToString(pPageID));
            Manager.Execute("DELETE FROM SwitchingTime      " + "WHERE PageID = " + Convert.ToString(pPageID));
            Manager.Execute("DELETE FROM ExclusionDate      " + "WHERE PageID = " + Convert.ToString(pPageID));
            Manager.Execute("DELETE FROM SeasonDefinition      " + "WHERE PageID = " + Convert.ToString(pPageID));
        }
    }
}
