using System;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>
  /// The OK/Cancel strip the scheme manager's small dialogs share.
  /// </summary>
  internal static class UISchemeDialogs
  {
    /// <summary>
    /// Docks an OK/Cancel strip at the bottom of pForm; pExtraText/pExtraClick add a left button.
    /// </summary>
    public static Panel NewButtonPanel(Form pForm, string pExtraText = null, EventHandler pExtraClick = null)
    {
      Panel lPanel = new Panel();
      lPanel.Dock = DockStyle.Bottom;
      lPanel.Height = 32;
      lPanel.Padding = new Padding(4);

      Button lOK = new Button();
      lOK.Text = ELSchemeManager.OKButton;
      lOK.DialogResult = DialogResult.OK;
      lOK.Dock = DockStyle.Right;
      Button lCancel = new Button();
      lCancel.Text = ELSchemeManager.CancelButton;
      lCancel.DialogResult = DialogResult.Cancel;
      lCancel.Dock = DockStyle.Right;
      lPanel.Controls.Add(lOK);
      lPanel.Controls.Add(lCancel);

      if (pExtraText != null)
      {
        Button lExtra = new Button();
        lExtra.Text = pExtraText;
        lExtra.AutoSize = true;
        lExtra.Dock = DockStyle.Left;
        lExtra.Click += pExtraClick;
        lPanel.Controls.Add(lExtra);
      }

      pForm.AcceptButton = lOK;
      pForm.CancelButton = lCancel;
      pForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
      pForm.ShowInTaskbar = false;
      return lPanel;
    }
  }
}
