/*
 * Shows progress while an ECResultScanner works on the UI thread, either scanning result files or
 * importing schemes from an export file. The scanner reports back through the public callbacks,
 * which update the labels and message box and call Application.DoEvents so the window repaints and
 * Cancel clicks get through. StartScan and StartImport both end in Run, which shows the form, runs
 * the tasks and keeps FIsRunning true meanwhile. While it is true, both the button and closing the
 * window ask the scanner to cancel instead of closing. FHadError, set by HadError or HadFailure,
 * keeps an automatic scan's window open at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Shows the progress of a scan of result files, or of an import of schemes from an export file.
  /// The scan runs on the UI thread; each message lets the window repaint and the Cancel button
  /// work.
  /// </summary>
  internal class UIScanProgress : Form, IUScanProgress
  {
    private Label lblScanningFile;
    private Label lblResultFound;
    private TextBox txtMessages;
    private Button btnClose;

    private ECResultScanner FScanner;
    private bool FHadError;
    private bool FIsRunning;

    public UIScanProgress()
    {
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      lblScanningFile = new Label();
      lblResultFound = new Label();
      txtMessages = new TextBox();
      btnClose = new Button();
      Panel pnlButtons = new Panel();
      SuspendLayout();

      lblScanningFile.Dock = DockStyle.Top;
      lblScanningFile.Height = 20;
      lblScanningFile.AutoEllipsis = true;

      lblResultFound.Dock = DockStyle.Top;
      lblResultFound.Height = 20;
      lblResultFound.AutoEllipsis = true;

      txtMessages.Dock = DockStyle.Fill;
      txtMessages.Multiline = true;
      txtMessages.ReadOnly = true;
      txtMessages.ScrollBars = ScrollBars.Both;
      txtMessages.WordWrap = false;

      btnClose.Text = ELSchemeManager.CancelButton;
      btnClose.Dock = DockStyle.Right;
      btnClose.Click += btnClose_Click;
      pnlButtons.Dock = DockStyle.Bottom;
      pnlButtons.Height = 30;
      pnlButtons.Padding = new Padding(4);
      pnlButtons.Controls.Add(btnClose);

      Controls.Add(txtMessages);
      Controls.Add(lblResultFound);
      Controls.Add(lblScanningFile);
      Controls.Add(pnlButtons);
      ClientSize = new System.Drawing.Size(560, 320);
      StartPosition = FormStartPosition.CenterScreen;
      Text = ELSchemeManager.ScanProgressTitle;
      FormClosing += UIScanProgress_FormClosing;
      ResumeLayout(false);
    }

    /// <summary>
    /// Runs the scanner; the window stays open afterwards unless an automatic scan went cleanly.
    /// </summary>
    private void Run(List<IEScanFileTask> pTasks, List<IESchemeSelection> pSelectedSchemes, bool pIsAutoScan)
    {
      FScanner = new ECResultScanner(this, pTasks, pSelectedSchemes);
      FIsRunning = true;
      Show();
      // Lets the form paint once before DoTasks holds the UI thread.
      Application.DoEvents();
      try
      {
        FScanner.DoTasks();
      }
      finally
      {
        // In finally, so even if DoTasks throws, the button turns into Close and the window can be
        // closed again.
        FIsRunning = false;
        btnClose.Text = ELSchemeManager.CloseButton;
      }
      if (pIsAutoScan && !FHadError)
      {
        Close();
      }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      if (FIsRunning)
        FScanner.Cancel();
      else
        Close();
    }

    private void UIScanProgress_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (FIsRunning)
      {
        FScanner.Cancel();
        // Closing is refused while the scan runs; the scanner is only asked to stop, and the user
        // closes the window once it has.
        e.Cancel = true;
      }
    }

    #region Scanner callbacks

    public void AddNewReadingsFolder(IESchemeTreeItem pTreeItem)
    {
      EGScheme.Manager.NotifyTreeItemCreated(pTreeItem);
    }

    public void HadError()
    {
      FHadError = true;
    }

    public void HadFailure()
    {
      FHadError = true;
      SendScanMessage(ELSchemeManager.ScanFailed);
    }

    public void HasCompleted()
    {
      SendScanMessage(ELSchemeManager.ScanCompleted);
    }

    public void SendResultFound(string pSchemeName)
    {
      lblResultFound.Text = pSchemeName;
      Application.DoEvents();
    }

    public void SendScanMessage(string pText)
    {
      txtMessages.AppendText(pText + Environment.NewLine);
      Application.DoEvents();
    }

    public void WriteScanningFile(string pFilename)
    {
      lblScanningFile.Text = pFilename;
      Application.DoEvents();
    }

    #endregion

    #region IUScanProgress

    public void StartScan(List<IEScanFileTask> pTasks, bool pIsAutoScan)
    {
      // Hooked before the empty-task check, so the Dispose below also restarts the automatic scan
      // when there was nothing to scan.
      if (pIsAutoScan)
        Disposed += (pSender, pArgs) => EGScheme.Manager.RestartAutoScan();
      if (pTasks.Count == 0)
      {
        Dispose();
        return;
      }
      Run(pTasks, null, pIsAutoScan);
    }

    /// <summary>
    /// Opens the export file as the export database, lets the user pick its schemes and imports
    /// them into the main database.
    /// </summary>
    public void StartImport(string pFileName)
    {
      List<IESchemeSelection> lSelected;
      EGPMU.Manager.RegisterExportDatabase(pFileName);
      try
      {
        IEDBConnection lExportDB = EGFwk.GetDBManager((byte)ENPMUDBManagers.sqlExportDB).CreateConnection();
        try
        {
          using (IUSelectSchemes lSelect = EGScheme.Factory.NewUISelectSchemes())
          {
            lSelect.Selections = EGScheme.Manager.GetSchemeSelections(lExportDB);
            if (lSelect.ShowDialog() != DialogResult.OK || lSelect.SelectedSchemes.Count == 0)
            {
              Dispose();
              return;
            }
            lSelected = lSelect.SelectedSchemes;
          }
        }
        finally
        {
          lExportDB.Disconnect();
        }
        Run(new List<IEScanFileTask> { EGScheme.Factory.NewScanResultTask(ENScanFileType.SchemeExport, new FileInfo(pFileName), "") }, lSelected, false);
      }
      finally
      {
        // Runs however the import ends: a cancelled selection, an empty selection, or an exception
        // from the scan.
        EGFwk.DeregisterDBManager((byte)ENPMUDBManagers.sqlExportDB);
      }
    }

    #endregion
  }
}
