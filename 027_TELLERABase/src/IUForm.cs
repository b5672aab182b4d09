/*
 * Declares the Windows Forms Form members the program uses through an interface: modal and
 * modeless showing, closing, the Closed event, the MDI parent, and position and size.
 */
using System;

namespace TELLERA.Base
{
	//==========================================================
	public interface IUForm
	{
		//-----------------------------------------------------------
		void Close();
		event EventHandler Closed;
		System.Windows.Forms.DialogResult ShowDialog();
		/// <summary>
		/// This overload takes an owner window.
		/// </summary>
		System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner);
		void Show();
		System.Windows.Forms.Form MdiParent {get; set;}
		int Left { get; set;}
		int Top { get; set;}
		int Height { get; set;}
		int Width { get; set;}
	}
	//==========================================================
}
