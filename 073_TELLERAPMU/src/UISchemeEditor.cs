/*
 * Edits one scheme, or shows one reading read-only. The caller constructs it with the parent tree
 * item, the scheme's tree item (null for a scheme not yet saved) and a read-only flag, then sets
 * Scheme. Setting Scheme applies the read-only state to every page editor, refreshes them, and
 * fills the audit trail, the page list and the Send To menu. Page editors live in pnlEditors,
 * which the caller gets through EditorParent. Picking a list entry makes only that page's editor,
 * or the audit trail list, visible. Toolbar actions go through Run, so any exception reaches the
 * framework's handler instead of the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Edits one scheme (or views one reading): the pages are listed on the left and the chosen
  /// page's editor fills the right. A reading also lists its audit trail.
  /// </summary>
  internal class UISchemeEditor : Form, IUSchemeEditor
  {
    private ToolStrip tsMain;
    private ToolStripButton tsbSave;
    private ToolStripButton tsbSaveAs;
    private ToolStripDropDownButton tsbSendTo;
    private ToolStripButton tsbShareCopyPage;
    private ToolStripButton tsbCompatibility;
    private TextBox txtName;
    private ListBox lbPages;
    private Panel pnlEditors;
    private ListView lvAuditTrail;

    private readonly IESchemeTreeItem FParent;
    private IESchemeTreeItem FTreeItem;
    private readonly bool FReadOnly;
    private IESchemeBase FScheme;
    private bool FSchemeSaved;
    private bool FSchemeSavedAs;
    /// <summary>
    /// Pages whose editor has been refreshed while on screen; cleared when the scheme or its meter
    /// types change, so each page is refilled on its next showing.
    /// </summary>
    private readonly System.Collections.Generic.HashSet<IEPage> FShownPages = new System.Collections.Generic.HashSet<IEPage>();

    public UISchemeEditor(IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem, bool pReadOnly)
    {
      FParent = pParent;
      FTreeItem = pTreeItem;
      FReadOnly = pReadOnly;
      InitializeComponent();
    }

    private void InitializeComponent()
    {
      tsMain = new ToolStrip();
      tsbSave = new ToolStripButton(ELSchemeManager.SaveToolButton, ButtonBitmaps.SaveScheme, tsbSave_Click);
      tsbSaveAs = new ToolStripButton(ELSchemeManager.SaveAsToolButton, null, tsbSaveAs_Click);
      tsbSendTo = new ToolStripDropDownButton(ELSchemeManager.SendToToolButton, ButtonBitmaps.SendToMeter);
      tsbShareCopyPage = new ToolStripButton(ELSchemeManager.ShareCopyPageToolButton, ButtonBitmaps.ShareCopyPage, tsbShareCopyPage_Click);
      tsbCompatibility = new ToolStripButton(ELSchemeManager.CompatibilityToolButton, null, tsbCompatibility_Click);
      tsMain.Items.AddRange(new ToolStripItem[] { tsbSave, tsbSaveAs, new ToolStripSeparator(), tsbSendTo, tsbShareCopyPage, tsbCompatibility });

      Label lblName = new Label();
      lblName.Text = ELSchemeManager.SchemeNameLabel;
      lblName.AutoSize = true;
      lblName.Dock = DockStyle.Left;
      lblName.Padding = new Padding(0, 4, 0, 0);
      txtName = new TextBox();
      txtName.Dock = DockStyle.Fill;
      txtName.MaxLength = 40;
      txtName.Leave += txtName_Leave;
      Panel pnlName = new Panel();
      pnlName.Dock = DockStyle.Top;
      pnlName.Height = 28;
      pnlName.Padding = new Padding(4);
      pnlName.Controls.Add(txtName);
      pnlName.Controls.Add(lblName);

      lbPages = new ListBox();
      lbPages.Dock = DockStyle.Left;
      lbPages.Width = 200;
      lbPages.IntegralHeight = false;
      lbPages.SelectedIndexChanged += lbPages_SelectedIndexChanged;

      pnlEditors = new Panel();
      pnlEditors.Dock = DockStyle.Fill;

      lvAuditTrail = new ListView();
      lvAuditTrail.Dock = DockStyle.Fill;
      lvAuditTrail.View = View.Details;
      lvAuditTrail.FullRowSelect = true;
      lvAuditTrail.Visible = false;
      lvAuditTrail.Columns.Add(ELSchemeManager.AuditTrailItemColumn, 220);
      lvAuditTrail.Columns.Add(ELSchemeManager.AuditTrailTypeColumn, 120);
      lvAuditTrail.Columns.Add(ELSchemeManager.AuditTrailDetailColumn, 260);
      lvAuditTrail.DoubleClick += lvAuditTrail_DoubleClick;
      pnlEditors.Controls.Add(lvAuditTrail);

      Controls.Add(pnlEditors);
      Controls.Add(new Splitter { Dock = DockStyle.Left });
      Controls.Add(lbPages);
      Controls.Add(pnlName);
      Controls.Add(tsMain);
      ClientSize = new System.Drawing.Size(900, 600);
      StartPosition = FormStartPosition.CenterScreen;
      ShowInTaskbar = false;
      FormClosing += UISchemeEditor_FormClosing;
      Shown += lbPages_SelectedIndexChanged;
      FormClosed += (pSender, pArgs) => { if (FScheme != null) FScheme.DecommissionEditors(); };
    }

    /// <summary>
    /// The meter types of a scheme that has them (every kind but a reading).
    /// </summary>
    private IEMeterTypeList SchemeMeterTypes
    {
      get
      {
        // The scheme kinds are tested in turn; any other scheme yields null, which keeps the
        // compatibility button disabled.
        if (FScheme is IEConfigScheme) return (FScheme as IEConfigScheme).MeterTypes;
        if (FScheme is IEClearBatteryElapsedFlagScheme) return (FScheme as IEClearBatteryElapsedFlagScheme).MeterTypes;
        if (FScheme is IEWriteScheme) return (FScheme as IEWriteScheme).MeterTypes;
        if (FScheme is IEReadScheme) return (FScheme as IEReadScheme).MeterTypes;
        return null;
      }
      set
      {
        if (FScheme is IEConfigScheme) (FScheme as IEConfigScheme).MeterTypes = value;
        else if (FScheme is IEClearBatteryElapsedFlagScheme) (FScheme as IEClearBatteryElapsedFlagScheme).MeterTypes = value;
        else if (FScheme is IEWriteScheme) (FScheme as IEWriteScheme).MeterTypes = value;
        else if (FScheme is IEReadScheme) (FScheme as IEReadScheme).MeterTypes = value;
      }
    }

    private bool IsReadOnly
    {
      // A reading is always read-only, even when opened with pReadOnly false.
      get { return FReadOnly || FScheme is IEReading; }
    }

    private void FillPages()
    {
      // Entries are recreated on every fill, so the earlier selection is found again by its Page
      // reference. This also matches a null Page, so a selected audit trail entry stays selected.
      // When no entry matches, FindIndex returns -1 and Math.Max turns it into 0.
      object lSelected = lbPages.SelectedItem;
      lbPages.BeginUpdate();
      lbPages.Items.Clear();
      // Pages with an editor but ShowPage false are left out of the list; their editors are still
      // hidden by lbPages_SelectedIndexChanged.
      foreach (IESchemePage lSchemePage in FScheme.Pages.Where(pItem => pItem.Page != null && pItem.Page.Editor != null && pItem.Page.ShowPage))
        lbPages.Items.Add(new ESPageEntry(lSchemePage.Page));
      if ((FScheme is IEReading) && (FScheme as IEReading).AuditTrail != null)
        lbPages.Items.Add(new ESPageEntry(null));
      lbPages.EndUpdate();
      if (lbPages.Items.Count > 0)
        lbPages.SelectedIndex = Math.Max(0, lbPages.Items.Cast<ESPageEntry>().ToList().FindIndex(pEntry => lSelected != null && pEntry.Page == ((ESPageEntry)lSelected).Page));
    }

    private void FillAuditTrail(IEAuditTrail pAuditTrail)
    {
      lvAuditTrail.Items.Clear();
      // Two fixed rows, for the event and the script, come first. Then comes one row per scheme,
      // tagged so a double-click can open it, and then one row per transaction.
      lvAuditTrail.Items.Add(new ListViewItem(new[] { pAuditTrail.EventName, pAuditTrail.EventCreated.ToString(), pAuditTrail.EventUserName + " / " + pAuditTrail.EventMachineName }));
      lvAuditTrail.Items.Add(new ListViewItem(new[] { pAuditTrail.ScriptApplicationComponentDescription, pAuditTrail.ScriptCreated.ToString(), pAuditTrail.ScriptApplicationName + " " + pAuditTrail.ScriptApplicationVersion }));
      foreach (IEAuditTrailScheme lScheme in pAuditTrail.Schemes)
      {
        ListViewItem lItem = new ListViewItem(new[] { lScheme.SchemeName, EGScheme.Manager.GetSchemeTypeName(lScheme.SchemeType), string.Format(ELSchemeManager.AuditTrailSchemeVersion, lScheme.SchemeVersion) });
        lItem.Tag = lScheme;
        lvAuditTrail.Items.Add(lItem);
      }
      foreach (IEAuditTrailTransaction lTransaction in pAuditTrail.Transactions)
        lvAuditTrail.Items.Add(new ListViewItem(new[] { lTransaction.Description, lTransaction.TransactionTypeName, lTransaction.Timestamp.ToString() + (lTransaction.HasFailed ? " " + ELSchemeManager.AuditTrailFailed : "") }));
    }

    private void FillSendTo()
    {
      tsbSendTo.DropDownItems.Clear();
      // With no meter family, the menu stays empty, including the load profile CSV entry.
      if (FScheme.MeterFamily == null)
        return;
      foreach (ENOutputFormat lFormat in EGMeterType.Manager.GetOutputFormatsForScheme(FScheme.SchemeType, FScheme.MeterFamily.FamilyType))
      {
        ToolStripMenuItem lItem = new ToolStripMenuItem(EGMeterType.Manager.GetOutputFormatName(lFormat));
        lItem.Tag = lFormat;
        lItem.Click += (pSender, pArgs) => SendTo((ENOutputFormat)((ToolStripItem)pSender).Tag);
        tsbSendTo.DropDownItems.Add(lItem);
      }
      if (FScheme is ECSchemeBase)
        tsbSendTo.DropDownItems.Add(ELSchemeManager.SendToLoadProfileCSV, null, (pSender, pArgs) => Run(() => (FScheme as ECSchemeBase).SendLoadProfileToCSV()));
    }

    private void Run(Action pAction)
    {
      try
      {
        pAction();
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void SendTo(ENOutputFormat pFormat)
    {
      Run(() => FScheme.SendTo(pFormat));
    }

    /// <summary>
    /// Shows the failing page's editor and lets it point at the failing control.
    /// </summary>
    private bool ValidateScheme()
    {
      try
      {
        FScheme.Validate();
        return true;
      }
      catch (EXValidationException ex)
      {
        // Only an exception that names a page with an editor moves the selection to that page. The
        // inner root's reason, when present, is handed to the editor together with the index. The
        // message is shown and false returned in every case.
        IEPage lPage = ex.Item as IEPage;
        if (lPage != null && lPage.Editor != null)
        {
          lbPages.SelectedItem = lbPages.Items.Cast<ESPageEntry>().FirstOrDefault(pEntry => pEntry.Page == lPage);
          lPage.Editor.HandleValidationFailure(ex.Root != null ? ex.Root.Reason : ex.Reason, ex.Idx);
        }
        EGFwk.ShowError(ex.Message);
        return false;
      }
    }

    private bool Save()
    {
      // The name is applied here as well, since the text box may not have lost focus and run its
      // Leave handler before Save.
      if (txtName.Text != FScheme.Name)
        FScheme.SetName(txtName.Text, true);
      // A failure of either check stops the save before anything is written.
      if (!ValidateScheme() || !FScheme.CheckForBranching())
        return false;
      // A null tree item marks a scheme never saved; only then is the item Save returns announced
      // to the tree.
      bool lIsNew = FTreeItem == null;
      FTreeItem = FScheme.Save(FParent, FTreeItem);
      FSchemeSaved = true;
      if (lIsNew && FTreeItem != null)
        EGScheme.Manager.NotifyTreeItemCreated(FTreeItem);
      Text = FScheme.Name;
      FillPages();
      return true;
    }

    private void tsbSave_Click(object sender, EventArgs e)
    {
      Run(() => Save());
    }

    private void tsbSaveAs_Click(object sender, EventArgs e)
    {
      Run(() =>
      {
        if (!ValidateScheme())
          return;
        // A null result leaves the editor on its earlier tree item and SchemeSavedAs unchanged.
        IESchemeTreeItem lItem = FScheme.SaveAs(FParent);
        if (lItem != null)
        {
          FTreeItem = lItem;
          FSchemeSavedAs = true;
          EGScheme.Manager.NotifyTreeItemCreated(lItem);
          txtName.Text = Text = FScheme.Name;
          FillPages();
        }
      });
    }

    private void tsbShareCopyPage_Click(object sender, EventArgs e)
    {
      ESPageEntry lEntry = lbPages.SelectedItem as ESPageEntry;
      if (lEntry == null || lEntry.Page == null)
        return;
      Run(() =>
      {
        if (EGScheme.Manager.ShareCopyPage(EGDatabase.MainDB, lEntry.Page) != null)
          FillPages();
      });
    }

    private void tsbCompatibility_Click(object sender, EventArgs e)
    {
      Run(() =>
      {
        IEMeterTypeList lMeterTypes = EGMeterType.Manager.AlterCompatibility(EGDatabase.MainDB, SchemeMeterTypes, false);
        if (lMeterTypes != null && lMeterTypes.Count > 0)
        {
          // New meter types can change which pages apply, so the record of shown pages is cleared
          // before the list is refilled. A null or empty result changes nothing.
          SchemeMeterTypes = lMeterTypes;
          FShownPages.Clear();
          FillPages();
        }
      });
    }

    private void txtName_Leave(object sender, EventArgs e)
    {
      if (FScheme != null && txtName.Text != FScheme.Name)
        Run(() => FScheme.SetName(txtName.Text, true));
    }

    /// <summary>
    /// Also wired to Shown: an entry selected while Scheme was set, before the form was visible,
    /// gets its editor refilled once the form is on screen.
    /// </summary>
    private void lbPages_SelectedIndexChanged(object sender, EventArgs e)
    {
      ESPageEntry lEntry = lbPages.SelectedItem as ESPageEntry;
      foreach (IESchemePage lSchemePage in FScheme.Pages.Where(pItem => pItem.Page != null && pItem.Page.Editor != null))
        lSchemePage.Page.Editor.Visible = (lEntry != null && lSchemePage.Page == lEntry.Page);
      lvAuditTrail.Visible = (lEntry != null && lEntry.Page == null);
      // Share/copy applies only to a real page entry in an editable scheme.
      tsbShareCopyPage.Enabled = !IsReadOnly && lEntry != null && lEntry.Page != null;
      // Editors hide their empty tabs and panels by what is visible, so a page is filled again
      // the first time it is on screen.
      if (lEntry != null && lEntry.Page != null && Visible && FShownPages.Add(lEntry.Page))
        lEntry.Page.UpdateEditor();
    }

    private void lvAuditTrail_DoubleClick(object sender, EventArgs e)
    {
      // Only scheme rows carry a tag; event, script and transaction rows ignore a double-click.
      if (lvAuditTrail.SelectedItems.Count == 1 && lvAuditTrail.SelectedItems[0].Tag is IEAuditTrailScheme)
      {
        IEAuditTrailScheme lScheme = (IEAuditTrailScheme)lvAuditTrail.SelectedItems[0].Tag;
        if (lScheme.SchemeExists)
          Run(() => EGScheme.Manager.ViewScheme(EGDatabase.MainDB, lScheme));
      }
    }

    /// <summary>
    /// The closing window validates only its active control, as on Windows: Mono's would validate
    /// every one, the hidden pages' editors too, whose handlers then store the values they show.
    /// </summary>
    public override bool ValidateChildren()
    {
      return Validate();
    }

    /// <summary>
    /// Unsaved changes are offered for saving when the window closes.
    /// </summary>
    private void UISchemeEditor_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Nothing is asked when no scheme is set, when the editor is read-only, or when nothing has
      // changed.
      if (FScheme == null || IsReadOnly || !FScheme.IsDirty)
        return;
      switch (MessageBox.Show(this, string.Format(ELSchemeManager.SaveChangesPrompt, FScheme.Name), Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
      {
        case DialogResult.Yes:
          try
          {
            // A failed or throwing save keeps the window open; answering No closes it without
            // saving.
            e.Cancel = !Save();
          }
          catch (Exception ex)
          {
            EGFwk.HandleException(ex);
            e.Cancel = true;
          }
          break;
        case DialogResult.Cancel:
          e.Cancel = true;
          break;
      }
    }

    #region IUSchemeEditor

    public IESchemeBase Scheme
    {
      get { return FScheme; }
      set
      {
        FScheme = value;
        // Cleared first, so the new scheme's pages are refilled when first shown.
        FShownPages.Clear();
        Text = FScheme.Name;
        txtName.Text = FScheme.Name;
        txtName.ReadOnly = IsReadOnly;
        tsbSave.Enabled = tsbSaveAs.Enabled = !IsReadOnly;
        // Compatibility can be changed only for scheme kinds that have meter types.
        tsbCompatibility.Enabled = !IsReadOnly && SchemeMeterTypes != null;
        foreach (IESchemePage lSchemePage in FScheme.Pages.Where(pItem => pItem.Page != null && pItem.Page.Editor != null))
        {
          // Read-only is set before UpdateEditor, so editors fill in the right state.
          lSchemePage.Page.Editor.IsReadOnly = IsReadOnly;
          lSchemePage.Page.UpdateEditor();
        }
        if ((FScheme is IEReading) && (FScheme as IEReading).AuditTrail != null)
          FillAuditTrail((FScheme as IEReading).AuditTrail);
        // FillPages selects an entry, which raises SelectedIndexChanged and makes that page's
        // editor the visible one.
        FillPages();
        FillSendTo();
      }
    }

    public bool SchemeSaved
    {
      get { return FSchemeSaved; }
    }

    public bool SchemeSavedAs
    {
      get { return FSchemeSavedAs; }
    }

    public Control EditorParent
    {
      get { return pnlEditors; }
    }

    #endregion

    /// <summary>
    /// One entry of the page list: a page, or (Page null) the reading's audit trail.
    /// </summary>
    private class ESPageEntry
    {
      public readonly IEPage Page;

      public ESPageEntry(IEPage pPage)
      {
        Page = pPage;
      }

      public override string ToString()
      {
        // Used by the list box as the entry's text.
        return Page == null ? ELSchemeManager.AuditTrailPageName : Page.DisplayName;
      }
    }
  }
}
