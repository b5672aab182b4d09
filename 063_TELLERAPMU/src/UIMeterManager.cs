/*
 * Windows Forms window for browsing and maintaining a tree of meters and folders: the tree view on
 * the left shows folders, and the list view on the right shows the children of the selected tree
 * node. Selecting in either pane drives three menu-state methods, which show, hide, enable and
 * disable the context-menu and main-menu items according to item type, whether the node lies in
 * the trash can, and the user's security rights. New, rename, cut and paste, drag and drop, delete
 * or move to trash, import, send-to and plug-in actions all go through the shared tree manager or
 * the EGMeter and EGPMU managers. After each such action, DisplayNodeDetails rebuilds the list
 * view. FListViewNode records which tree node the list currently shows, and the list menus and the
 * list drag handlers depend on it. Plug-in and send-to menu items are built once at construction,
 * and their shortcut keys are put aside so they take effect only while the window is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Reflection;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// The IUForm members at the end are explicit implementations, so IUForm reaches this class
    /// through IUMeterManager; each one forwards to the matching Form member.
    /// </summary>
    internal class UIMeterManager : Form, IUMeterManager
    {
        /// <summary>
        /// Shared by every handler. It supplies the root tree nodes and the list rows, holds the
        /// current cut set and dragged set, and is itself the object handed to DoDragDrop.
        /// </summary>
        private readonly IEMeterTreeManager FTreeManager = EGMeter.Factory.NewMeterTreeManager();

        /// <summary>
        /// Send-to items for the list context menu, one per ENOutputFormat value, each with its
        /// format in Tag; SetListViewMenuState shows only those the selected meter supports.
        /// </summary>
        private readonly List<ToolStripMenuItem> FSendToMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// The matching send-to items under File &gt; Send To, built in the same loop and order as
        /// FSendToMenuItems, but updated by SetMainMenuState instead.
        /// </summary>
        private readonly List<ToolStripMenuItem> FMainSendToMenuItems = new List<ToolStripMenuItem>();

        /// <summary>
        /// Plug-in items added to the System menu, each with its IEPMUPlugIn in Tag; they start
        /// hidden, and SetMainMenuState reveals the compatible ones.
        /// </summary>
        private readonly List<ToolStripMenuItem> FMainPlugInMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// Plug-in items in the list context menu, built alongside FMainPlugInMenuItems;
        /// SetListViewMenuState reveals the compatible ones.
        /// </summary>
        private readonly List<ToolStripMenuItem> FListPlugInMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// Separator placed in the list context menu between the plug-in items and the send-to
        /// items; it is visible only when at least one send-to item is visible.
        /// </summary>
        private readonly ToolStripSeparator FListSendToSeparator = new ToolStripSeparator();
        /// <summary>
        /// Separator added after the plug-in items in the System menu; it is visible only when a
        /// compatible plug-in item is visible.
        /// </summary>
        private readonly ToolStripSeparator FMainPlugInSeparator = new ToolStripSeparator();

        /// <summary>
        /// The menus' shortcut keys, set only while this window is active (EGFwk.KeepShortCuts).
        /// </summary>
        private readonly Dictionary<ToolStripMenuItem, Keys> FShortCutKeys = new Dictionary<ToolStripMenuItem, Keys>();
        /// <summary>
        /// True between the Activated and Deactivate events; EnableDeleteShortCuts reads it so that
        /// the Delete key is not given back to a window that is no longer active.
        /// </summary>
        private bool FActive;

        /// <summary>
        /// The tree node whose children fill the list view. SetListViewMenuState, OpenMeter,
        /// SetMainMenuState and the list drag/drop handlers all treat it as the folder that the
        /// list represents.
        /// </summary>
        TreeNode FListViewNode;
        /// <summary>
        /// Relative to the folder of the entry assembly, because StartInstallCheck joins it to that
        /// folder; it is passed to GetConfigValue together with the install-check key.
        /// </summary>
        private const string DEFAULT_INSTALL_CHECK_XML_FILE = @"Templates\CheckToolInstallation.xml";
        /// <summary>
        /// Same as the install-check path, but used by the verification entry through the
        /// VerificationCheckXMLFile key.
        /// </summary>
        private const string DEFAULT_VERIFICATION_CHECK_XML_FILE = @"Templates\CheckToolVerification.xml";

        /// <summary>
        /// InitializeComponent must run first, because InitialiseForm adds items to menus that it
        /// creates and reads counts from them.
        /// </summary>
        public UIMeterManager()
        {
            InitializeComponent();          
            InitialiseForm();
        }

        #region Initialisation

        /// <summary>
        /// Removes the Delete shortcut from all four delete items while a label is being edited, so
        /// the Delete key edits the text instead of firing a delete or move-to-trash command; both
        /// BeforeLabelEdit handlers call it.
        /// </summary>
        private void DisableDeleteShortCuts()
        {
            tsmiDelete.ShortcutKeys = Keys.None;
            tsmiFileFolderDelete.ShortcutKeys = Keys.None;
            tsmiFileMeterDelete.ShortcutKeys = Keys.None;
            tsmiTreeDelete.ShortcutKeys = Keys.None;
        }

        /// <summary>
        /// Puts Delete back on the same four items once a label edit ends; both AfterLabelEdit
        /// handlers call it.
        /// </summary>
        private void EnableDeleteShortCuts()
        {
            // An edit ended by a click in another window leaves the keys to the next activation.
            if (!FActive)
            {
                return;
            }
            tsmiDelete.ShortcutKeys = Keys.Delete;
            tsmiFileFolderDelete.ShortcutKeys = Keys.Delete;
            tsmiFileMeterDelete.ShortcutKeys = Keys.Delete;
            tsmiTreeDelete.ShortcutKeys = Keys.Delete;
        }

        /// <summary>
        /// Rebuilds the list view for pNode: a name column always, a type column only for meter
        /// folders, import folders and the trash can, then one row per child from
        /// FTreeManager.GetListViewItem. A null node or Tag leaves the list as it is, but the menus
        /// are still refreshed.
        /// </summary>
        private void DisplayNodeDetails(TreeNode pNode)
        {
            if (pNode != null && pNode.Tag != null)
            {
                IEMeterTreeItem lItem = pNode.Tag as IEMeterTreeItem;
                
                // The columns are replaced on every call, so the Name and Meter Type headers set
                // in InitializeComponent last only until the first node is shown.
                lvMeter.Columns.Clear();
                ColumnHeader lColumn = new ColumnHeader
                {
                    DisplayIndex = 0,
                    Text = ELMeterManager.MeterNameColumnTitle,
                    Width = 230
                };
                lvMeter.Columns.Add(lColumn);
                // Example: for a meter folder the list gets the 230-wide name column plus the
                // 400-wide type column; for any other item type, only the name column is added.
                if (lItem.ItemType == ENMeterTreeItemType.MeterFolder || lItem.IsImportFolder || lItem.IsTrashCan)
                {
                    lColumn = new ColumnHeader
                    {
                        DisplayIndex = 1,
                        Text = ELMeterManager.MeterTypeColumnTitle,
                        Width = 400
                    };
                    lvMeter.Columns.Add(lColumn);
                }
                // Rows are cleared only after the columns are rebuilt, and each child of the item
                // becomes exactly one row in the order of lItem.Children.
                lvMeter.Items.Clear();

                foreach (IEMeterTreeItem lChild in lItem.Children)
                {
                    lvMeter.Items.Add(FTreeManager.GetListViewItem(lChild));
                }
            }
            SetTreeMenuState();
            SetMainMenuState();
            FListViewNode = pNode; //need this so that the correct ListView node will be used by the drag/drop functions
        }
        
        /// <summary>
        /// Pastes the cut items into the tree's selected item, which is the target whichever pane
        /// the paste came from, then redraws that node and recomputes all three menus.
        /// </summary>
        private void DoPaste()
        {
            //the drop node will be the item selected in the tree view
            FTreeManager.PasteInto(CurrentItem);
            DisplayNodeDetails(CurrentNode);
            SetListViewMenuState();
            SetTreeMenuState();
            SetMainMenuState();
        }

        /// <summary>
        /// Acts on the first selected list row only. A folder or the trash can is opened by
        /// selecting its tree node, which makes AfterSelect redraw the list; a meter is sent to
        /// EGMeter.Manager.EditMeter.
        /// </summary>
        private void OpenMeter()
        {
            if (lvMeter.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem lItem = lvMeter.SelectedItems[0];
            IEMeterTreeItem lMeter = (IEMeterTreeItem)lItem.Tag;
            // An import folder matches no case, so opening one does nothing here.
            switch (lMeter.ItemType)
            {
                case ENMeterTreeItemType.MeterFolder:
                case ENMeterTreeItemType.TrashCan:
                    //open the folder..
                    foreach (TreeNode lNode in FListViewNode.Nodes)
                    {
                        // Looks only among the direct children of FListViewNode and matches by ID;
                        // if none matches, the tree selection stays as it is.
                        if (lNode.Tag is IEMeterTreeItem && ((IEMeterTreeItem)lNode.Tag).ID == lMeter.ID)
                        {
                            CurrentNode = lNode;
                            break;
                        }
                    }
                    break;
                case ENMeterTreeItemType.Meter:
                    //edit the meter..
                    ENSaveResult lResult = EGMeter.Manager.EditMeter(EGDatabase.MainDB, lMeter.Parent, lMeter);
                    // A deleted meter must disappear from the list, so the whole node is redrawn;
                    // a Saved result updates only the type column of this row; any other result
                    // leaves the list untouched.
                    if (lResult == ENSaveResult.Deleted)
                    {
                        DisplayNodeDetails(CurrentNode);
                    }
                    else if (lResult == ENSaveResult.Saved)
                    {
                        //update the item name in the list box..
                        IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(lMeter.MeterType);
                        // SubItems[1] is the type column; when the meter type is no longer known
                        // to EGMeterType.Manager, the unsupported text is shown instead of a type
                        // name.
                        lItem.SubItems[1].Text = lMeterType == null ? ELMeterManager.MeterNameUnsupported :
                                                           lMeterType.Definition.Name;
                    }
                    break;
            }
        }

        //refreshes the tree view
        private void RefreshTreeView()
        {
            // Clears the tree and adds the root nodes that FTreeManager supplies; each node brings
            // its own child nodes, so one level of adds is enough.
            trvMeter.Nodes.Clear();
            foreach (TreeNode lRootNode in FTreeManager.RootNodes)
            {
                trvMeter.Nodes.Add(lRootNode);
            }
        }

        //starts the installation check tool for the selected meter using the given check definition file..
        private void StartInstallCheck(string pXMLFileName)
        {
            // Proceeds only when the install-check plug-in exists and exactly one list row is
            // selected, and that row is a meter; otherwise it does nothing.
            IEPMUPlugIn lPlugIn = EGPMU.Manager.GetPlugIn(ENPlugInType.InstallCheckPlugIn);
            if (lPlugIn != null && lvMeter.SelectedItems.Count == 1)
            {
                IEMeterTreeItem lItem = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;
                if (lItem.ItemType == ENMeterTreeItemType.Meter)
                {
                    // The meter is loaded again from the main database by MeterID, so the plug-in
                    // works from stored data rather than from the list row.
                    IEMeter lMeter = EGMeter.Factory.NewMeter(EGDatabase.MainDB, lItem.MeterID);
                    // Because || short-circuits, InitialiseFromMeter runs only for supported
                    // meters; either failure shows the same warning and starts nothing.
                    if (!lMeter.IsSupported || !lPlugIn.InitialiseFromMeter(lMeter))
                    {
                        EGFwk.ShowWarning(ELMeterManager.OpenUnsupportedMeterType);
                        return;
                    }
                    // An empty file name adds no XMLFile parameter. Example: with the executable
                    // in C:\Tools and the default setting, the value becomes
                    // C:\Tools\Templates\CheckToolInstallation.xml.
                    if (pXMLFileName != "")
                    {
                        //the check definition file is relative to the application folder..
                        FileInfo lApplicationFile = new FileInfo(Assembly.GetEntryAssembly().Location);
                        lPlugIn.Parameters.Add("XMLFile", lApplicationFile.DirectoryName + "\\" + pXMLFileName);
                    }
                    // The plug-in is started by its type only after its parameters have been set.
                    EGPMU.Manager.StartPlugIn(lPlugIn.PlugInType);
                }
            }
        }

        //builds the plug-in and send to menus and loads the meter tree..
        protected void InitialiseForm()
        {
            // Runs once, from the constructor. It creates menu items for on-demand plug-ins and
            // for every output format, takes their shortcut keys aside, then loads the tree and
            // subscribes to save notifications.
            ToolStripMenuItem lMenuItem;
            foreach (IEPMUPlugIn lPlugIn in EGPMU.Manager.GetSetOfPlugIns())
            {
                // Plug-ins that start in any mode other than OnDemand, or that are not installed,
                // get no menu entries at all.
                if (lPlugIn.StartUpMode != ENPMUPlugInStartupMode.OnDemand ||
                    !EGPMU.Manager.IsPlugInInstalled(lPlugIn.PlugInType))
                {
                    continue;
                }

                // The install-check plug-in gets two entries in each menu, install (Ctrl+N) and
                // verification (Ctrl+K), which differ only in the check file their click handlers
                // pass on; every other plug-in gets one entry per menu.
                if (lPlugIn.PlugInType == ENPlugInType.InstallCheckPlugIn)
                {
                    //the installation check tool has separate installation and verification entries..
                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiSystemStartPlugInI" + lPlugIn.PlugInType.ToString(),
                        Text = ELMeterManager.InstallCheckToolMenuItem,
                        ShortcutKeys = Keys.Control | Keys.N,
                        Tag = lPlugIn,
                        MergeAction = MergeAction.Insert,
                        MergeIndex = tsmiSystem.DropDownItems.Count,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiInstallCheck_Click;
                    // MergeIndex was read from Count just before this Add, so it equals the item's
                    // own position. Example: the System menu starts with two items, so the first
                    // plug-in item gets MergeIndex 2 and the next gets 3, keeping their order when
                    // merged.
                    tsmiSystem.DropDownItems.Add(lMenuItem);
                    // Every plug-in item is created hidden; only the menu-state methods make them
                    // visible, once a compatible meter is selected.
                    FMainPlugInMenuItems.Add(lMenuItem);

                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiSystemStartPlugInV" + lPlugIn.PlugInType.ToString(),
                        Text = ELMeterManager.VerificationCheckToolMenuItem,
                        ShortcutKeys = Keys.Control | Keys.K,
                        Tag = lPlugIn,
                        MergeAction = MergeAction.Insert,
                        MergeIndex = tsmiSystem.DropDownItems.Count,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiVerificationCheck_Click;
                    tsmiSystem.DropDownItems.Add(lMenuItem);
                    FMainPlugInMenuItems.Add(lMenuItem);

                    // The list context menu copies carry no merge settings, because only the main
                    // menu strip is merged.
                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiStartPlugInI" + lPlugIn.PlugInType.ToString(),
                        Text = ELMeterManager.InstallCheckToolMenuItem,
                        ShortcutKeys = Keys.Control | Keys.N,
                        Tag = lPlugIn,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiInstallCheck_Click;
                    // These copies are appended after tssSepPlugIns, which is the last item
                    // InitializeComponent puts in the list context menu.
                    cmsListView.Items.Add(lMenuItem);
                    FListPlugInMenuItems.Add(lMenuItem);

                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiStartPlugInV" + lPlugIn.PlugInType.ToString(),
                        Text = ELMeterManager.VerificationCheckToolMenuItem,
                        ShortcutKeys = Keys.Control | Keys.K,
                        Tag = lPlugIn,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiVerificationCheck_Click;
                    cmsListView.Items.Add(lMenuItem);
                    FListPlugInMenuItems.Add(lMenuItem);
                }
                else
                {
                    // The caption is the plug-in's name followed by three dots, for example a
                    // plug-in named Reader appears as "Reader...", and it uses the plug-in's own
                    // shortcut keys.
                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiSystemStartPlugIn" + lPlugIn.PlugInType.ToString(),
                        Text = string.Format("{0}...", lPlugIn.Name),
                        ShortcutKeys = lPlugIn.ShortcutKeys,
                        Tag = lPlugIn,
                        MergeAction = MergeAction.Insert,
                        MergeIndex = tsmiSystem.DropDownItems.Count,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiStartPlugIn_Click;
                    tsmiSystem.DropDownItems.Add(lMenuItem);
                    FMainPlugInMenuItems.Add(lMenuItem);

                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiStartPlugIn" + lPlugIn.PlugInType.ToString(),
                        Text = string.Format("{0}...", lPlugIn.Name),
                        ShortcutKeys = lPlugIn.ShortcutKeys,
                        Tag = lPlugIn,
                        Visible = false
                    };
                    lMenuItem.Click += tsmiStartPlugIn_Click;
                    cmsListView.Items.Add(lMenuItem);
                    FListPlugInMenuItems.Add(lMenuItem);
                }
            }

            FMainPlugInSeparator.Name = "tssMainPlugInSeparator";
            FMainPlugInSeparator.MergeAction = MergeAction.Insert;
            // Added after all plug-in items, so this separator's MergeIndex places it below them
            // in the merged System menu.
            FMainPlugInSeparator.MergeIndex = tsmiSystem.DropDownItems.Count;
            FMainPlugInSeparator.Visible = false;
            tsmiSystem.DropDownItems.Add(FMainPlugInSeparator);

            FListSendToSeparator.Name = "tssListSendToSeparator";
            FListSendToSeparator.Visible = false;
            // Added after the plug-in items and before the send-to items appended below, so it
            // sits between the two groups.
            cmsListView.Items.Add(FListSendToSeparator);

            //add a send to item for each output format..
            int lIndex = 0;
            FSendToMenuItems.Clear();
            FMainSendToMenuItems.Clear();
            // One pair of items per ENOutputFormat value, in the order Enum.GetValues returns;
            // lIndex keeps the item names unique and sets the insert position.
            foreach (ENOutputFormat lFormat in Enum.GetValues(typeof(ENOutputFormat)))
            {
                // The caption puts the format's display name into the SendToOutputMenuItem
                // pattern, and the format value itself is kept in Tag for the click handler.
                lMenuItem = new ToolStripMenuItem
                {
                    Name = "tsmiSendTo" + lIndex.ToString(),
                    Text = string.Format(ELMeterManager.SendToOutputMenuItem, EGMeterType.Manager.GetOutputFormatName(lFormat)),
                    ShortcutKeys = EGMeterType.Manager.GetOutputFormatShortcutKeys(lFormat),
                    Tag = lFormat
                };
                // Both items of each pair share tsmiSendTo_Click, which takes the format from Tag
                // and the meter from the first selected list row.
                lMenuItem.Click += tsmiSendTo_Click;
                cmsListView.Items.Add(lMenuItem);
                FSendToMenuItems.Add(lMenuItem);

                lMenuItem = new ToolStripMenuItem
                {
                    Name = "tsmiMainSendTo" + lIndex.ToString(),
                    Text = string.Format(ELMeterManager.SendToOutputMenuItem, EGMeterType.Manager.GetOutputFormatName(lFormat)),
                    ShortcutKeys = EGMeterType.Manager.GetOutputFormatShortcutKeys(lFormat),
                    Tag = lFormat
                };
                lMenuItem.Click += tsmiSendTo_Click;
                // Inserting at lIndex keeps the formats in loop order at the top of Send To.
                // Example: with formats A and B, Insert(0, A) then Insert(1, B) gives A, B.
                tsmiFileSendTo.DropDownItems.Insert(lIndex, lMenuItem);
                FMainSendToMenuItems.Add(lMenuItem);
                lIndex++;
            }
            // The window starts inactive, so its shortcut keys wait for its activation.
            cmsTree.Items.KeepShortCuts(FShortCutKeys);
            // These three calls must follow every dynamic item above, or the shortcuts of those
            // items would not be set aside with the rest.
            cmsListView.Items.KeepShortCuts(FShortCutKeys);
            mnsMain.Items.KeepShortCuts(FShortCutKeys);

            // The order matters: tree items are loaded from the main database, then the tree
            // manager is initialised, then its root nodes are placed in the tree view.
            EGMeter.Manager.InitialiseTreeItems(EGDatabase.MainDB);
            FTreeManager.Initialise();
            RefreshTreeView();
            // Attached only after the tree is shown; after each save, the handler may redraw the
            // list when the saved item sits under the selected node.
            EGMeter.Manager.OnMeterTreeItemSaved += MeterManager_OnMeterTreeItemSaved;
        }
        #endregion

        #region Menu State

        //sets the state of the list view context menu..
        protected void SetListViewMenuState()
        {
            // Re-selects the list's node in the tree so both panes agree; if that changes the
            // selection, AfterSelect runs DisplayNodeDetails, which also refreshes the tree and
            // main menus.
            CurrentNode = FListViewNode;
            // Everything below is first hidden or disabled, then the switch turns items back on
            // for the item type of the list's node, so nothing stays visible from an earlier
            // selection.
            cmsListView.Enabled = false;
            tsmiNew.Visible = false;
            tsmiNew.Enabled = false;
            foreach (ToolStripMenuItem lMenuItem in FSendToMenuItems)
            {
                lMenuItem.Visible = false;
                lMenuItem.Enabled = false;
            }
            tsmiNewFolder.Visible = false;
            tsmiNewFolder.Enabled = false;
            tsmiNewMeter.Visible = false;
            tsmiNewMeter.Enabled = false;
            tssSep1.Visible = false;
            tsmiCut.Enabled = false;
            tsmiPaste.Enabled = false;
            tsmiRename.Enabled = false;
            tssSepPlugIns.Visible = false;
            foreach (ToolStripMenuItem lMenuItem in FListPlugInMenuItems)
            {
                lMenuItem.Visible = false;
            }
            FListSendToSeparator.Visible = false;

            bool lCanView = EGPMUSecurity.CanView(ENSecurityItem.MaintainMeters);
            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters);
            bool lCanDelete = EGPMUSecurity.CanExecute(ENSecurityItem.MoveMeterToTrashCan);
            bool lInTrashCan = FTreeManager.IsInTrashCan(FListViewNode);
            // All() is true for an empty selection and for one made up only of folders, so opening
            // a folder needs no view right while opening a meter needs CanView.
            bool lNoMetersSelected = lvMeter.SelectedItems.Cast<ListViewItem>()
                .All(pItem => ((IEMeterTreeItem)pItem.Tag).ItemType != ENMeterTreeItemType.Meter);

            // With no node shown, the context menu stays disabled and only LabelEdit is set from
            // the amend right.
            if (FListViewNode != null)
            {
                int lSelectedCount = lvMeter.SelectedItems.Count;
                switch ((FListViewNode.Tag as IEMeterTreeItem).ItemType)
                {
                    // Inside the trash can, New and its entries are hidden. Because && binds
                    // tighter than ||, delete needs amend and trash rights together, or else only
                    // that the node is in the trash: a user without the trash right can delete in
                    // the trash but not outside it.
                    case ENMeterTreeItemType.MeterFolder:
                        cmsListView.Enabled = true;
                        tsmiOpen.Enabled = lSelectedCount == 1 && (lNoMetersSelected || lCanView);
                        tsmiNew.Visible = !lInTrashCan;
                        tsmiNew.Enabled = !lInTrashCan;
                        tsmiNewFolder.Visible = !lInTrashCan;
                        tsmiNewFolder.Enabled = !lInTrashCan && lCanAmend;
                        tsmiNewMeter.Visible = !lInTrashCan;
                        tsmiNewMeter.Enabled = !lInTrashCan && lCanAmend;
                        tsmiDelete.Enabled = lSelectedCount > 0 && (lCanAmend && lCanDelete || lInTrashCan);
                        tssSep1.Visible = true;
                        tsmiCut.Enabled = lSelectedCount > 0 && lCanAmend;
                        tsmiRename.Enabled = lSelectedCount == 1 && lCanAmend;
                        break;
                    // An import folder offers no New items, and its delete needs only the amend
                    // right.
                    case ENMeterTreeItemType.ImportFolder:
                        cmsListView.Enabled = true;
                        tsmiOpen.Enabled = lSelectedCount == 1 && (lNoMetersSelected || lCanView);
                        tsmiDelete.Enabled = lSelectedCount > 0 && lCanAmend;
                        tssSep1.Visible = true;
                        tsmiCut.Enabled = lSelectedCount > 0 && lCanAmend;
                        tsmiRename.Enabled = lSelectedCount == 1 && lCanAmend;
                        break;
                    // A node of Meter type matches no case, so for it the context menu stays
                    // disabled.
                    case ENMeterTreeItemType.TrashCan:
                        cmsListView.Enabled = true;
                        tsmiOpen.Enabled = lSelectedCount == 1 && (lNoMetersSelected || lCanView);
                        tsmiDelete.Enabled = lSelectedCount > 0 && (lCanAmend && lCanDelete || lInTrashCan);
                        tssSep1.Visible = true;
                        tsmiCut.Enabled = lSelectedCount > 0 && lCanAmend;
                        tsmiRename.Enabled = lSelectedCount == 1 && lCanAmend;
                        break;
                }
                // Paste depends on FTreeManager accepting the shown node as a target and on the
                // amend right, whatever the node type.
                tsmiPaste.Enabled = FTreeManager.CanPasteIntoNode(FListViewNode) && lCanAmend;

                bool lShowSendTo = false;
                // Send-to and plug-in items are considered only for exactly one selected row; none
                // or several leave them hidden, as set above.
                if (lSelectedCount == 1)
                {
                    IEMeterTreeItem lSelected = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;

                    //only show the output formats supported by the selected meter type..
                    List<ENOutputFormat> lFormats = EGMeterType.Manager.GetOutputFormatsForMeter(lSelected.MeterType);
                    foreach (ToolStripMenuItem lMenuItem in FSendToMenuItems)
                    {
                        ENOutputFormat lFormat = (ENOutputFormat)lMenuItem.Tag;
                        bool lShow = lFormats.Contains(lFormat);
                        // The export-file format needs the ExportMeter right on top of being
                        // supported by the meter type.
                        if (lShow && lFormat == ENOutputFormat.ExportFile &&
                            !EGPMUSecurity.CanExecute(ENSecurityItem.ExportMeter))
                        {
                            lShow = false;
                        }
                        lMenuItem.Visible = lShow;
                        lMenuItem.Enabled = lShow;
                        lShowSendTo |= lShow;
                    }

                    //only show the plug-ins compatible with the selected meter..
                    ENMeterType lMeterType = ENMeterType.Undefined;
                    if (lSelected.ItemType == ENMeterTreeItemType.Meter)
                    {
                        lMeterType = lSelected.MeterType;
                    }
                    bool lShowPlugIns = false;
                    foreach (ToolStripMenuItem lMenuItem in FListPlugInMenuItems)
                    {
                        IEPMUPlugIn lPlugIn = (IEPMUPlugIn)lMenuItem.Tag;
                        bool lCompatible = lPlugIn.IsCompatible(lMeterType);
                        lMenuItem.Visible = lCompatible;
                        // Visibility comes from compatibility, but enabled state comes from the
                        // plug-in's own Enabled flag, so a compatible but disabled plug-in shows
                        // greyed out.
                        lMenuItem.Enabled = lPlugIn.Enabled;
                        lShowPlugIns |= lCompatible;
                    }
                    tssSepPlugIns.Visible = lShowPlugIns;
                }
                FListSendToSeparator.Visible = lShowSendTo;
            }
            // Without the amend right, label editing is turned off, which also blocks F2 because
            // lvMeter_KeyDown checks LabelEdit.
            lvMeter.LabelEdit = lCanAmend;
        }

        //sets the state of the tree view context menu..
        protected void SetTreeMenuState()
        {
            // With no tree selection, every tree context item is disabled, Empty Trash Can is
            // hidden, and label editing is turned off.
            if (CurrentNode == null)
            {
                tsmiTreeNew.Enabled = false;
                tsmiTreeNewFolder.Enabled = false;
                tsmiTreeNewMeter.Enabled = false;
                tsmiTreeDelete.Enabled = false;
                tsmiTreeImport.Enabled = false;
                tsmiTreeCut.Enabled = false;
                tsmiTreePaste.Enabled = false;
                tsmiEmptyTrashCan.Visible = false;
                tsmiEmptyTrashCan.Enabled = false;
                tsmiTreeRename.Enabled = false;
                trvMeter.LabelEdit = false;
                return;
            }

            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters);
            bool lCanDelete = EGPMUSecurity.CanExecute(ENSecurityItem.MoveMeterToTrashCan);
            IEMeterTreeItem lItem = CurrentItem;
            bool lInTrashCan = FTreeManager.IsInTrashCan(CurrentNode);
            // Only meter folders take new children; import folders and the trash can do not.
            bool lIsFolder = lItem.ItemType == ENMeterTreeItemType.MeterFolder;
            // Items whose parent is the Root are the top-level nodes, and these cannot be deleted,
            // renamed or cut; this assumes every shown item has a parent.
            bool lIsNotRoot = lItem.Parent.ItemType != ENMeterTreeItemType.Root;

            tsmiTreeNewFolder.Enabled = lIsFolder && lCanAmend && !lInTrashCan;
            tsmiTreeNewMeter.Enabled = lIsFolder && lCanAmend && !lInTrashCan;
            tsmiTreeNew.Enabled = lIsFolder && !lInTrashCan;
            // Import is offered on meter folders and import folders outside the trash can, and
            // needs the ImportMeter right.
            tsmiTreeImport.Enabled = (lIsFolder || lItem.IsImportFolder) &&
                                     EGPMUSecurity.CanExecute(ENSecurityItem.ImportMeter) && !lInTrashCan;
            // The same delete rule as the list menu: amend and trash rights together, or a node
            // inside the trash can.
            tsmiTreeDelete.Enabled = lIsNotRoot && (lCanAmend && lCanDelete || lInTrashCan);
            tsmiTreeRename.Enabled = lIsNotRoot && lCanAmend;
            tsmiTreeCut.Enabled = lIsNotRoot && lCanAmend;
            tsmiTreePaste.Enabled = FTreeManager.CanPasteIntoNode(CurrentNode) && lCanAmend;
            tsmiEmptyTrashCan.Visible = lItem.IsTrashCan;
            // Enabled from the trash folder's own contents, not from the selection, so it needs
            // something to delete as well as the amend right.
            tsmiEmptyTrashCan.Enabled = EGMeter.Manager.TrashFolder.HasChildren && lCanAmend;
            trvMeter.LabelEdit = lCanAmend;
        }

        //sets the state of the main (merged) menu..
        protected void SetMainMenuState()
        {
            // The contactor password entry applies when either the local or the remote contactor
            // plug-in is installed.
            bool lContactorInstalled = EGPMU.Manager.IsPlugInInstalled(ENPlugInType.PMUContactorControlPlugIn);
            bool lRemoteContactorInstalled = EGPMU.Manager.IsPlugInInstalled(ENPlugInType.SSContactorControlPlugIn);
            bool lShowAdminOptions = false;

            tsmiContactorPassword.Visible = (lContactorInstalled || lRemoteContactorInstalled) &&
                                            EGPMUSecurity.CanExecute(ENSecurityItem.ChangeContactorClosurePassword);
            tsmiContactorPassword.Enabled = lContactorInstalled || lRemoteContactorInstalled &&
                                            EGPMUSecurity.CanExecute(ENSecurityItem.ChangeContactorClosurePassword);
            // Computed from the same condition as the entry's visibility, so the admin separator
            // shows only together with the password entry.
            lShowAdminOptions |= (lContactorInstalled || lRemoteContactorInstalled) &&
                                 EGPMUSecurity.CanExecute(ENSecurityItem.ChangeContactorClosurePassword);
            tssSepAdminOptions.Visible = lShowAdminOptions;

            // Plug-in items are hidden first; only a single compatible selection further down
            // shows them again.
            foreach (ToolStripMenuItem lMenuItem in FMainPlugInMenuItems)
            {
                lMenuItem.Visible = false;
            }
            FMainPlugInSeparator.Visible = false;

            // With no tree selection, the File items are hidden or disabled and the method returns
            // before any list-based logic runs.
            if (CurrentNode == null)
            {
                tsmiFileNew.Enabled = false;
                tsmiFileNewFolder.Enabled = false;
                tsmiFileNewMeter.Enabled = false;
                tsmiFileFolderDelete.Visible = false;
                tsmiFileMeterDelete.Visible = false;
                tsmiFileImport.Enabled = false;
                tsmiFileFolderCut.Visible = false;
                tsmiFileMeterCut.Visible = false;
                tsmiFilePaste.Enabled = false;
                tsmiFileEmptyTrashCan.Visible = false;
                tsmiFileEmptyTrashCan.Enabled = false;
                tsmiFileFolderRename.Visible = false;
                tsmiFileMeterRename.Visible = false;
                foreach (ToolStripMenuItem lMenuItem in FMainSendToMenuItems)
                {
                    lMenuItem.Visible = false;
                    lMenuItem.Enabled = false;
                }
                tsmiFileSendTo.Enabled = false;
                tsmiFileSendTo.Visible = false;
                tssSep5.Visible = false;
                return;
            }

            bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters);
            bool lCanDelete = EGPMUSecurity.CanExecute(ENSecurityItem.MoveMeterToTrashCan);
            //these decide whether the list view (meter) or tree view (folder) versions of the items are shown..
            bool lListCut = false;
            bool lListDelete = false;
            bool lListRename = false;

            if (FListViewNode != null)
            {
                int lSelectedCount = lvMeter.SelectedItems.Count;
                // Any other node type leaves all three flags false, so only the folder versions
                // appear.
                switch ((FListViewNode.Tag as IEMeterTreeItem).ItemType)
                {
                    case ENMeterTreeItemType.MeterFolder:
                    case ENMeterTreeItemType.TrashCan:
                        lListCut = lSelectedCount > 0;
                        // Here a meter folder or trash-can list needs the trash right for the
                        // meter Delete to be shown at all, while an import folder only needs a
                        // selection.
                        lListDelete = lSelectedCount > 0 && lCanDelete;
                        lListRename = lSelectedCount == 1;
                        break;
                    case ENMeterTreeItemType.ImportFolder:
                        lListCut = lSelectedCount > 0;
                        lListDelete = lSelectedCount > 0;
                        lListRename = lSelectedCount == 1;
                        break;
                }

                bool lShowSendTo = false;
                // Same single-selection rule and filtering as the list menu, applied to the File >
                // Send To items and the System menu plug-in items.
                if (lSelectedCount == 1)
                {
                    IEMeterTreeItem lSelected = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;

                    //only show the output formats supported by the selected meter type..
                    List<ENOutputFormat> lFormats = EGMeterType.Manager.GetOutputFormatsForMeter(lSelected.MeterType);
                    foreach (ToolStripMenuItem lMenuItem in FMainSendToMenuItems)
                    {
                        ENOutputFormat lFormat = (ENOutputFormat)lMenuItem.Tag;
                        bool lShow = lFormats.Contains(lFormat);
                        if (lShow && lFormat == ENOutputFormat.ExportFile &&
                            !EGPMUSecurity.CanExecute(ENSecurityItem.ExportMeter))
                        {
                            lShow = false;
                        }
                        lMenuItem.Visible = lShow;
                        lMenuItem.Enabled = lShow;
                        lShowSendTo |= lShow;
                    }

                    //only show the plug-ins compatible with the selected meter..
                    ENMeterType lMeterType = ENMeterType.Undefined;
                    if (lSelected.ItemType == ENMeterTreeItemType.Meter)
                    {
                        lMeterType = lSelected.MeterType;
                    }
                    bool lShowPlugIns = false;
                    foreach (ToolStripMenuItem lMenuItem in FMainPlugInMenuItems)
                    {
                        IEPMUPlugIn lPlugIn = (IEPMUPlugIn)lMenuItem.Tag;
                        bool lCompatible = lPlugIn.IsCompatible(lMeterType);
                        lMenuItem.Visible = lCompatible;
                        lMenuItem.Enabled = lPlugIn.Enabled;
                        lShowPlugIns |= lCompatible;
                    }
                    if (lShowPlugIns)
                    {
                        FMainPlugInSeparator.Visible = true;
                    }
                }
                // The Send To submenu and its separator appear only when at least one format is
                // offered for the selected row.
                tsmiFileSendTo.Visible = lShowSendTo;
                tsmiFileSendTo.Enabled = lShowSendTo;
                tssSep5.Visible = lShowSendTo;
            }

            // The meter versions are shown according to the flags, but are enabled only with the
            // amend right.
            tsmiFileMeterCut.Enabled = lListCut && lCanAmend;
            tsmiFileMeterCut.Visible = lListCut;
            tsmiFileMeterDelete.Enabled = lListDelete && lCanAmend;
            tsmiFileMeterDelete.Visible = lListDelete;
            tsmiFileMeterRename.Enabled = lListRename && lCanAmend;
            tsmiFileMeterRename.Visible = lListRename;

            IEMeterTreeItem lItem = CurrentItem;
            bool lInTrashCan = FTreeManager.IsInTrashCan(CurrentNode);
            bool lIsFolder = lItem.ItemType == ENMeterTreeItemType.MeterFolder;
            bool lIsNotRoot = lItem.Parent.ItemType != ENMeterTreeItemType.Root;

            tsmiFileNewFolder.Enabled = lIsFolder && lCanAmend && !lInTrashCan;
            tsmiFileNewMeter.Enabled = lIsFolder && lCanAmend && !lInTrashCan;
            tsmiFileNew.Enabled = lIsFolder && !lInTrashCan;
            tsmiFileImport.Enabled = (lIsFolder || lItem.IsImportFolder) &&
                                     EGPMUSecurity.CanExecute(ENSecurityItem.ImportMeter) && !lInTrashCan;
            // The folder versions act on the tree's selected node; they are shown whenever the
            // matching meter version is not, and need the amend right and a node below the top
            // level.
            tsmiFileFolderDelete.Enabled = lIsNotRoot && lCanAmend && !lListDelete;
            tsmiFileFolderDelete.Visible = !lListDelete;
            tsmiFileFolderCut.Enabled = lIsNotRoot && lCanAmend && !lListCut;
            tsmiFileFolderCut.Visible = !lListCut;
            tsmiFileFolderRename.Enabled = lIsNotRoot && lCanAmend && !lListRename;
            tsmiFileFolderRename.Visible = !lListRename;
            tsmiFilePaste.Enabled = FTreeManager.CanPasteIntoNode(CurrentNode) && lCanAmend;
            // As in the tree menu, the entry is shown only on the trash can and enabled when the
            // trash folder has children.
            tsmiFileEmptyTrashCan.Visible = lItem.IsTrashCan;
            tsmiFileEmptyTrashCan.Enabled = EGMeter.Manager.TrashFolder.HasChildren && lCanAmend;
        }

        /// <summary>
        /// Public entry point that recomputes every menu, for example after the user's rights
        /// change.
        /// </summary>
        public void ApplySecurity()
        {
            SetMainMenuState();
            SetTreeMenuState();
            // SetListViewMenuState runs last; it may move the tree selection to the list's node,
            // and that move then refreshes the other two menus again.
            SetListViewMenuState();
        }
        #endregion

        #region Protected Properties

        //gets the item attached to the current node..
        protected IEMeterTreeItem CurrentItem
        {
            // Null when nothing is selected in the tree; otherwise the node's Tag, which every
            // node is assumed to carry as an IEMeterTreeItem.
            get
            {
                IEMeterTreeItem lResult = null;
                if (CurrentNode != null)
                {
                    lResult = (IEMeterTreeItem)CurrentNode.Tag;
                }
                return lResult;
            }
        }
        //gets/sets the current node..
        protected TreeNode CurrentNode
        {
            // This is the tree's own selection, so assigning it is how the code navigates: a real
            // change fires AfterSelect, and AfterSelect redraws the list.
            get
            {
                return trvMeter.SelectedNode;
            }
            set
            {
                trvMeter.SelectedNode = value;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs for every selection change, including those made through CurrentNode; exceptions
        /// are reported through EGFwk.HandleException and do not leave the event.
        /// </summary>
        private void trvMeter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                DisplayNodeDetails(e.Node);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Gated on tsmiOpen.Enabled, so double-clicking obeys the same rights and selection rules
        /// that SetListViewMenuState applied.
        /// </summary>
        private void lvMeter_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (tsmiOpen.Enabled)
                {
                    OpenMeter();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Creates the meter under the tree's selected item, not under the list row, then redraws
        /// the list so the new meter appears.
        /// </summary>
        private void tsmiNewMeter_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentItem.CreateNewMeter();
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        //handles renaming of meters or folders (double click..?)
        private void lvMeter_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Delete shortcuts are restored first, before any outcome, so a cancelled or failed
            // edit still gets them back.
            try
            {
                //turn on deletion short cuts when finished editing item name..
                EnableDeleteShortCuts();
                // Label is null when the user cancels or leaves the text unchanged; both that case
                // and an empty string keep the old label.
                if (e.Label == null || e.Label == "")
                {
                    //don't allow emtpy strings as labels..
                    e.CancelEdit = true;
                }
                else
                {
                    // Renames the first selected row rather than e.Item; a true result from
                    // FTreeManager.DoRename cancels the edit and keeps the old text.
                    IEMeterTreeItem lCurrent = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;
                    e.CancelEdit |= FTreeManager.DoRename(lCurrent, e.Label);
                }
            }
            catch (EXValidationException lException)
            {
                // A validation failure shows its message and reverts the label; any other
                // exception is handled by the framework and also reverts it.
                EGFwk.ShowError(lException.Message);
                e.CancelEdit = true;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
                e.CancelEdit = true;
            }
        }

        /// <summary>
        /// Used by both the list Delete and File &gt; meter Delete. Inside the trash can it deletes
        /// permanently; elsewhere it moves the selected rows to the trash can.
        /// </summary>
        private void tsmiDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //if the current node is in the trash can then the item needs to be permanently deleted...
                if (FTreeManager.IsInTrashCan(CurrentNode))
                {
                    // && binds tighter than ||. Several rows get one count prompt; a single meter
                    // or meter folder gets its own prompt; any other single type, or an empty
                    // selection, gets no prompt and nothing happens.
                    if (lvMeter.SelectedItems.Count > 1 &&
                        EGFwk.Confirmed(string.Format(ELMeterManager.MultipleDeleteConfirm, lvMeter.SelectedItems.Count)) ||
                        (lvMeter.SelectedItems.Count == 1 &&
                         ((IEMeterTreeItem)lvMeter.SelectedItems[0].Tag).ItemType == ENMeterTreeItemType.Meter &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.DeleteMeterConfirm, lvMeter.SelectedItems[0].Text))) ||
                        (lvMeter.SelectedItems.Count == 1 &&
                         ((IEMeterTreeItem)lvMeter.SelectedItems[0].Tag).ItemType == ENMeterTreeItemType.MeterFolder &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.DeleteFolderConfirm, lvMeter.SelectedItems[0].Text))))
                    {
                        // The wait indicator is hidden in finally, so it clears even if a delete
                        // throws partway through the selection.
                        EGFwk.ShowWait();
                        try
                        {
                            foreach (ListViewItem lItem in lvMeter.SelectedItems)
                            {
                                // A row is removed only when Delete reports success, so items that
                                // could not be deleted stay visible.
                                if (FTreeManager.Delete((IEMeterTreeItem)lItem.Tag))
                                {
                                    lvMeter.Items.Remove(lItem);
                                }
                            }
                        }
                        finally
                        {
                            EGFwk.HideWait();
                        }
                    }
                }
                else
                {
                    //if the current node is NOT in the trash can then the item may be moved there...
                    if (lvMeter.SelectedItems.Count > 1 &&
                        EGFwk.Confirmed(string.Format(ELMeterManager.MultipleTrashConfirm, lvMeter.SelectedItems.Count)) ||
                        (lvMeter.SelectedItems.Count == 1 &&
                         ((IEMeterTreeItem)lvMeter.SelectedItems[0].Tag).ItemType == ENMeterTreeItemType.Meter &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.TrashMeterConfirm, lvMeter.SelectedItems[0].Text))) ||
                        (lvMeter.SelectedItems.Count == 1 &&
                         ((IEMeterTreeItem)lvMeter.SelectedItems[0].Tag).ItemType == ENMeterTreeItemType.MeterFolder &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.TrashFolderConfirm, lvMeter.SelectedItems[0].Text))))
                    {
                        EGFwk.ShowWait();
                        try
                        {
                            foreach (ListViewItem lItem in lvMeter.SelectedItems)
                            {
                                // A row moved to the trash is removed from the list without
                                // checking any result.
                                FTreeManager.MoveToTrash((IEMeterTreeItem)lItem.Tag);
                                lvMeter.Items.Remove(lItem);
                            }
                        }
                        finally
                        {
                            EGFwk.HideWait();
                        }
                    }
                }
                // Redrawing afterwards brings the list back in line with the tree manager,
                // whatever happened above.
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Shared by the tree menu and File &gt; New &gt; Folder; selecting the returned node
        /// redraws the list through AfterSelect, and a null result leaves the selection unchanged.
        /// </summary>
        private void tsmiTreeNewFolder_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode lNode = FTreeManager.GetNewFolder(CurrentItem);
                if (lNode != null)
                {
                    CurrentNode = lNode;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void cmsTree_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Menus are recomputed when they open, so their state always reflects the current
                // selection and rights.
                SetTreeMenuState();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// Shared by the tree Delete and File &gt; folder Delete, and acts on the tree's selected
        /// item. Only meters and meter folders get a prompt, so any other type is ignored.
        /// </summary>
        private void tsmiTreeFolderDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (FTreeManager.IsInTrashCan(CurrentNode))
                {
                    //warn that the folder and all meters under it will be permanently deleted..
                    if ((CurrentItem.ItemType == ENMeterTreeItemType.Meter &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.DeleteMeterConfirm, CurrentItem.Name))) ||
                        (CurrentItem.ItemType == ENMeterTreeItemType.MeterFolder &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.DeleteFolderConfirm, CurrentItem.Name))))
                    {
                        EGFwk.ShowWait();
                        try
                        {
                            //this will trigger removal of the meter from the data viewer... 
                            if (FTreeManager.Delete(CurrentItem))
                            {
                                // Called only when Delete reports success, passing the MeterID of
                                // the tree's selected item.
                                EGMeter.Manager.NotifyMeterDeleted(
                                    CurrentItem.MeterID);
                            }
                        }
                        finally
                        {
                            EGFwk.HideWait();
                        }
                    }
                }
                else
                {
                    if ((CurrentItem.ItemType == ENMeterTreeItemType.Meter &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.TrashMeterConfirm, CurrentItem.Name))) ||
                        (CurrentItem.ItemType == ENMeterTreeItemType.MeterFolder &&
                         EGFwk.Confirmed(string.Format(ELMeterManager.TrashFolderConfirm, CurrentItem.Name))))
                    {
                        EGFwk.ShowWait();
                        try
                        {
                            FTreeManager.MoveToTrash(CurrentItem);
                        }
                        finally
                        {
                            EGFwk.HideWait();
                        }
                    }
                }
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        /// <summary>
        /// A right-click does not move a TreeView's selection by itself, so this makes the context
        /// menu act on the clicked node; the list may be redrawn twice when AfterSelect also fires.
        /// </summary>
        private void trvMeter_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                CurrentNode = e.Node;
                DisplayNodeDetails(e.Node);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiSendTo_Click(object sender, EventArgs e)
        {
            try
            {
                // The type checks make the handler ignore any sender whose Tag is not an output
                // format.
                if (sender is ToolStripMenuItem && (sender as ToolStripMenuItem).Tag is ENOutputFormat)
                {
                    ENOutputFormat lFormat = (ENOutputFormat)(sender as ToolStripMenuItem).Tag;
                    // Uses the first selected row; the send-to items are visible only with exactly
                    // one row selected.
                    IEMeterTreeItem lItem = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;
                    IEMeter lMeter = EGMeter.Factory.NewMeter(EGDatabase.MainDB, lItem.MeterID);
                    if (lMeter != null)
                    {
                        // A meter whose type is unsupported gets a warning and is not sent.
                        if (!lMeter.IsSupported)
                        {
                            EGFwk.ShowWarning(ELMeterManager.SendToUnsupportedMeterType);
                        }
                        else
                        {
                            lMeter.SendTo(lFormat);
                        }
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            try
            {
                // Runs once per changed row, so selecting several rows recomputes both menus
                // several times.
                SetMainMenuState();
                SetListViewMenuState();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiTreeImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Import goes through EGMeter.Manager rather than the tree manager; the list is
                // then redrawn.
                EGMeter.Manager.Import();
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void UIMeterManager_Activated(object sender, EventArgs e)
        {
            // The flag is set before the shortcuts return, so an edit that ends later knows the
            // window is active.
            FActive = true;
            FShortCutKeys.SetShortCuts(true);
        }

        private void UIMeterManager_Deactivate(object sender, EventArgs e)
        {
            // Clearing the flag keeps EnableDeleteShortCuts from giving the Delete key back while
            // another window is active.
            FActive = false;
            FShortCutKeys.SetShortCuts(false);
        }

        private void UIMeterManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the captions set in InitializeComponent with the ELMeterManager texts,
                // then sets the main menu state once.
                Text = ELMeterManager.MeterManagerTitle;
                tsmiOpen.Text = ELMeterManager.OpenMenuItem;
                tsmiNew.Text = ELMeterManager.NewMenuItem;
                tsmiNewFolder.Text = ELMeterManager.NewFolderMenuItem;
                tsmiNewMeter.Text = ELMeterManager.NewMeterMenuItem;
                tsmiDelete.Text = ELMeterManager.DeleteMenuItem;

                tsmiTreeNew.Text = ELMeterManager.NewMenuItem;
                tsmiTreeNewFolder.Text = ELMeterManager.NewFolderMenuItem;
                tsmiTreeNewMeter.Text = ELMeterManager.NewMeterMenuItem;
                tsmiTreeDelete.Text = ELMeterManager.DeleteMenuItem;
                tsmiTreeImport.Text = ELMeterManager.ImportMenuItem;
                tsmiFileNew.Text = ELMeterManager.NewMenuItem;
                tsmiFileNewFolder.Text = ELMeterManager.NewFolderMenuItem;
                tsmiFileNewMeter.Text = ELMeterManager.NewMeterMenuItem;
                tsmiFileFolderDelete.Text = ELMeterManager.DeleteMenuItem;
                tsmiFileMeterDelete.Text = ELMeterManager.DeleteMenuItem;
                tsmiFileImport.Text = ELMeterManager.ImportMenuItem;
                tsmiRename.Text = ELMeterManager.RenameMenuItem;
                tsmiFileFolderRename.Text = ELMeterManager.RenameMenuItem;
                tsmiFileMeterRename.Text = ELMeterManager.RenameMenuItem;
                tsmiTreeRename.Text = ELMeterManager.RenameMenuItem;
                tsmiContactorPassword.Text = ELMeterManager.SetContactorClosurePasswordMenuItem;

                SetMainMenuState();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // No gate here, because a disabled Open item cannot be clicked.
                OpenMeter();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiNewFolder_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as tsmiTreeNewFolder_Click: the new folder is created under the tree's
                // selected item.
                TreeNode lNode = FTreeManager.GetNewFolder(CurrentItem);
                if (lNode != null)
                {
                    //change the current node..
                    CurrentNode = lNode;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void cmsListView_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                SetListViewMenuState();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiTreeCut_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a cut always replaces the previous cut set rather than
                // adding to it.
                FTreeManager.ClearCutItems();
                FTreeManager.Cut(CurrentItem);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiTreePaste_Click(object sender, EventArgs e)
        {
            try
            {
                // Both paste handlers share DoPaste, so tree and list paste both target the tree's
                // selected node.
                DoPaste();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiPaste_Click(object sender, EventArgs e)
        {
            try
            {
                DoPaste();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiCut_Click(object sender, EventArgs e)
        {
            try
            {
                // The cut set becomes exactly the selected rows.
                FTreeManager.ClearCutItems();
                foreach (ListViewItem lItem in lvMeter.SelectedItems)
                {
                    FTreeManager.Cut((IEMeterTreeItem)lItem.Tag);
                }
                //refresh the list view item images in case any cut items are on view..
                foreach (ListViewItem lItem in lvMeter.Items)
                {
                    FTreeManager.SetListViewItemImage(lItem);
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiTreeNewMeter_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the list version: the meter is created under the tree's selected item.
                CurrentItem.CreateNewMeter();
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void trvMeter_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                // The effect starts at None, so any early exit or exception leaves the drop
                // refused.
                e.Effect = DragDropEffects.None;
                
                // DoDragDrop received the tree manager object itself, and WinForms stores such an
                // object under its type's full name, so this checks that the drag came from a tree
                // manager of that type.
                if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true)
                    && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters))
                {
                    //where are we..?
                    System.Drawing.Point lScreenPoint = trvMeter.PointToClient(new System.Drawing.Point(e.X, e.Y));
                    TreeNode lNode = trvMeter.GetNodeAt(lScreenPoint);

                    // The node under the cursor becomes the selection, which redraws the list as
                    // the drag moves; over an empty area the node is null.
                    CurrentNode = lNode;

                    // Only nodes that FTreeManager accepts as drop targets allow Move.
                    if (FTreeManager.CanDropIntoNode(CurrentNode))
                    {
                        //we can drop here..; 
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                e.Effect = DragDropEffects.None;
                
                // The list's target is always the folder it shows, so the cursor position within
                // the list plays no part.
                if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true) 
                    && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters)
                    && FTreeManager.CanDropIntoNode(FListViewNode))
                {
                    //we can drop here..; 
                    e.Effect = DragDropEffects.Move;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void trvMeter_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Entry only checks the data type and the amend right; the DragOver handlers then
                // decide per target.
                if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true)
                    && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true) 
                    && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void trvMeter_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The drop target is found again from the drop point rather than from the current
                // selection.
                TreeNode lNode = trvMeter.GetNodeAt(trvMeter.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                //always true, but just to be safe..
                if (lNode != null && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters) && 
                    FTreeManager.DropInto((IEMeterTreeItem) lNode.Tag))
                {
                    // Only a successful DropInto redraws the list and recomputes the three menus.
                    DisplayNodeDetails(CurrentNode);
                    SetListViewMenuState();
                    SetTreeMenuState();
                    SetMainMenuState();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                //always true, but just to be safe..
                if (FListViewNode != null && FTreeManager.DropInto((IEMeterTreeItem)FListViewNode.Tag))
                {
                    DisplayNodeDetails(CurrentNode);
                    SetListViewMenuState();
                    SetTreeMenuState();
                    SetMainMenuState();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void trvMeter_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                // A tree drag always carries one node.
                TreeNode lNode = (TreeNode)e.Item;
                if (lNode != null && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters))
                {
                    IEMeterTreeItem lItem = (IEMeterTreeItem)lNode.Tag;
                    //don't allow the dragging of the root folders..
                    if (lItem.Parent.ItemType != ENMeterTreeItemType.Root)
                    {
                        // The dragged set is replaced by this node; DoDragDrop blocks until the
                        // drop completes or is cancelled.
                        FTreeManager.ClearDraggedItems();
                        FTreeManager.Drag(lItem);
                        trvMeter.DoDragDrop(FTreeManager, DragDropEffects.Move);
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                // The dragged set is cleared even when no drag then starts, so no earlier items
                // carry over.
                FTreeManager.ClearDraggedItems();
                if (lvMeter.SelectedItems.Count > 0 &&
                    EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeters))
                {
                    // Every selected row is added, so several meters and folders can move in one
                    // drop.
                    foreach (ListViewItem lItem in lvMeter.SelectedItems)
                    {
                        FTreeManager.Drag((IEMeterTreeItem)lItem.Tag);
                    }
                    lvMeter.DoDragDrop(FTreeManager, DragDropEffects.Move);
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiEmptyTrashCan_Click(object sender, EventArgs e)
        {
            try
            {
                // Emptying needs confirmation; the list is redrawn afterwards only when a tree
                // node is selected.
                if (EGFwk.Confirmed(ELMeterManager.EmptyTrashCanConfirm))
                {
                    EGFwk.ShowWait();
                    try
                    {
                        FTreeManager.EmptyTrashCan();
                        if (CurrentNode != null)
                        {
                            DisplayNodeDetails(CurrentNode);
                        }
                    }
                    finally
                    {
                        EGFwk.HideWait();
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void mnsMain_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering the main menu refreshes its state before the user picks an item.
                SetMainMenuState();
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void MeterManager_OnMeterTreeItemSaved(int pMeterTreeItemID)
        {
            // The ID goes to GetTreeItemForMeter; an unknown ID gives null and is ignored.
            IEMeterTreeItem lMeterTreeItem = EGMeter.Manager.GetTreeItemForMeter(pMeterTreeItemID);

            if(lMeterTreeItem != null)
            {
                lMeterTreeItem.RefreshByKey();

                // The list is redrawn only when the saved item's parent is the tree's selected
                // item, that is, when the saved item is one of the rows on view.
                if (lMeterTreeItem.Parent != null && CurrentItem != null && lMeterTreeItem.Parent.ID == CurrentItem.ID)
                {
                    DisplayNodeDetails(CurrentNode);    
                }
            }            
        }

        private void tsmiFileNewMeter_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as the other new-meter handlers: the meter goes under the tree's selected
                // item.
                CurrentItem.CreateNewMeter();
                DisplayNodeDetails(CurrentNode);
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 starts editing only with exactly one row selected and LabelEdit on, which
                // SetListViewMenuState ties to the amend right.
                if (e.KeyCode == Keys.F2 && lvMeter.SelectedItems.Count == 1 && lvMeter.LabelEdit)
                {
                    lvMeter.SelectedItems[0].BeginEdit();
                }
                else if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter)
                {
                    if (lvMeter.SelectedItems.Count == 1 && tsmiOpen.Enabled)
                    {
                        OpenMeter();
                    }
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        //handles renaming folders or meters..
        private void trvMeter_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // Delete shortcuts are removed before the top-level check, so they are off as soon
                // as any edit begins.
                DisableDeleteShortCuts();
                TreeNode lNode = e.Node;
                if (lNode != null)
                {
                    IEMeterTreeItem lCurrent = (IEMeterTreeItem)lNode.Tag;
                    // Top-level nodes, whose parent is the Root, cannot be renamed.
                    e.CancelEdit = lCurrent.Parent.ItemType == ENMeterTreeItemType.Root;
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        //handles renaming folders or meters..
        private void trvMeter_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                //turn on deletion short cuts when finished editing item name..
                EnableDeleteShortCuts();
                // Same empty and unchanged label rule as the list's handler.
                if (e.Label == null || e.Label == "")
                {
                    //don't allow emtpy strings as labels..
                    e.CancelEdit = true;
                }
                else
                {
                    TreeNode lNode = e.Node;
                    if (lNode != null)
                    {
                        IEMeterTreeItem lCurrent = (IEMeterTreeItem)lNode.Tag;
                        // Tree renames go through the item's own DoRename, while list renames go
                        // through FTreeManager.DoRename; a true result keeps the old label.
                        e.CancelEdit |= lCurrent.DoRename(e.Label);
                    }
                }
            }
            catch (EXValidationException lException)
            {
                EGFwk.ShowError(lException.Message);
                e.CancelEdit = true;
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
                e.CancelEdit = true;
            }
        }

        private void trvMeter_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F2 works only on a node below the top level and only while tree label editing is
                // on.
                if (e.KeyCode == Keys.F2 && CurrentNode != null && CurrentItem != null && CurrentItem.Parent.ItemType != ENMeterTreeItemType.Root &&
                    trvMeter.LabelEdit)
                {
                    CurrentNode.BeginEdit();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void tsmiTreeRename_Click(object sender, EventArgs e)
        {
            // Starts editing the tree's selected node; trvMeter_BeforeLabelEdit then refuses
            // top-level nodes.
            CurrentNode.BeginEdit();
        }

        private void tsmiRename_Click(object sender, EventArgs e)
        {
            // Starts editing the first selected row; the menu is enabled only for a single
            // selection.
            lvMeter.SelectedItems[0].BeginEdit();
        }

        private void tsmiFileFolderRename_Click(object sender, EventArgs e)
        {
            // The File folder rename acts on the tree's selected node, like the tree menu item.
            CurrentNode.BeginEdit();
        }

        private void tsmiFileMeterRename_Click(object sender, EventArgs e)
        {
            // The File meter rename acts on the first selected list row, like the list menu item.
            lvMeter.SelectedItems[0].BeginEdit();
        }

        private void tsmiInstallCheck_Click(object sender, EventArgs e)
        {
            // The check file comes from the InstallCheckXMLFile setting, with the default template
            // path as the second argument.
            StartInstallCheck(EGPMU.Manager.GetConfigValue("InstallCheckXMLFile", DEFAULT_INSTALL_CHECK_XML_FILE));
        }

        private void tsmiVerificationCheck_Click(object sender, EventArgs e)
        {
            // Same path as the install check, but with the VerificationCheckXMLFile setting and
            // its own default template.
            StartInstallCheck(EGPMU.Manager.GetConfigValue("VerificationCheckXMLFile", DEFAULT_VERIFICATION_CHECK_XML_FILE));
        }

        private void tsmiContactorPassword_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, and using disposes it once it closes.
                using (UIContactorPassword uiContactorPassword = new UIContactorPassword())
                {
                    uiContactorPassword.ShowDialog();
                }
            }
            catch (Exception lException)
            {
                EGFwk.HandleException(lException);
            }
        }

        private void lvMeter_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            // List edits switch off the Delete shortcuts just as tree edits do.
            DisableDeleteShortCuts();
        }

        /// <summary>
        /// Runs the same checks as StartInstallCheck, one selected meter that is supported and
        /// accepted by the plug-in, but passes no check file.
        /// </summary>
        private void tsmiStartPlugIn_Click(object sender, EventArgs e)
        {
            IEPMUPlugIn lPlugIn = ((ToolStripMenuItem)sender).Tag as IEPMUPlugIn;
            if (lPlugIn != null && lvMeter.SelectedItems.Count == 1)
            {
                IEMeterTreeItem lItem = (IEMeterTreeItem)lvMeter.SelectedItems[0].Tag;
                if (lItem.ItemType == ENMeterTreeItemType.Meter)
                {
                    IEMeter lMeter = EGMeter.Factory.NewMeter(EGDatabase.MainDB, lItem.MeterID);
                    if (!lMeter.IsSupported || !lPlugIn.InitialiseFromMeter(lMeter))
                    {
                        EGFwk.ShowWarning(ELMeterManager.OpenUnsupportedMeterType);
                        return;
                    }
                    //OK.. let's go..
                    EGPMU.Manager.StartPlugIn(lPlugIn.PlugInType);
                }
            }
                
        }
        #endregion

        #region Form Events

        protected override void Dispose(bool disposing)
        {
            // The components container holds the context menus and the image list created with it,
            // so disposing it releases them as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Left pane, with drag and drop and label editing on; its context menu is cmsTree.
        /// </summary>
        private System.Windows.Forms.TreeView trvMeter;
        /// <summary>
        /// Right pane in Details view, with full-row selection; DisplayNodeDetails replaces its
        /// columns and rows.
        /// </summary>
        private System.Windows.Forms.ListView lvMeter;
        private System.Windows.Forms.ColumnHeader lvchName;
        private System.Windows.Forms.ColumnHeader lvchMeterType;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeNewFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeImport;
        /// <summary>
        /// One image list serves both the tree and the list, so the two panes share the same
        /// folder, meter and cut images.
        /// </summary>
        private System.Windows.Forms.ImageList imgBitmaps;
        private System.Windows.Forms.ContextMenuStrip cmsListView;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelete;
        private System.Windows.Forms.ToolStripSeparator tssSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator tssSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreePaste;
        private System.Windows.Forms.ToolStripMenuItem tsmiEmptyTrashCan;
        /// <summary>
        /// Kept hidden and used as MainMenuStrip; its File, System and Help items use MatchOnly, so
        /// their children are inserted at their MergeIndex into a parent menu with matching items.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileNewFolder;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileFolderDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileEmptyTrashCan;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileFolderCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiFilePaste;
        private System.Windows.Forms.ToolStripSeparator tssSep5;
        /// <summary>
        /// Its send-to children are inserted by InitialiseForm, one per output format.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSendTo;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileMeterCut;
        private System.Windows.Forms.ToolStripSeparator tss4;
        private System.Windows.Forms.ToolStripSeparator tss6;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeNewMeter;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewMeter;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileNewMeter;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileMeterDelete;
        private System.Windows.Forms.ToolStripSeparator tssSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeRename;
        private System.Windows.Forms.ToolStripMenuItem tsmiRename;
        /// <summary>
        /// The last item InitializeComponent puts in the list context menu; the plug-in items are
        /// appended after it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator tssSepPlugIns;
        private System.Windows.Forms.ToolStripSeparator tssSep8;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileFolderRename;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileMeterRename;
        /// <summary>
        /// Target of the dynamic plug-in items and their separator, as well as the contactor
        /// password entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmiSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmiContactorPassword;
        private System.Windows.Forms.ToolStripSeparator tssSepAdminOptions;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIMeterManager));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.trvMeter = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTreeNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeNewMeter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEmptyTrashCan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tss4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTreeCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTreeRename = new System.Windows.Forms.ToolStripMenuItem();
            this.imgBitmaps = new System.Windows.Forms.ImageList(this.components);
            this.lvMeter = new System.Windows.Forms.ListView();
            this.lvchName = new System.Windows.Forms.ColumnHeader();
            this.lvchMeterType = new System.Windows.Forms.ColumnHeader();
            this.cmsListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewMeter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSepPlugIns = new System.Windows.Forms.ToolStripSeparator();
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileNewFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileNewMeter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileFolderDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileMeterDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileEmptyTrashCan = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tss6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileFolderCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileMeterCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFilePaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileFolderRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileMeterRename = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiContactorPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSepAdminOptions = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cmsTree.SuspendLayout();
            this.cmsListView.SuspendLayout();
            this.mnsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.trvMeter);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Panel2.Controls.Add(this.lvMeter);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Size = new System.Drawing.Size(1004, 606);
            this.splitContainer1.SplitterDistance = 333;
            this.splitContainer1.TabIndex = 0;
            // 
            // trvMeter
            // 
            this.trvMeter.AllowDrop = true;
            this.trvMeter.ContextMenuStrip = this.cmsTree;
            this.trvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvMeter.HideSelection = false;
            this.trvMeter.ImageIndex = 0;
            this.trvMeter.ImageList = this.imgBitmaps;
            this.trvMeter.LabelEdit = true;
            this.trvMeter.Location = new System.Drawing.Point(4, 4);
            this.trvMeter.Name = "trvMeter";
            this.trvMeter.SelectedImageIndex = 0;
            this.trvMeter.Size = new System.Drawing.Size(325, 598);
            this.trvMeter.TabIndex = 0;
            this.trvMeter.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvMeter_BeforeLabelEdit);
            this.trvMeter.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvMeter_AfterLabelEdit);
            this.trvMeter.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvMeter_ItemDrag);
            this.trvMeter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvMeter_AfterSelect);
            this.trvMeter.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvMeter_NodeMouseClick);
            this.trvMeter.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvMeter_DragDrop);
            this.trvMeter.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvMeter_DragEnter);
            this.trvMeter.DragOver += new System.Windows.Forms.DragEventHandler(this.trvMeter_DragOver);
            this.trvMeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvMeter_KeyDown);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTreeNew,
            this.tsmiTreeDelete,
            this.tsmiEmptyTrashCan,
            this.tsmiTreeImport,
            this.tss4,
            this.tsmiTreeCut,
            this.tsmiTreePaste,
            this.tssSep3,
            this.tsmiTreeRename});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(206, 170);
            this.cmsTree.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTree_Opening);
            // 
            // tsmiTreeNew
            // 
            this.tsmiTreeNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTreeNewFolder,
            this.tsmiTreeNewMeter});
            this.tsmiTreeNew.Name = "tsmiTreeNew";
            this.tsmiTreeNew.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreeNew.Text = "&New";
            // 
            // tsmiTreeNewFolder
            // 
            this.tsmiTreeNewFolder.Name = "tsmiTreeNewFolder";
            this.tsmiTreeNewFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmiTreeNewFolder.Size = new System.Drawing.Size(153, 22);
            this.tsmiTreeNewFolder.Text = "&Folder";
            this.tsmiTreeNewFolder.Click += new System.EventHandler(this.tsmiTreeNewFolder_Click);
            // 
            // tsmiTreeNewMeter
            // 
            this.tsmiTreeNewMeter.Name = "tsmiTreeNewMeter";
            this.tsmiTreeNewMeter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiTreeNewMeter.Size = new System.Drawing.Size(153, 22);
            this.tsmiTreeNewMeter.Text = "&Meter";
            this.tsmiTreeNewMeter.Click += new System.EventHandler(this.tsmiTreeNewMeter_Click);
            // 
            // tsmiTreeDelete
            // 
            this.tsmiTreeDelete.Name = "tsmiTreeDelete";
            this.tsmiTreeDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiTreeDelete.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreeDelete.Text = "&Delete";
            this.tsmiTreeDelete.Click += new System.EventHandler(this.tsmiTreeFolderDelete_Click);
            // 
            // tsmiEmptyTrashCan
            // 
            this.tsmiEmptyTrashCan.Name = "tsmiEmptyTrashCan";
            this.tsmiEmptyTrashCan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tsmiEmptyTrashCan.Size = new System.Drawing.Size(205, 22);
            this.tsmiEmptyTrashCan.Text = "&Empty Trash Can";
            this.tsmiEmptyTrashCan.Click += new System.EventHandler(this.tsmiEmptyTrashCan_Click);
            // 
            // tsmiTreeImport
            // 
            this.tsmiTreeImport.Name = "tsmiTreeImport";
            this.tsmiTreeImport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiTreeImport.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreeImport.Text = "&Import";
            this.tsmiTreeImport.Click += new System.EventHandler(this.tsmiTreeImport_Click);
            // 
            // tss4
            // 
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiTreeCut
            // 
            this.tsmiTreeCut.Name = "tsmiTreeCut";
            this.tsmiTreeCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiTreeCut.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreeCut.Text = "Cu&t";
            this.tsmiTreeCut.Click += new System.EventHandler(this.tsmiTreeCut_Click);
            // 
            // tsmiTreePaste
            // 
            this.tsmiTreePaste.Name = "tsmiTreePaste";
            this.tsmiTreePaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsmiTreePaste.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreePaste.Text = "&Paste";
            this.tsmiTreePaste.Click += new System.EventHandler(this.tsmiTreePaste_Click);
            // 
            // tssSep3
            // 
            this.tssSep3.Name = "tssSep3";
            this.tssSep3.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiTreeRename
            // 
            this.tsmiTreeRename.Name = "tsmiTreeRename";
            this.tsmiTreeRename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiTreeRename.Size = new System.Drawing.Size(205, 22);
            this.tsmiTreeRename.Text = "&Rename";
            this.tsmiTreeRename.Click += new System.EventHandler(this.tsmiTreeRename_Click);
            // 
            // imgBitmaps
            // 
            this.imgBitmaps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgBitmaps.ImageStream")));
            this.imgBitmaps.TransparentColor = System.Drawing.Color.Teal;
            this.imgBitmaps.Images.SetKeyName(0, "MeterFolderClosed.bmp");
            this.imgBitmaps.Images.SetKeyName(1, "MeterFolderOpened.bmp");
            this.imgBitmaps.Images.SetKeyName(2, "");
            this.imgBitmaps.Images.SetKeyName(3, "");
            this.imgBitmaps.Images.SetKeyName(4, "");
            this.imgBitmaps.Images.SetKeyName(5, "");
            this.imgBitmaps.Images.SetKeyName(6, "Meter.bmp");
            this.imgBitmaps.Images.SetKeyName(7, "CutMeterFolderClosed.bmp");
            this.imgBitmaps.Images.SetKeyName(8, "CutMeterFolderOpened.bmp");
            this.imgBitmaps.Images.SetKeyName(9, "CutMeter.bmp");
            // 
            // lvMeter
            // 
            this.lvMeter.AllowDrop = true;
            this.lvMeter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvchName,
            this.lvchMeterType});
            this.lvMeter.ContextMenuStrip = this.cmsListView;
            this.lvMeter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMeter.FullRowSelect = true;
            this.lvMeter.HideSelection = false;
            this.lvMeter.LabelEdit = true;
            this.lvMeter.Location = new System.Drawing.Point(4, 4);
            this.lvMeter.Name = "lvMeter";
            this.lvMeter.Size = new System.Drawing.Size(659, 598);
            this.lvMeter.SmallImageList = this.imgBitmaps;
            this.lvMeter.TabIndex = 0;
            this.lvMeter.UseCompatibleStateImageBehavior = false;
            this.lvMeter.View = System.Windows.Forms.View.Details;
            this.lvMeter.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvMeter_AfterLabelEdit);
            this.lvMeter.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvMeter_BeforeLabelEdit);
            this.lvMeter.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lvMeter_ItemDrag);
            this.lvMeter.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvMeter_ItemSelectionChanged);
            this.lvMeter.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvMeter_DragDrop);
            this.lvMeter.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvMeter_DragEnter);
            this.lvMeter.DragOver += new System.Windows.Forms.DragEventHandler(this.lvMeter_DragOver);
            this.lvMeter.DoubleClick += new System.EventHandler(this.lvMeter_DoubleClick);
            this.lvMeter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvMeter_KeyDown);
            // 
            // lvchName
            // 
            this.lvchName.Text = "Name";
            this.lvchName.Width = 200;
            // 
            // lvchMeterType
            // 
            this.lvchMeterType.Text = "Meter Type";
            this.lvchMeterType.Width = 450;
            // 
            // cmsListView
            // 
            this.cmsListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tsmiNew,
            this.tsmiDelete,
            this.tssSep1,
            this.tsmiCut,
            this.tsmiPaste,
            this.tssSep2,
            this.tsmiRename,
            this.tssSepPlugIns});
            this.cmsListView.Name = "cmsListView";
            this.cmsListView.Size = new System.Drawing.Size(164, 176);
            this.cmsListView.Opening += new System.ComponentModel.CancelEventHandler(this.cmsListView_Opening);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.ShortcutKeyDisplayString = "Enter";
            this.tsmiOpen.Size = new System.Drawing.Size(163, 22);
            this.tsmiOpen.Text = "&Open";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiNew
            // 
            this.tsmiNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewFolder,
            this.tsmiNewMeter});
            this.tsmiNew.Name = "tsmiNew";
            this.tsmiNew.Size = new System.Drawing.Size(163, 22);
            this.tsmiNew.Text = "&New";
            // 
            // tsmiNewFolder
            // 
            this.tsmiNewFolder.Name = "tsmiNewFolder";
            this.tsmiNewFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmiNewFolder.Size = new System.Drawing.Size(153, 22);
            this.tsmiNewFolder.Text = "&Folder";
            this.tsmiNewFolder.Click += new System.EventHandler(this.tsmiNewFolder_Click);
            // 
            // tsmiNewMeter
            // 
            this.tsmiNewMeter.Name = "tsmiNewMeter";
            this.tsmiNewMeter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiNewMeter.Size = new System.Drawing.Size(153, 22);
            this.tsmiNewMeter.Text = "&Meter";
            this.tsmiNewMeter.Click += new System.EventHandler(this.tsmiNewMeter_Click);
            // 
            // tsmiDelete
            // 
            this.tsmiDelete.Name = "tsmiDelete";
            this.tsmiDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiDelete.Size = new System.Drawing.Size(163, 22);
            this.tsmiDelete.Text = "&Delete";
            this.tsmiDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tssSep1
            // 
            this.tssSep1.Name = "tssSep1";
            this.tssSep1.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiCut.Size = new System.Drawing.Size(163, 22);
            this.tsmiCut.Text = "Cu&t";
            this.tsmiCut.Click += new System.EventHandler(this.tsmiCut_Click);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsmiPaste.Size = new System.Drawing.Size(163, 22);
            this.tsmiPaste.Text = "&Paste";
            this.tsmiPaste.Click += new System.EventHandler(this.tsmiPaste_Click);
            // 
            // tssSep2
            // 
            this.tssSep2.Name = "tssSep2";
            this.tssSep2.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmiRename
            // 
            this.tsmiRename.Name = "tsmiRename";
            this.tsmiRename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiRename.Size = new System.Drawing.Size(163, 22);
            this.tsmiRename.Text = "&Rename";
            this.tsmiRename.Click += new System.EventHandler(this.tsmiRename_Click);
            // 
            // tssSepPlugIns
            // 
            this.tssSepPlugIns.Name = "tssSepPlugIns";
            this.tssSepPlugIns.Size = new System.Drawing.Size(160, 6);
            // 
            // mnsMain
            // 
            this.mnsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiSystem,
            this.tsmiHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(229, 24);
            this.mnsMain.TabIndex = 2;
            this.mnsMain.Text = "menuStrip1";
            this.mnsMain.Visible = false;
            this.mnsMain.Enter += new System.EventHandler(this.mnsMain_Enter);
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileNew,
            this.tsmiFileFolderDelete,
            this.tsmiFileMeterDelete,
            this.tsmiFileEmptyTrashCan,
            this.tsmiFileImport,
            this.tss6,
            this.tsmiFileFolderCut,
            this.tsmiFileMeterCut,
            this.tsmiFilePaste,
            this.tssSep8,
            this.tsmiFileFolderRename,
            this.tsmiFileMeterRename,
            this.tssSep5,
            this.tsmiFileSendTo});
            this.tsmiFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiFile.MergeIndex = 11;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(35, 20);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiFileNew
            // 
            this.tsmiFileNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileNewFolder,
            this.tsmiFileNewMeter});
            this.tsmiFileNew.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileNew.MergeIndex = 0;
            this.tsmiFileNew.Name = "tsmiFileNew";
            this.tsmiFileNew.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileNew.Text = "&New";
            // 
            // tsmiFileNewFolder
            // 
            this.tsmiFileNewFolder.Name = "tsmiFileNewFolder";
            this.tsmiFileNewFolder.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmiFileNewFolder.Size = new System.Drawing.Size(153, 22);
            this.tsmiFileNewFolder.Text = "&Folder";
            this.tsmiFileNewFolder.Click += new System.EventHandler(this.tsmiTreeNewFolder_Click);
            // 
            // tsmiFileNewMeter
            // 
            this.tsmiFileNewMeter.Name = "tsmiFileNewMeter";
            this.tsmiFileNewMeter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiFileNewMeter.Size = new System.Drawing.Size(153, 22);
            this.tsmiFileNewMeter.Text = "&Meter";
            this.tsmiFileNewMeter.Click += new System.EventHandler(this.tsmiFileNewMeter_Click);
            // 
            // tsmiFileFolderDelete
            // 
            this.tsmiFileFolderDelete.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileFolderDelete.MergeIndex = 1;
            this.tsmiFileFolderDelete.Name = "tsmiFileFolderDelete";
            this.tsmiFileFolderDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiFileFolderDelete.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileFolderDelete.Text = "&Delete";
            this.tsmiFileFolderDelete.Click += new System.EventHandler(this.tsmiTreeFolderDelete_Click);
            // 
            // tsmiFileMeterDelete
            // 
            this.tsmiFileMeterDelete.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileMeterDelete.MergeIndex = 2;
            this.tsmiFileMeterDelete.Name = "tsmiFileMeterDelete";
            this.tsmiFileMeterDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiFileMeterDelete.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileMeterDelete.Text = "&Delete";
            this.tsmiFileMeterDelete.Click += new System.EventHandler(this.tsmiDelete_Click);
            // 
            // tsmiFileEmptyTrashCan
            // 
            this.tsmiFileEmptyTrashCan.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileEmptyTrashCan.MergeIndex = 3;
            this.tsmiFileEmptyTrashCan.Name = "tsmiFileEmptyTrashCan";
            this.tsmiFileEmptyTrashCan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tsmiFileEmptyTrashCan.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileEmptyTrashCan.Text = "&Empty Trash Can";
            this.tsmiFileEmptyTrashCan.Click += new System.EventHandler(this.tsmiEmptyTrashCan_Click);
            // 
            // tsmiFileImport
            // 
            this.tsmiFileImport.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileImport.MergeIndex = 4;
            this.tsmiFileImport.Name = "tsmiFileImport";
            this.tsmiFileImport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.tsmiFileImport.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileImport.Text = "&Import";
            this.tsmiFileImport.Click += new System.EventHandler(this.tsmiTreeImport_Click);
            // 
            // tss6
            // 
            this.tss6.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tss6.MergeIndex = 5;
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiFileFolderCut
            // 
            this.tsmiFileFolderCut.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileFolderCut.MergeIndex = 6;
            this.tsmiFileFolderCut.Name = "tsmiFileFolderCut";
            this.tsmiFileFolderCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiFileFolderCut.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileFolderCut.Text = "Cu&t";
            this.tsmiFileFolderCut.Click += new System.EventHandler(this.tsmiTreeCut_Click);
            // 
            // tsmiFileMeterCut
            // 
            this.tsmiFileMeterCut.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileMeterCut.MergeIndex = 7;
            this.tsmiFileMeterCut.Name = "tsmiFileMeterCut";
            this.tsmiFileMeterCut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmiFileMeterCut.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileMeterCut.Text = "Cu&t";
            this.tsmiFileMeterCut.Click += new System.EventHandler(this.tsmiCut_Click);
            // 
            // tsmiFilePaste
            // 
            this.tsmiFilePaste.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFilePaste.MergeIndex = 8;
            this.tsmiFilePaste.Name = "tsmiFilePaste";
            this.tsmiFilePaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.tsmiFilePaste.Size = new System.Drawing.Size(205, 22);
            this.tsmiFilePaste.Text = "&Paste";
            this.tsmiFilePaste.Click += new System.EventHandler(this.tsmiTreePaste_Click);
            // 
            // tssSep8
            // 
            this.tssSep8.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep8.MergeIndex = 9;
            this.tssSep8.Name = "tssSep8";
            this.tssSep8.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiFileFolderRename
            // 
            this.tsmiFileFolderRename.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileFolderRename.MergeIndex = 10;
            this.tsmiFileFolderRename.Name = "tsmiFileFolderRename";
            this.tsmiFileFolderRename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiFileFolderRename.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileFolderRename.Text = "&Rename";
            this.tsmiFileFolderRename.Click += new System.EventHandler(this.tsmiFileFolderRename_Click);
            // 
            // tsmiFileMeterRename
            // 
            this.tsmiFileMeterRename.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileMeterRename.MergeIndex = 11;
            this.tsmiFileMeterRename.Name = "tsmiFileMeterRename";
            this.tsmiFileMeterRename.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.tsmiFileMeterRename.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileMeterRename.Text = "&Rename";
            this.tsmiFileMeterRename.Click += new System.EventHandler(this.tsmiFileMeterRename_Click);
            // 
            // tssSep5
            // 
            this.tssSep5.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep5.MergeIndex = 12;
            this.tssSep5.Name = "tssSep5";
            this.tssSep5.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmiFileSendTo
            // 
            this.tsmiFileSendTo.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileSendTo.MergeIndex = 13;
            this.tsmiFileSendTo.Name = "tsmiFileSendTo";
            this.tsmiFileSendTo.Size = new System.Drawing.Size(205, 22);
            this.tsmiFileSendTo.Text = "&Send To";
            // 
            // tsmiSystem
            // 
            this.tsmiSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiContactorPassword,
            this.tssSepAdminOptions});
            this.tsmiSystem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiSystem.MergeIndex = 128;
            this.tsmiSystem.Name = "tsmiSystem";
            this.tsmiSystem.Size = new System.Drawing.Size(54, 20);
            this.tsmiSystem.Text = "&System";
            // 
            // tsmiContactorPassword
            // 
            this.tsmiContactorPassword.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiContactorPassword.MergeIndex = 0;
            this.tsmiContactorPassword.Name = "tsmiContactorPassword";
            this.tsmiContactorPassword.Size = new System.Drawing.Size(252, 22);
            this.tsmiContactorPassword.Text = "Set Contactor Closure &Password...";
            this.tsmiContactorPassword.Click += new System.EventHandler(this.tsmiContactorPassword_Click);
            // 
            // tssSepAdminOptions
            // 
            this.tssSepAdminOptions.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSepAdminOptions.MergeIndex = 1;
            this.tssSepAdminOptions.Name = "tssSepAdminOptions";
            this.tssSepAdminOptions.Size = new System.Drawing.Size(249, 6);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiHelp.MergeIndex = 255;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(40, 20);
            this.tsmiHelp.Text = "&Help";
            // 
            // UIMeterManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 606);
            this.Controls.Add(this.mnsMain);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnsMain;
            this.Name = "UIMeterManager";
            this.Text = "Meter Manager";
            this.Activated += new System.EventHandler(this.UIMeterManager_Activated);
            this.Deactivate += new System.EventHandler(this.UIMeterManager_Deactivate);
            this.Load += new System.EventHandler(this.UIMeterManager_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cmsTree.ResumeLayout(false);
            this.cmsListView.ResumeLayout(false);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region IUForm Members

        void TELLERA.AppFwk.IUForm.Close()
        {
            // Inside an explicit implementation, this.Close() resolves to Form.Close, not to this
            // member, so there is no recursion.
            this.Close();
        }

        /// <summary>
        /// Handlers are added to and removed from the Form's own Closed event.
        /// </summary>
        event EventHandler IUForm.Closed
        {
            add { this.Closed += value; }
            remove { this.Closed -= value; }
        }


        DialogResult TELLERA.AppFwk.IUForm.ShowDialog()
        {
            // Resolves to Form.ShowDialog for the same reason as Close.
            return this.ShowDialog();
        }

        DialogResult TELLERA.AppFwk.IUForm.ShowDialog(System.Windows.Forms.IWin32Window pOwner)
        {
            return this.ShowDialog(pOwner);
        }

        void TELLERA.AppFwk.IUForm.Show()
        {
            // base.Show names Control.Show directly.
            base.Show();
        }

        /// <summary>
        /// Setting this makes the window an MDI child of the given form, which is when WinForms
        /// merges the hidden main menu strip into that form's menu.
        /// </summary>
        Form TELLERA.AppFwk.IUForm.MdiParent
        {
            get
            {
                return this.MdiParent;
            }
            set
            {
                this.MdiParent = value;
            }
        }

        int TELLERA.AppFwk.IUForm.Left
        {
            // Position and size values pass straight through to the Form, with no conversion.
            get
            {
                return this.Left;
            }
            set
            {
                this.Left = value;
            }
        }

        int TELLERA.AppFwk.IUForm.Top
        {
            get
            {
                return this.Top;
            }
            set
            {
                this.Top = value;
            }
        }

        int TELLERA.AppFwk.IUForm.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int TELLERA.AppFwk.IUForm.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        FormWindowState TELLERA.AppFwk.IUForm.WindowState
        {
            // Window state also passes straight through to the Form.
            get
            {
                return this.WindowState;
            }
            set
            {
                this.WindowState = value;
            }
        }
        #endregion
    }
}
