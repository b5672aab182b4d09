/*
 * Shows the scheme tree in a TreeView and the selected folder's children in a ListView, with nodes
 * and list items built by one tree manager. Selecting a tree node rebuilds the list and recomputes
 * which toolbar commands are enabled. Commands act on the single selected list item or the current
 * folder through the tree manager or the scheme manager, then refresh the list and the menu state.
 * On Load the form subscribes to scheme manager events that trigger refreshes and starts the
 * auto-scan timer. On close it removes those handlers and stops the timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// The scheme manager window: the folder tree (schemes, readings, imports, trash can) on the
  /// left and the selected folder's folders, schemes and readings on the right.
  /// </summary>
  internal class UISchemeManager : Form, IUSchemeManager
  {
    private ToolStrip tsMain;
    private ToolStripDropDownButton tsbNew;
    private ToolStripMenuItem tsmiNewFolder;
    private ToolStripButton tsbOpen;
    private ToolStripButton tsbRename;
    private ToolStripButton tsbDelete;
    private ToolStripButton tsbEmptyTrash;
    private ToolStripButton tsbCut;
    private ToolStripButton tsbPaste;
    private ToolStripDropDownButton tsbSendTo;
    private ToolStripDropDownButton tsbImport;
    private ToolStripMenuItem tsmiImportExportFile;
    private ToolStripMenuItem tsmiImportReadings;
    private SplitContainer scMain;
    private TreeView trvScheme;
    private ListView lvScheme;
    private ImageList imgBitmaps;
    private Timer timAutoScan;

    /// <summary>
    /// Milliseconds between the end of one automatic scan for results and the start of the next.
    /// </summary>
    private const int AUTO_SCAN_INTERVAL = 10000;

    /// <summary>
    /// Builds the tree nodes and list items, and keeps the cut and dragged item sets that the paste
    /// and drag commands use.
    /// </summary>
    private readonly IESchemeTreeManager FTreeManager = EGScheme.Factory.NewSchemeTreeManager();

    public event SchemeManagerSchemeOpenedHandler SchemeOpened;
    public event SchemeManagerSchemeClosedHandler SchemeClosed;

    public UISchemeManager()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Send To and each scheme-type entry under New get a blank placeholder item so their
    /// drop-downs can open; their real entries are built in DropDownOpening. A right-click on a
    /// tree node selects it, so AfterSelect refreshes the list first. The timer is only created
    /// here and is started in Load.
    /// </summary>
    private void InitializeComponent()
    {
      imgBitmaps = new ImageList();
      imgBitmaps.ColorDepth = ColorDepth.Depth32Bit;
      imgBitmaps.Images.AddRange(new System.Drawing.Image[] {
        ButtonBitmaps.SchemeFolderClosed, ButtonBitmaps.SchemeFolderOpened,
        ButtonBitmaps.ReadingFolderClosed, ButtonBitmaps.ReadingFolderOpened,
        ButtonBitmaps.ImportFolderClosed, ButtonBitmaps.ImportFolderOpened,
        ButtonBitmaps.TrashCan, ButtonBitmaps.TrashCanFull,
        ButtonBitmaps.ConfigScheme, ButtonBitmaps.ReadScheme, ButtonBitmaps.Scheme, ButtonBitmaps.Reading });

      tsMain = new ToolStrip();
      tsbNew = new ToolStripDropDownButton(ELSchemeManager.NewToolButton);
      tsmiNewFolder = new ToolStripMenuItem(ELSchemeManager.NewFolderMenuItem, ButtonBitmaps.SchemeFolderClosed, tsmiNewFolder_Click);
      tsbNew.DropDownItems.Add(tsmiNewFolder);
      tsbNew.DropDownItems.Add(new ToolStripSeparator());
      AddNewSchemeItem(ELSchemeManager.NewConfigSchemeMenuItem, ButtonBitmaps.ConfigScheme, ENSchemeType.Configuration);
      AddNewSchemeItem(ELSchemeManager.NewWriteSchemeMenuItem, ButtonBitmaps.Scheme, ENSchemeType.Write);
      AddNewSchemeItem(ELSchemeManager.NewReadSchemeMenuItem, ButtonBitmaps.ReadScheme, ENSchemeType.Read);
      AddNewSchemeItem(ELSchemeManager.NewClearBatteryElapsedFlagSchemeMenuItem, ButtonBitmaps.Scheme, ENSchemeType.ClearBatteryElapsedFlag);
      tsbOpen = new ToolStripButton(ELSchemeManager.OpenToolButton, null, (pSender, pArgs) => OpenSelected());
      tsbRename = new ToolStripButton(ELSchemeManager.RenameToolButton, null, tsbRename_Click);
      tsbDelete = new ToolStripButton(ELSchemeManager.DeleteToolButton, ButtonBitmaps.TrashCan, tsbDelete_Click);
      tsbEmptyTrash = new ToolStripButton(ELSchemeManager.EmptyTrashCanToolButton, ButtonBitmaps.TrashCanFull, tsbEmptyTrash_Click);
      tsbCut = new ToolStripButton(ELSchemeManager.CutToolButton, null, tsbCut_Click);
      tsbPaste = new ToolStripButton(ELSchemeManager.PasteToolButton, null, tsbPaste_Click);
      tsbSendTo = new ToolStripDropDownButton(ELSchemeManager.SendToToolButton, ButtonBitmaps.SendToMeter);
      tsbSendTo.DropDownOpening += tsbSendTo_DropDownOpening;
      tsbSendTo.DropDownItems.Add(new ToolStripMenuItem());
      tsbImport = new ToolStripDropDownButton(ELSchemeManager.ImportToolButton);
      tsmiImportExportFile = new ToolStripMenuItem(ELSchemeManager.ImportExportFileMenuItem, null, (pSender, pArgs) => Run(() => EGScheme.Manager.Import()));
      tsmiImportReadings = new ToolStripMenuItem(ELSchemeManager.ImportReadingsMenuItem, null, (pSender, pArgs) => Run(() => EGScheme.Manager.ImportReadings()));
      tsbImport.DropDownItems.AddRange(new ToolStripItem[] { tsmiImportExportFile, tsmiImportReadings });
      tsMain.Items.AddRange(new ToolStripItem[] { tsbNew, tsbOpen, tsbRename, tsbDelete, tsbEmptyTrash, new ToolStripSeparator(), tsbCut, tsbPaste, new ToolStripSeparator(), tsbSendTo, tsbImport });

      trvScheme = new TreeView();
      trvScheme.Dock = DockStyle.Fill;
      trvScheme.ImageList = imgBitmaps;
      trvScheme.HideSelection = false;
      trvScheme.LabelEdit = true;
      trvScheme.AfterSelect += (pSender, pArgs) => { RefreshListView(); SetMenuState(); };
      trvScheme.BeforeLabelEdit += trvScheme_BeforeLabelEdit;
      trvScheme.AfterLabelEdit += trvScheme_AfterLabelEdit;
      trvScheme.NodeMouseClick += (pSender, pArgs) => { if (pArgs.Button == MouseButtons.Right) trvScheme.SelectedNode = pArgs.Node; };

      lvScheme = new ListView();
      lvScheme.Dock = DockStyle.Fill;
      lvScheme.View = View.Details;
      lvScheme.SmallImageList = imgBitmaps;
      lvScheme.FullRowSelect = true;
      lvScheme.HideSelection = false;
      lvScheme.LabelEdit = true;
      lvScheme.Columns.Add(ELSchemeManager.NameColumn, 260);
      lvScheme.Columns.Add(ELSchemeManager.TypeColumn, 160);
      lvScheme.Columns.Add(ELSchemeManager.ReadingDateColumn, 160);
      lvScheme.DoubleClick += (pSender, pArgs) => OpenSelected();
      lvScheme.SelectedIndexChanged += (pSender, pArgs) => SetMenuState();
      lvScheme.AfterLabelEdit += lvScheme_AfterLabelEdit;
      lvScheme.KeyDown += lvScheme_KeyDown;
      lvScheme.ItemDrag += lvScheme_ItemDrag;

      scMain = new SplitContainer();
      scMain.Dock = DockStyle.Fill;
      scMain.Panel1.Controls.Add(trvScheme);
      scMain.Panel2.Controls.Add(lvScheme);

      Controls.Add(scMain);
      Controls.Add(tsMain);
      ClientSize = new System.Drawing.Size(760, 480);
      Text = ELSchemeManager.PlugInName;
      Load += UISchemeManager_Load;
      FormClosed += UISchemeManager_FormClosed;

      timAutoScan = new Timer();
      timAutoScan.Interval = AUTO_SCAN_INTERVAL;
      timAutoScan.Tick += timAutoScan_Tick;
    }

    /// <summary>
    /// The meter families that support the scheme type are listed when the menu opens.
    /// </summary>
    private void AddNewSchemeItem(string pText, System.Drawing.Image pImage, ENSchemeType pSchemeType)
    {
      ToolStripMenuItem lItem = new ToolStripMenuItem(pText, pImage);
      // SetMenuState finds these entries by their ENSchemeType tag, which tells them apart from
      // New Folder.
      lItem.Tag = pSchemeType;
      // Placeholder so the submenu can open; it is cleared when the submenu opens.
      lItem.DropDownItems.Add(new ToolStripMenuItem());
      lItem.DropDownOpening += (pSender, pArgs) => Run(() =>
      {
        lItem.DropDownItems.Clear();
        // The family list is rebuilt on every opening, so only families whose SupportsSchemeType
        // returns true for this type appear.
        foreach (IEMeterFamily lFamily in EGMeterType.Manager.MeterFamilies.Where(pFamily => pFamily.SupportsSchemeType(pSchemeType)))
        {
          ToolStripMenuItem lFamilyItem = new ToolStripMenuItem(lFamily.Name);
          lFamilyItem.Tag = lFamily;
          // The family is read from the clicked item's Tag, not from the loop variable.
          lFamilyItem.Click += (pItemSender, pItemArgs) => Run(() => NewScheme(pSchemeType, (IEMeterFamily)((ToolStripItem)pItemSender).Tag));
          lItem.DropDownItems.Add(lFamilyItem);
        }
      });
      tsbNew.DropDownItems.Add(lItem);
    }

    /// <summary>
    /// Any exception from the action goes to EGFwk.HandleException and is not rethrown, so callers
    /// still run their refresh steps after a failed action.
    /// </summary>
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

    private IESchemeTreeItem CurrentFolder
    {
      // Null when no node is selected or when the node's Tag is not a tree item.
      get { return trvScheme.SelectedNode == null ? null : trvScheme.SelectedNode.Tag as IESchemeTreeItem; }
    }

    private IESchemeTreeItem CurrentItem
    {
      // Only a selection of exactly one item counts. Two or more selected items give null, which
      // disables Open, Rename, Delete, Cut and Send To.
      get { return lvScheme.SelectedItems.Count == 1 ? lvScheme.SelectedItems[0].Tag as IESchemeTreeItem : null; }
    }

    private bool IsScheme(IESchemeTreeItem pItem)
    {
      return pItem != null && (pItem.ItemType == ENSchemeTreeItemType.Scheme || pItem.ItemType == ENSchemeTreeItemType.Reading);
    }

    /// <summary>
    /// A fixed folder is a direct child of the root; BeforeLabelEdit refuses to rename it.
    /// </summary>
    private bool IsFixedFolder(IESchemeTreeItem pItem)
    {
      return pItem != null && pItem.Parent != null && pItem.Parent.ItemType == ENSchemeTreeItemType.Root;
    }

    /// <summary>
    /// The selected folder is remembered before the nodes are cleared and is found again by ID
    /// after the rebuild.
    /// </summary>
    private void RefreshTreeView()
    {
      IESchemeTreeItem lSelected = CurrentFolder;
      trvScheme.BeginUpdate();
      trvScheme.Nodes.Clear();
      FTreeManager.Initialise();
      trvScheme.Nodes.AddRange(FTreeManager.RootNodes.ToArray());
      trvScheme.EndUpdate();
      // Falls back to the first root node, or to no selection if the tree is empty. Setting
      // SelectedNode raises AfterSelect, which refreshes the list and the menus.
      trvScheme.SelectedNode = FindNode(trvScheme.Nodes, lSelected) ?? (trvScheme.Nodes.Count > 0 ? trvScheme.Nodes[0] : null);
    }

    /// <summary>
    /// Searches depth-first and matches on ID. A null item never matches, so the whole tree is
    /// walked and null is returned.
    /// </summary>
    private TreeNode FindNode(TreeNodeCollection pNodes, IESchemeTreeItem pItem)
    {
      foreach (TreeNode lNode in pNodes)
      {
        if (pItem != null && (lNode.Tag as IESchemeTreeItem).ID == pItem.ID)
          return lNode;
        TreeNode lFound = FindNode(lNode.Nodes, pItem);
        if (lFound != null)
          return lFound;
      }
      return null;
    }

    private void RefreshListView()
    {
      lvScheme.BeginUpdate();
      lvScheme.Items.Clear();
      if (CurrentFolder != null)
      {
        // Children whose IsSupported is false are not listed.
        foreach (IESchemeTreeItem lItem in CurrentFolder.Children.Where(pItem => pItem.IsSupported))
          lvScheme.Items.Add(FTreeManager.GetListViewItem(lItem));
      }
      lvScheme.EndUpdate();
    }

    /// <summary>
    /// Example: with a reading folder selected, New is enabled but only New Folder inside it is
    /// usable, because the scheme-type entries need a SchemeFolder. Inside the trash, New and
    /// Rename are off.
    /// </summary>
    private void SetMenuState()
    {
      IESchemeTreeItem lFolder = CurrentFolder;
      IESchemeTreeItem lItem = CurrentItem;
      bool lInTrash = FTreeManager.IsInTrashCan(trvScheme.SelectedNode);
      bool lCanCreate = EGPMUSecurity.CanExecute(ENSecurityItem.CreateAndMoveSchemes);
      bool lSchemeFolder = lFolder != null && (lFolder.ItemType == ENSchemeTreeItemType.SchemeFolder || lFolder.ItemType == ENSchemeTreeItemType.ReadingFolder) && !lInTrash;

      tsbNew.Enabled = lSchemeFolder && lCanCreate;
      foreach (ToolStripItem lNewItem in tsbNew.DropDownItems.OfType<ToolStripMenuItem>().Where(pItem => pItem.Tag is ENSchemeType))
        lNewItem.Enabled = lFolder != null && lFolder.ItemType == ENSchemeTreeItemType.SchemeFolder;
      tsbOpen.Enabled = lItem != null;
      tsbRename.Enabled = lItem != null && lCanCreate && !lInTrash;
      // Inside the trash, Delete is always allowed and deletes for good. Elsewhere it needs the
      // move-reading right when the item is a reading or has readings, and the move-scheme right
      // otherwise.
      tsbDelete.Enabled = lItem != null && (lInTrash || EGPMUSecurity.CanExecute(lItem.ItemType == ENSchemeTreeItemType.Reading || lItem.HasReadings ? ENSecurityItem.MoveReadingToTrashCan : ENSecurityItem.MoveSchemeToTrashCan));
      // Depends only on the trash having children, whatever is selected.
      tsbEmptyTrash.Enabled = EGScheme.Manager.RootTreeItem != null && EGScheme.Manager.TrashFolder != null && EGScheme.Manager.TrashFolder.HasChildren;
      tsbCut.Enabled = lItem != null && lCanCreate;
      tsbPaste.Enabled = FTreeManager.CanPasteIntoNode(trvScheme.SelectedNode);
      tsbSendTo.Enabled = IsScheme(lItem);
      tsmiImportExportFile.Enabled = EGPMUSecurity.CanExecute(ENSecurityItem.ImportScheme);
    }

    /// <summary>
    /// Relies on New being enabled only while a folder is selected, since CurrentFolder is used
    /// without a null check.
    /// </summary>
    private void NewScheme(ENSchemeType pSchemeType, IEMeterFamily pFamily)
    {
      IESchemeTreeItem lFolder = CurrentFolder;
      switch (pSchemeType)
      {
        case ENSchemeType.Configuration:
          lFolder.GetNewConfigScheme(pFamily);
          break;
        case ENSchemeType.ClearBatteryElapsedFlag:
          lFolder.GetNewClearBatteryElapsedFlagScheme(pFamily);
          break;
        // Every type other than Configuration, ClearBatteryElapsedFlag and Write goes through
        // GetNewDataToRead. The returned editor is shown modally and disposed when it closes.
        default:
          using (IUSchemeEditor lEditor = pSchemeType == ENSchemeType.Write ? lFolder.GetNewWriteScheme(pFamily) : lFolder.GetNewDataToRead(pFamily))
            lEditor.ShowDialog();
          break;
      }
      RefreshListView();
    }

    /// <summary>
    /// A folder in the list is opened in the tree; a scheme or reading in the scheme editor.
    /// </summary>
    private void OpenSelected()
    {
      IESchemeTreeItem lItem = CurrentItem;
      if (lItem == null)
        return;
      // A folder is opened by selecting its tree node; the resulting AfterSelect lists that
      // folder's contents.
      if (!IsScheme(lItem))
      {
        trvScheme.SelectedNode = FindNode(trvScheme.Nodes, lItem);
        return;
      }
      Run(() =>
      {
        // SchemeClosed is raised in finally, so listeners get it even when EditScheme throws; Run
        // then reports the exception.
        SchemeOpened?.Invoke(lItem.Name);
        try
        {
          EGScheme.Manager.EditScheme(EGDatabase.MainDB, CurrentFolder, lItem);
        }
        finally
        {
          SchemeClosed?.Invoke(lItem.Name);
        }
      });
      RefreshListView();
    }

    private void tsmiNewFolder_Click(object sender, EventArgs e)
    {
      Run(() =>
      {
        // The new node is selected and put into label edit so the user names it at once; the name
        // is applied in trvScheme_AfterLabelEdit.
        TreeNode lNode = FTreeManager.GetNewFolder(CurrentFolder);
        if (lNode != null)
        {
          trvScheme.SelectedNode = lNode;
          lNode.BeginEdit();
        }
      });
    }

    private void tsbRename_Click(object sender, EventArgs e)
    {
      // The typed name is applied in lvScheme_AfterLabelEdit.
      if (lvScheme.SelectedItems.Count == 1)
        lvScheme.SelectedItems[0].BeginEdit();
    }

    private void tsbDelete_Click(object sender, EventArgs e)
    {
      IESchemeTreeItem lItem = CurrentItem;
      if (lItem == null)
        return;
      Run(() =>
      {
        // Inside the trash the item is deleted only after confirmation. Elsewhere it is moved to
        // the trash without asking.
        if (FTreeManager.IsInTrashCan(trvScheme.SelectedNode))
        {
          if (EGFwk.Confirmed(string.Format(ELSchemeManager.DeleteConfirmation, lItem.Name)))
            FTreeManager.Delete(lItem);
        }
        else
        {
          FTreeManager.MoveToTrash(lItem);
        }
      });
      RefreshListView();
      SetMenuState();
    }

    private void tsbEmptyTrash_Click(object sender, EventArgs e)
    {
      if (EGFwk.Confirmed(ELSchemeManager.EmptyTrashCanConfirmation))
        Run(() => FTreeManager.EmptyTrashCan());
      // The list and menus are refreshed even when the user declines.
      RefreshListView();
      SetMenuState();
    }

    private void tsbCut_Click(object sender, EventArgs e)
    {
      // Each Cut replaces the previous cut set rather than adding to it.
      FTreeManager.ClearCutItems();
      foreach (ListViewItem lItem in lvScheme.SelectedItems)
        FTreeManager.Cut((IESchemeTreeItem)lItem.Tag);
      SetMenuState();
    }

    private void tsbPaste_Click(object sender, EventArgs e)
    {
      Run(() => FTreeManager.PasteInto(CurrentFolder));
      RefreshListView();
      SetMenuState();
    }

    /// <summary>
    /// The output formats offered are those of the selected scheme's type and meter family.
    /// </summary>
    private void tsbSendTo_DropDownOpening(object sender, EventArgs e)
    {
      // Rebuilt on every opening. When no single scheme or reading is selected, the menu stays
      // empty.
      tsbSendTo.DropDownItems.Clear();
      IESchemeTreeItem lItem = CurrentItem;
      if (!IsScheme(lItem))
        return;
      Run(() =>
      {
        foreach (ENOutputFormat lFormat in EGMeterType.Manager.GetOutputFormatsForScheme(lItem.SchemeType, lItem.MeterFamilyType))
        {
          ToolStripMenuItem lFormatItem = new ToolStripMenuItem(EGMeterType.Manager.GetOutputFormatName(lFormat));
          lFormatItem.Tag = lFormat;
          // The scheme is loaded when the entry is clicked, and the format is taken from the
          // clicked entry's Tag.
          lFormatItem.Click += (pSender, pArgs) => Run(() => ((ECSchemeTreeItem)lItem).LoadScheme().SendTo((ENOutputFormat)((ToolStripItem)pSender).Tag));
          tsbSendTo.DropDownItems.Add(lFormatItem);
        }
        // The load-profile CSV entry is always added after the meter formats.
        tsbSendTo.DropDownItems.Add(ELSchemeManager.SendToLoadProfileCSV, null, (pSender, pArgs) => Run(() => ((ECSchemeBase)((ECSchemeTreeItem)lItem).LoadScheme()).SendLoadProfileToCSV()));
      });
    }

    private void trvScheme_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      IESchemeTreeItem lItem = e.Node.Tag as IESchemeTreeItem;
      // Refused for fixed folders, for anything in the trash, and for users without the
      // create-and-move right.
      e.CancelEdit = IsFixedFolder(lItem) || FTreeManager.IsInTrashCan(e.Node) || !EGPMUSecurity.CanExecute(ENSecurityItem.CreateAndMoveSchemes);
    }

    private void trvScheme_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      // A null label means the edit ended without a change.
      if (e.Label == null)
        return;
      // The control does not apply the typed text; only DoRename changes the item, so a failed
      // rename leaves the old label. The label is copied before the closure uses it.
      e.CancelEdit = true;
      string lLabel = e.Label;
      Run(() => FTreeManager.DoRename((IESchemeTreeItem)e.Node.Tag, lLabel));
    }

    private void lvScheme_AfterLabelEdit(object sender, LabelEditEventArgs e)
    {
      if (e.Label == null)
        return;
      IESchemeTreeItem lItem = (IESchemeTreeItem)lvScheme.Items[e.Item].Tag;
      // A scheme's save rebuilds the list before its tree item takes the new name, so the list is
      // built again from the renamed item rather than the edited one.
      e.CancelEdit = true;
      Run(() => FTreeManager.DoRename(lItem, e.Label));
      RefreshListView();
    }

    /// <summary>
    /// The selected items are dragged as the tree manager, whose type name the meter lists window
    /// takes a drop of schemes by.
    /// </summary>
    private void lvScheme_ItemDrag(object sender, ItemDragEventArgs e)
    {
      // Each drag replaces the previous dragged set.
      FTreeManager.ClearDraggedItems();
      foreach (ListViewItem lItem in lvScheme.SelectedItems)
        FTreeManager.Drag((IESchemeTreeItem)lItem.Tag);
      lvScheme.DoDragDrop(FTreeManager, DragDropEffects.Move);
    }

    private void lvScheme_KeyDown(object sender, KeyEventArgs e)
    {
      // Delete and F2 act only when their buttons are enabled; Enter opens the selection
      // regardless.
      if (e.KeyCode == Keys.Delete && tsbDelete.Enabled)
        tsbDelete_Click(sender, e);
      else if (e.KeyCode == Keys.F2 && tsbRename.Enabled)
        tsbRename_Click(sender, e);
      else if (e.KeyCode == Keys.Enter)
        OpenSelected();
    }

    private void SchemeManager_OnTreeItemCreated(IESchemeTreeItem pItem)
    {
      // A new reading folder changes the tree itself, so the whole tree is rebuilt. Any other new
      // item only needs the list refreshed.
      if (pItem.ItemType == ENSchemeTreeItemType.ReadingFolder)
        RefreshTreeView();
      else
        RefreshListView();
    }

    private void SchemeManager_OnSchemeChanged(int pSchemeID)
    {
      // The scheme ID is not used; the whole list is rebuilt.
      RefreshListView();
    }

    private void SchemeManager_OnSchemeRenamed(int pSchemeID, string pNewName)
    {
      RefreshListView();
    }

    private void UISchemeManager_Load(object sender, EventArgs e)
    {
      // Tree items are loaded from the main database before RefreshTreeView builds nodes from
      // them. ApplySecurity runs last to set the menu state. The first scan tick comes
      // AUTO_SCAN_INTERVAL (10 s) after this point.
      EGScheme.Manager.InitialiseTreeItems(EGDatabase.MainDB);
      EGScheme.Manager.OnTreeItemCreated += SchemeManager_OnTreeItemCreated;
      EGScheme.Manager.OnReadingCreated += SchemeManager_OnTreeItemCreated;
      EGScheme.Manager.OnSchemeSaved += SchemeManager_OnSchemeChanged;
      EGScheme.Manager.OnSchemeDeleted += SchemeManager_OnSchemeChanged;
      EGScheme.Manager.OnSchemeRenamed += SchemeManager_OnSchemeRenamed;
      EGScheme.Manager.OnRestartAutoScan += SchemeManager_OnRestartAutoScan;
      timAutoScan.Start();
      scMain.SplitterDistance = 220;
      RefreshTreeView();
      ApplySecurity();
    }

    private void UISchemeManager_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Removes each handler added in Load.
      EGScheme.Manager.OnTreeItemCreated -= SchemeManager_OnTreeItemCreated;
      EGScheme.Manager.OnReadingCreated -= SchemeManager_OnTreeItemCreated;
      EGScheme.Manager.OnSchemeSaved -= SchemeManager_OnSchemeChanged;
      EGScheme.Manager.OnSchemeDeleted -= SchemeManager_OnSchemeChanged;
      EGScheme.Manager.OnSchemeRenamed -= SchemeManager_OnSchemeRenamed;
      EGScheme.Manager.OnRestartAutoScan -= SchemeManager_OnRestartAutoScan;
      timAutoScan.Stop();
    }

    /// <summary>
    /// The timer stays stopped while a scan runs; the scan restarts it when its window goes.
    /// </summary>
    private void timAutoScan_Tick(object sender, EventArgs e)
    {
      timAutoScan.Stop();
      // If the scan start throws, Run reports it and the timer stays stopped until
      // OnRestartAutoScan.
      Run(() => EGScheme.Manager.InitialiseScanForResults());
    }

    private void SchemeManager_OnRestartAutoScan()
    {
      timAutoScan.Start();
    }

    #region IUSchemeManager

    /// <summary>
    /// Brings the open editor of the named scheme to the front.
    /// </summary>
    public void ShowSchemeEditor(string schemeName)
    {
      // Matches by name and takes the first editor found; nothing happens when none is open.
      UISchemeEditor lEditor = Application.OpenForms.OfType<UISchemeEditor>().FirstOrDefault(pForm => pForm.Scheme != null && pForm.Scheme.Name == schemeName);
      if (lEditor != null)
        lEditor.Activate();
    }

    public void ApplySecurity()
    {
      // In this window, security only affects which commands are enabled.
      SetMenuState();
    }

    #endregion
  }
}
