/*
 * Declares a contract for objects that supply a Windows Forms DataGridViewColumn through
 * GetColumn.
 */
using System.Windows.Forms;

namespace TELLERA.Base
{
	//=========================================================
	public interface IEGridColumn
	{
		DataGridViewColumn GetColumn();
	}
	//=========================================================
}
