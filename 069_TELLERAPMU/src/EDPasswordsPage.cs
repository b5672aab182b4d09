/*
 * Overrides page deletion to remove the page's rows from the Level1Password, Level2Password and
 * Level3Password tables by page ID.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
	class EDPasswordsPage : EDPage
	{
		protected override void DoDeletePage(int pPageID)
		{
			// The three tables are cleared one after another, each with its own Execute call.
			Base.EGStorage.Manager.Execute("DELETE FROM Level1Password      WHERE PageID = " + pPageID.ToString());
			Base.EGStorage.Manager.Execute("DELETE FROM Level2Password      WHERE PageID = " + pPageID.ToString());
			Base.EGStorage.Manager.Execute("DELETE FROM Level3Password      WHERE PageID = " + pPageID.ToString());
		}
	}
}
