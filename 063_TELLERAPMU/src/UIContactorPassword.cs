/*
 * Edits the single contactor closure password held by the meter manager. Both boxes open filled
 * with the current value. OK stores the first box only when the two boxes hold the same text;
 * otherwise an error shows and the dialog stays open.
 */
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Sets the password the contactor plug-ins use to close a meter's contactor; the new password
    /// is typed twice.
    /// </summary>
    internal class UIContactorPassword : Form
    {
        private readonly TextBox txtPassword;
        private readonly TextBox txtConfirmPassword;

        public UIContactorPassword()
        {
            TableLayoutPanel lLayout = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            lLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            lLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // Both boxes start with the stored password, so pressing OK without typing passes the
            // match check and writes the same value back.
            txtPassword = new TextBox { Dock = DockStyle.Fill, PasswordChar = '*', Text = EGMeter.Manager.ContactorClosurePassword };
            txtConfirmPassword = new TextBox { Dock = DockStyle.Fill, PasswordChar = '*', Text = txtPassword.Text };
            lLayout.Controls.Add(new Label { Text = ELMeterManager.ContactorPasswordLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            lLayout.Controls.Add(txtPassword);
            lLayout.Controls.Add(new Label { Text = ELMeterManager.ConfirmContactorPasswordLabel, AutoSize = true, Anchor = AnchorStyles.Left });
            lLayout.Controls.Add(txtConfirmPassword);

            ECFormFooter lFooter = new ECFormFooter();
            lFooter.OnOKClick += ftrPassword_OnOKClick;
            Controls.Add(lLayout);
            Controls.Add(lFooter);
            Text = ELMeterManager.ContactorPasswordTitle;
            ClientSize = new System.Drawing.Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        private void ftrPassword_OnOKClick(object pSender, ECOKClickEventArgs pArgs)
        {
            // The comparison is exact and case-sensitive. Two empty boxes match, so an empty
            // password can be stored.
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                EGFwk.ShowError(ELMeterManager.ContactorPasswordMismatch);
                // Setting CancelClose keeps the dialog open so the user can retype, and nothing is
                // written.
                pArgs.CancelClose = true;
            }
            else
            {
                EGMeter.Manager.ContactorClosurePassword = txtPassword.Text;
            }
        }
    }
}
