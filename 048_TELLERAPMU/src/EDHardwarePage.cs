/*
 * Clears a deleted page's hardware-parameter rows from four tables, matched by PageID, through the
 * shared storage manager.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
	/// <summary>
	/// Класс представляет страницу параметров оборудования прибора
	/// </summary>
	internal class EDHardwarePage : EDPage
    {
        protected override void DoDeletePage(int pPageID)
        {
            // Each statement deletes by the page's integer ID, and the four tables are cleared one
            // after another in the order listed.
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM A10XCHardware      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM GroupHardwareA1120      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM GroupHardwareAMI      WHERE PageID = " + pPageID.ToString());
            TELLERA.Base.EGStorage.Manager.Execute("DELETE FROM HardwareA1700      WHERE PageID = " + pPageID.ToString());
        }
    }

}
