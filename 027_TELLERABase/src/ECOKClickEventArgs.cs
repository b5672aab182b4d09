/*
 * Event arguments for the footer's OK and Cancel events, whose handlers set CancelClose to keep
 * the dialog open.
 */
using System.Windows.Forms;

namespace TELLERA.Base
{
	public class ECOKClickEventArgs : System.EventArgs
	{
		private bool FCancelClose;
		
		public System.Boolean CancelClose
		{
			set {FCancelClose = value;}
			get {return FCancelClose;}
		}
	}

	public class ECCancelClickEventArgs : System.EventArgs
	{
		private bool FCancelClose;
		
		public System.Boolean CancelClose
		{
			set {FCancelClose = value;}
			get {return FCancelClose;}
		}
	}
}
