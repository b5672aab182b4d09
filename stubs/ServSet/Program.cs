// Stand-in for ServSet.exe, the setup program of the FLAG "Meter Communications Server" (started
// by the program from the server's folder, 041 ECCommsManager.InvokeCommsServerSetup): shows and
// sets the CommsApp stand-in's settings (CommsApp.ini beside it: scripts and results folders,
// file kinds, simulated meter file, TCP port). "ServSet.exe /list" prints them and
// "ServSet.exe Key=Value ..." sets them without the window. The server reads them when it starts.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommsAppStandIn;

namespace ServSetStandIn
{
    /// <summary>
    /// Main loads the settings from the running executable's folder; given arguments, it copies
    /// each Key=Value into them, stops with exit code 1 at the first unknown key before anything is
    /// saved, saves only when some argument holds '=', then prints every setting in Defaults order.
    /// Without arguments it shows a grid of label, text box named after the key and, for keys
    /// ending in Folder, a browse button; OK saves the trimmed box texts and Cancel discards them.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] pArgs)
        {
            CommsAppSettings lSettings = new CommsAppSettings(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location));
            if (pArgs.Length > 0)
            {
                foreach (string lArg in pArgs.Where(pArg => pArg.Contains("=")))
                {
                    string lKey = lArg.Substring(0, lArg.IndexOf('='));
                    if (!lSettings.Values.ContainsKey(lKey))
                    {
                        Console.Error.WriteLine("Unknown setting " + lKey);
                        return 1;
                    }
                    lSettings.Values[lKey] = lArg.Substring(lArg.IndexOf('=') + 1);
                }
                if (pArgs.Any(pArg => pArg.Contains("=")))
                {
                    lSettings.Save();
                }
                foreach (string[] lSetting in CommsAppSettings.Defaults)
                {
                    Console.WriteLine(lSetting[0] + "=" + lSettings[lSetting[0]]);
                }
                return 0;
            }
            Application.EnableVisualStyles();
            Application.Run(NewForm(lSettings));
            return 0;
        }

        private static Form NewForm(CommsAppSettings pSettings)
        {
            Form lForm = new Form { Text = "Meter Communications Server Setup", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, StartPosition = FormStartPosition.CenterScreen };
            TableLayoutPanel lTable = new TableLayoutPanel { ColumnCount = 3, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
            foreach (string[] lSetting in CommsAppSettings.Defaults)
            {
                TextBox lBox = new TextBox { Name = lSetting[0], Text = pSettings[lSetting[0]], Width = 360 };
                lTable.Controls.Add(new Label { Text = lSetting[2], AutoSize = true, Anchor = AnchorStyles.Left });
                lTable.Controls.Add(lBox);
                if (lSetting[0].EndsWith("Folder"))
                {
                    Button lBrowse = new Button { Text = "...", Width = 30 };
                    lBrowse.Click += (pSender, pArgs) =>
                    {
                        using (FolderBrowserDialog lDialog = new FolderBrowserDialog { SelectedPath = pSettings.FullPath(lSetting[0]) })
                        {
                            if (lDialog.ShowDialog(lForm) == DialogResult.OK)
                            {
                                lBox.Text = lDialog.SelectedPath;
                            }
                        }
                    };
                    lTable.Controls.Add(lBrowse);
                }
                else
                {
                    lTable.Controls.Add(new Label());
                }
            }
            Button lSave = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button lCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            lSave.Click += (pSender, pArgs) =>
            {
                foreach (string[] lSetting in CommsAppSettings.Defaults)
                {
                    pSettings.Values[lSetting[0]] = lTable.Controls[lSetting[0]].Text.Trim();
                }
                pSettings.Save();
                lForm.Close();
            };
            lCancel.Click += (pSender, pArgs) => lForm.Close();
            FlowLayoutPanel lButtons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill };
            lButtons.Controls.AddRange(new Control[] { lCancel, lSave });
            lTable.Controls.Add(lButtons);
            lTable.SetColumnSpan(lButtons, 3);
            lForm.Controls.Add(lTable);
            lForm.AcceptButton = lSave;
            lForm.CancelButton = lCancel;
            return lForm;
        }
    }
}
