/*
 * Deletes one meter identifiers page's stored data by removing its rows from five identifier
 * tables, each matched on the page ID, through the shared storage manager.
 */
using TELLERA.Base;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    class EDMeterIdentifiersPage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // The integer ID becomes a plain number in each WHERE clause, so page 42 gives PageID
            // = 42; a table with no rows for that page is left unchanged.
            EGStorage.Manager.Execute("DELETE FROM MeterSchemeID      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM NamePlateSerialNumber      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM ManufacturingSerialNumber      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM ConfigurationNumber      WHERE PageID = " + pPageID.ToString());
            EGStorage.Manager.Execute("DELETE FROM OutstationNumber      WHERE PageID = " + pPageID.ToString());
        }
    }
}
