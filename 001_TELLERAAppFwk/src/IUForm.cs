/*
 * Form contract matching Windows Forms members: modal and modeless showing, Close, a Closed event,
 * an MDI parent, position, size, window state and disposal.
 */
using System;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    public interface IUForm : IDisposable
    {
        
        void Close();

        
        event EventHandler Closed;

        
        DialogResult ShowDialog();

        DialogResult ShowDialog(IWin32Window pOwner);

        void Show();


        Form MdiParent { get; set; }

        int Left { get; set; }

        int Top { get; set; }

        int Height { get; set; }

        int Width { get; set; }

        FormWindowState WindowState { get; set; }
    }

}
