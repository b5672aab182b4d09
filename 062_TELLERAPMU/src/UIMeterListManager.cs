/*
 * Manages one open meter list in a window. A tree view shows that list's root node, and two menus
 * act on it: the main File menu and the tree's context menu. Every change of the open list goes
 * through the MeterList setter, which rebuilds the tree and recomputes both menus. Selection
 * changes and the context menu opening recompute the menus too, gated by EGPMUSecurity rights
 * checks. Commands that replace or close a dirty list first call CheckMeterList, which may save or
 * cancel. Drag and drop takes meters and schemes from other trees and moves sequence items inside
 * this tree, using FDragNode and FDragItem recorded on ItemDrag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal partial class UIMeterListManager : Form, IUMeterListManager
    {
        #region Private Fields

        /// <summary>
        /// The list currently shown, or null when none is open. Change it through the MeterList
        /// property, not directly, so the tree and both menus stay in step.
        /// </summary>
        private IEMeterList FMeterList = null;
        /// <summary>
        /// Send-to items built on Load under File &gt; Send To, one per ENOutputFormat value, in
        /// enum order. Each item's Tag holds its format, which tsmiSendTo_Click and
        /// SetMainMenuState read back.
        /// </summary>
        private readonly List<ToolStripMenuItem> FFileSendToMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// Counterparts of FFileSendToMenuItems under the context menu's Send To item. They are
        /// built in the same loop and order, with the same texts, shortcuts and Tag values.
        /// </summary>
        private readonly List<ToolStripMenuItem> FTreeSendToMenuItems = new List<ToolStripMenuItem>();
        /// <summary>
        /// The menus' shortcut keys, set only while this window is active (EGFwk.KeepShortCuts).
        /// </summary>
        private readonly Dictionary<ToolStripMenuItem, Keys> FShortCutKeys = new Dictionary<ToolStripMenuItem, Keys>();
        
        #endregion

        #region Private Methods
        
        /// <summary>
        /// Returns true when the caller must abandon its action. Only an open, dirty list triggers
        /// the prompt. Cancel returns true. Save saves and then returns false. Any other answer
        /// returns false, so the caller goes on without saving. With no list, or a clean list, it
        /// returns false without asking.
        /// </summary>
        private bool CheckMeterList()
        {
            bool result = false;
            if ((MeterList != null) && (MeterList.IsDirty))
            {
                switch (EGFwk.SaveChanges())
                {
                    case ENSaveChanges.Cancel:
                        {
                            result = true;
                            break;
                        }
                    case ENSaveChanges.Save:
                        {
                            // If SaveMeterList throws, for example on validation, the exception
                            // leaves CheckMeterList. The caller's action then never runs, and its
                            // handler reports the error.
                            SaveMeterList();
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            return result;
        }

        /// <summary>
        /// The list is cleared through the setter only when CheckMeterList does not cancel. With no
        /// list open, nothing happens at all.
        /// </summary>
        private void CloseMeterList()
        {
            if ((FMeterList != null) && (!CheckMeterList()))
            {
                MeterList = null;
            }
        }

        /// <summary>
        /// Asks for confirmation with the list's name formatted into the message. On yes, the
        /// stored list is deleted, then the view is cleared through the setter. No dirty check is
        /// made here.
        /// </summary>
        private void DeleteMeterList()
        {
            if ((FMeterList != null) && EGFwk.Confirmed(String.Format(ELMeterListManager.DeleteMeterListConfirm, MeterList.Name)))
            {
                FMeterList.Delete();
                MeterList = null;
            }
        }
        
        /// <summary>
        /// Rebuilds the tree from scratch. The open list supplies its whole hierarchy as one root
        /// node, so the tree has either no root or exactly one. DragDrop and BeforeCollapse rely on
        /// Nodes[0] being that root.
        /// </summary>
        private void DisplayTree()
        {
            trvMeterList.Nodes.Clear();
            if(FMeterList != null)
            {
                trvMeterList.Nodes.Add(FMeterList.GetRootNode());
            }
        }
        
        /// <summary>
        /// Select(true, true) moves focus within the form before the save runs. After saving, the
        /// list is reloaded from the main database by its ID. The setter gets a new object, so the
        /// tree and menus are rebuilt from the saved state.
        /// </summary>
        private void DoSaveMeterList()
        {
            Select(true, true);
            SaveMeterList();
            MeterList = EGMeterList.Factory.NewMeterList(EGDatabase.MainDB, FMeterList.ID);
        }
                
        /// <summary>
        /// When SaveAs returns false, the current list and the view stay as they are. On success,
        /// the list is reloaded by its ID, which may be the new ID after the save-as, and
        /// redisplayed.
        /// </summary>
        private void DoSaveMeterListAs()
        {
            if ((FMeterList != null) && FMeterList.SaveAs())
            {
                MeterList = EGMeterList.Factory.NewMeterList(EGDatabase.MainDB, FMeterList.ID);
            }
        }

        /// <summary>
        /// Guarded by CheckMeterList, so a cancelled save prompt stops here. A null result from
        /// GetNewMeterList leaves the current list and view in place.
        /// </summary>
        private void NewMeterList()
        {
            if (!CheckMeterList())
            {
                IEMeterList lNewMeterList = EGMeterList.Manager.GetNewMeterList(EGDatabase.MainDB);
                if(lNewMeterList != null)
                {
                    MeterList = lNewMeterList;
                }
            }
        }

        /// <summary>
        /// Acts on the selected node's Tag. A sequence opens the meter editor and a sequence item
        /// opens the scheme editor. The sequence test comes first, so an object matching both types
        /// goes to the meter editor. The list root and untagged nodes do nothing.
        /// </summary>
        private void OpenItem()
        {
            if (trvMeterList.SelectedNode != null && trvMeterList.SelectedNode.Tag != null)
            {
                if(trvMeterList.SelectedNode.Tag is IESchemeSequence)
                {
                    IESchemeSequence lScheme = trvMeterList.SelectedNode.Tag as IESchemeSequence;
                    EGMeterList.Manager.EditMeter(EGDatabase.MainDB, lScheme);
                }
                else if (trvMeterList.SelectedNode.Tag is IESchemeSequenceItem)
                {
                    IESchemeSequenceItem lSchemeItem = trvMeterList.SelectedNode.Tag as IESchemeSequenceItem;
                    EGMeterList.Manager.EditScheme(EGDatabase.MainDB, lSchemeItem);
                }
            }
        }

        /// <summary>
        /// Shows the selection dialog filled from the main database. The wait indicator is hidden
        /// in the finally block, so a failing load does not leave it showing. The using block
        /// disposes the dialog on every path.
        /// </summary>
        private void OpenMeterList()
        {
            if (!CheckMeterList())
            {
                using (IUSelectMeterList dlg = EGMeterList.Factory.NewUISelectMeterList())
                {
                    dlg.Selections = EGMeterList.Manager.GetMeterListSelections(EGDatabase.MainDB);
                    // Checked before ShowDialog, so an empty set of choices gives a warning and
                    // never opens the dialog.
                    if (dlg.Selections.Count == 0)
                    {
                        EGFwk.ShowWarning(ELMeterListManager.NoMeterListSelections);
                    }
                    else if ((dlg.ShowDialog(this) == DialogResult.OK) && (dlg.SelectedMeterList != null))
                    {
                        EGFwk.ShowWait();
                        try
                        {
                            this.MeterList = EGMeterList.Factory.NewMeterList(EGDatabase.MainDB, dlg.SelectedMeterList.ID);
                        }
                        finally
                        {
                            EGFwk.HideWait();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Acts on the selected node's Tag, tested in this order. The list root goes to
        /// DeleteMeterList, which asks for confirmation first. A sequence is removed from the open
        /// list without a prompt. An item is removed from the sequence held by its parent node.
        /// </summary>
        private void RemoveItem()
        {
            if (trvMeterList.SelectedNode != null && trvMeterList.SelectedNode.Tag != null)
            {
                if (trvMeterList.SelectedNode.Tag is IEMeterList)
                {
                    DeleteMeterList();
                }
                else if (trvMeterList.SelectedNode.Tag is IESchemeSequence)
                {
                    IESchemeSequence lSchemeSequence = trvMeterList.SelectedNode.Tag as IESchemeSequence;
                    MeterList.RemoveSequence(lSchemeSequence);
                }
                else if (trvMeterList.SelectedNode.Tag is IESchemeSequenceItem)
                {
                    IESchemeSequenceItem lSchemeSequenceItem = trvMeterList.SelectedNode.Tag as IESchemeSequenceItem;
                    (trvMeterList.SelectedNode.Parent.Tag as IESchemeSequence).RemoveItem(lSchemeSequenceItem);
                }
            }
        }
        
        /// <summary>
        /// Validate runs before Save. If Validate throws, nothing is saved and the exception
        /// reaches the caller's handler. With no list open, this method does nothing.
        /// </summary>
        private void SaveMeterList()
        {
            if (FMeterList != null)
            {
                FMeterList.Validate();
                FMeterList.Save(false);
            }
        }

        /// <summary>
        /// Joins the conflicts, each followed by a newline. For example, conflicts "A" and "B" give
        /// "A\nB\n", which is formatted into the ConflictsList message. No conflicts give an empty
        /// string, which selects the no-conflicts message instead.
        /// </summary>
        private void ShowConflicts()
        {
            if (FMeterList != null)
            {
                string lConflicts = FMeterList.GetConflicts().Aggregate("", (pCurrent, pConflict) => pCurrent + pConflict + "\n");
                EGFwk.ShowInfo(lConflicts == "" ? ELMeterListManager.NoConflictsMessage : String.Format(ELMeterListManager.ConflictsList, lConflicts));
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Called from the constructor after InitializeComponent, so the designer's menu items
        /// already exist. The send-to items are added later, on Load.
        /// </summary>
        protected void InitialiseForm()
        {
            DisplayTree();
            // The window starts inactive, so its shortcut keys wait for its activation.
            cmsTree.Items.KeepShortCuts(FShortCutKeys);
            mnsMain.Items.KeepShortCuts(FShortCutKeys);
        }
        
        /// <summary>
        /// Recomputes the context menu from the open list, the selected node and the user's rights.
        /// New needs amend rights. Open list needs view or execute rights. Save and Save As need an
        /// open list plus amend rights.
        /// </summary>
        protected void SetTreeMenuState()
        {
            tsmiTreeNewMeterList.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList); 
            tsmiTreeOpenMeterList.Enabled = EGPMUSecurity.CanView(ENSecurityItem.MaintainMeterList) || EGPMUSecurity.CanExecute(ENSecurityItem.ExecuteMeterList);
            tsmiTreeSave.Enabled = ((FMeterList != null) && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList));
            tsmiTreeSaveAs.Enabled = ((FMeterList != null) && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList));
            // The Open and Remove pair and its separator follow the selected node's Tag. On the
            // list root, Open is hidden and Remove is relabelled with the delete text. On a
            // sequence or item, Open shows and Remove takes the remove text. A Tag matching none
            // of these leaves the previous state as it was.
            if (trvMeterList.SelectedNode == null)
            {
                tssSep5.Visible = false; 
                tsmiTreeOpen.Visible = false; 
                tsmiTreeOpen.Enabled = false;
                tsmiTreeRemove.Visible = false; 
                tsmiTreeRemove.Enabled = false;
            }
            else if (trvMeterList.SelectedNode.Tag is IEMeterList)
            {
                tssSep5.Visible = true;
                tsmiTreeOpen.Visible = false; 
                tsmiTreeOpen.Enabled = false;
                tsmiTreeRemove.Visible = true; 
                tsmiTreeRemove.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList);
                tsmiTreeRemove.Text = ELMeterListManager.DeleteMeterListMenuItem;
            }
            else if (trvMeterList.SelectedNode.Tag is IESchemeSequence || trvMeterList.SelectedNode.Tag is IESchemeSequenceItem)
            {
                tssSep5.Visible = true;
                tsmiTreeOpen.Visible = true; 
                tsmiTreeOpen.Enabled = true;
                tsmiTreeRemove.Visible = true; 
                tsmiTreeRemove.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList);
                tsmiTreeRemove.Text = ELMeterListManager.RemoveItemMenuItem;
            }

            // Each send-to child is shown only for formats the open list reports, and lAnyFormat
            // records whether at least one matched. For example, a list reporting one of three
            // formats shows one child and the Send To parent. With no list, the children keep
            // their last state, but the parent and separator are hidden.
            var lAnyFormat = false;
            if (FMeterList != null)
            {
                var lFormats = FMeterList.GetOutputFormats();
                foreach (var lFileSendToMenuItem in FTreeSendToMenuItems)
                {
                    var lSupportsFormat = lFormats.Contains((ENOutputFormat)lFileSendToMenuItem.Tag);
                    lFileSendToMenuItem.Visible = lSupportsFormat;
                    lFileSendToMenuItem.Enabled = lSupportsFormat;
                    lAnyFormat |= lSupportsFormat;
                }
            }
            tssSep4.Visible = (FMeterList != null) & lAnyFormat;
            tsmiTreeSendTo.Visible = (FMeterList != null) & lAnyFormat;
            // Enabling also needs execute rights, while visibility does not. A user without
            // execute rights therefore sees Send To, but disabled.
            tsmiTreeSendTo.Enabled = ((FMeterList != null) && EGPMUSecurity.CanExecute(ENSecurityItem.ExecuteMeterList)) & lAnyFormat;
            tsmiTreeClose.Enabled = FMeterList != null;
            tsmiTreeConflicts.Enabled = FMeterList != null;
        }
        
        /// <summary>
        /// Works like SetTreeMenuState, but for the File menu. The list root maps to a separate
        /// Delete item instead of relabelling Remove. On the root only Delete shows, and on a
        /// sequence or item only Remove and Open show.
        /// </summary>
        protected void SetMainMenuState()
        {
            tsmiFileNew.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList);
            tsmiFileOpenMeterList.Enabled = EGPMUSecurity.CanView(ENSecurityItem.MaintainMeterList) || EGPMUSecurity.CanExecute(ENSecurityItem.ExecuteMeterList);
            tsmiFileSave.Enabled = ((FMeterList != null) && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList));
            tsmiFileSaveAs.Enabled = ((FMeterList != null) && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList));

            var lAnyFormat = false;
            if (FMeterList != null)
            {
                var lFormats = FMeterList.GetOutputFormats();
                foreach (var lFileSendToMenuItem in FFileSendToMenuItems)
                {
                    var lSupportsFormat = lFormats.Contains((ENOutputFormat)lFileSendToMenuItem.Tag);
                    lFileSendToMenuItem.Visible = lSupportsFormat;
                    lFileSendToMenuItem.Enabled = lSupportsFormat;
                    lAnyFormat |= lSupportsFormat;
                }
            }
            tsmiFileSendTo.Visible = (FMeterList != null) & lAnyFormat;
            tsmiFileSendTo.Enabled = ((FMeterList != null) && EGPMUSecurity.CanExecute(ENSecurityItem.ExecuteMeterList)) & lAnyFormat;
            tssSep6.Visible = (FMeterList != null) & lAnyFormat;
            tsmiFileClose.Enabled = FMeterList != null;
            tsmiFileConflicts.Enabled = FMeterList != null;

            // tsmiFileOpen.Enabled set below also decides whether Enter in KeyPress and a
            // double-click open the selected node.
            if (trvMeterList.SelectedNode == null)
            {
                tsmiFileOpen.Visible = false;
                tsmiFileOpen.Enabled = false;
                tsmiFileRemove.Visible = false;
                tsmiFileRemove.Enabled = false;
                tsmiFileDelete.Visible = false;
                tsmiFileDelete.Enabled = false;
            }
            else if (trvMeterList.SelectedNode.Tag is IEMeterList)
            {
                tsmiFileOpen.Visible = false;
                tsmiFileOpen.Enabled = false;
                tsmiFileRemove.Visible = false;
                tsmiFileRemove.Enabled = false;
                tsmiFileDelete.Visible = true;
                tsmiFileDelete.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList);
            }
            else if (trvMeterList.SelectedNode.Tag is IESchemeSequence || trvMeterList.SelectedNode.Tag is IESchemeSequenceItem)
            {
                tsmiFileOpen.Visible = true;
                tsmiFileOpen.Enabled = true;
                tsmiFileRemove.Visible = true;
                tsmiFileRemove.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList);
                tsmiFileDelete.Visible = false;
                tsmiFileDelete.Enabled = false;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Recomputes both menus, so a change in the user's rights takes effect without reopening
        /// the window.
        /// </summary>
        public void ApplySecurity()
        {
            SetMainMenuState();
            SetTreeMenuState();
        }

        #endregion

        #region Protected Properties
        
        /// <summary>
        /// The single route for changing the open list. Assigning the same reference does nothing.
        /// Any other value, including null, rebuilds the tree and both menus. The setter itself
        /// neither saves nor prompts; callers decide whether to run CheckMeterList first.
        /// </summary>
        protected IEMeterList MeterList
        {
            get { return FMeterList; }
            set
            {
                if (FMeterList != value)
                {
                    this.FMeterList = null;
                    if (value != null)
                    {
                        FMeterList = value;
                    }
                    DisplayTree();
                    SetMainMenuState();
                    SetTreeMenuState(); 
                }
            }
        }
        
        #endregion

        #region Event Handlers

        /// <summary>
        /// A new selection changes which of Open, Remove and Delete apply, so both menus are
        /// recomputed.
        /// </summary>
        private void trvMeterList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                SetMainMenuState();
                SetTreeMenuState(); 
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Refreshed just before the menu shows, so its items match the current selection, list and
        /// rights.
        /// </summary>
        private void cmsTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                SetTreeMenuState();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeRemove_Click(object sender, EventArgs e)
        {
            try
            {
                RemoveItem();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// By default, a TreeView right-click does not change SelectedNode. The clicked node is
        /// therefore selected explicitly, so later menu commands act on the node under the pointer.
        /// </summary>
        private void trvMeterList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                trvMeterList.SelectedNode = e.Node;
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Deactivate makes the matching call with false.
        /// </summary>
        private void UIMeterListManager_Activated(object sender, EventArgs e)
        {
            FShortCutKeys.SetShortCuts(true);
        }

        private void UIMeterListManager_Deactivate(object sender, EventArgs e)
        {
            FShortCutKeys.SetShortCuts(false);
        }

        /// <summary>
        /// Applies the texts from ELMeterListManager, then builds the send-to submenus. Each new
        /// item is inserted at index lOffset, so generated items come before anything already in
        /// the drop-down. Each item carries its format in Tag.
        /// </summary>
        private void UIMeterManager_Load(object sender, EventArgs e)
        {
            try
            {
                Text = ELMeterListManager.MeterListManagerTitle;
                tsmiFileNew.Text = ELMeterListManager.NewMeterListMenuItem;
                tsmiFileOpenMeterList.Text = ELMeterListManager.OpenMeterListMenuItem;
                tsmiFileSave.Text = ELMeterListManager.SaveMeterListMenuItem;
                tsmiFileSaveAs.Text = ELMeterListManager.SaveMeterListAsMenuItem;
                tsmiFileOpen.Text = ELMeterListManager.OpenItemMenuItem;
                tsmiFileRemove.Text = ELMeterListManager.RemoveItemMenuItem;
                tsmiFileDelete.Text = ELMeterListManager.DeleteMeterListMenuItem;
                tsmiFileClose.Text = ELMeterListManager.CloseMeterListMenuItem;
                tsmiFileSendTo.Text = ELMeterListManager.SendToMenuItem;
                tsmiFileConflicts.Text = ELMeterListManager.ShowConflictsMenuItem;
                tsmiTreeNewMeterList.Text = ELMeterListManager.NewMeterListMenuItem;
                tsmiTreeOpenMeterList.Text = ELMeterListManager.OpenMeterListMenuItem;
                tsmiTreeSave.Text = ELMeterListManager.SaveMeterListMenuItem;
                tsmiTreeSaveAs.Text = ELMeterListManager.SaveMeterListAsMenuItem;
                tsmiTreeOpen.Text = ELMeterListManager.OpenItemMenuItem;
                tsmiTreeRemove.Text = ELMeterListManager.RemoveItemMenuItem;
                tsmiTreeClose.Text = ELMeterListManager.CloseMeterListMenuItem;
                tsmiTreeSendTo.Text = ELMeterListManager.SendToMenuItem;
                tsmiTreeConflicts.Text = ELMeterListManager.ShowConflictsMenuItem;

                var lOffset = 0;

                // Cleared first, so the lists hold only the items built in this pass.
                FFileSendToMenuItems.Clear();
                FTreeSendToMenuItems.Clear();
                // For example, with three enum values, offsets 0, 1 and 2 give names
                // tsmiFileSendTo0 to 2 and tsmiTreeSendTo0 to 2. All six items share one Click
                // handler.
                foreach (ENOutputFormat lFormat in Enum.GetValues(typeof(ENOutputFormat)))
                {
                    var lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiFileSendTo" + lOffset, 
                        Text = String.Format(ELMeterListManager.SendToOutputMenuItem, EGMeterType.Manager.GetOutputFormatName(lFormat)), 
                        ShortcutKeys = EGMeterType.Manager.GetOutputFormatShortcutKeys(lFormat), 
                        Tag = lFormat
                    };
                    lMenuItem.Click += tsmiSendTo_Click;
                    tsmiFileSendTo.DropDownItems.Insert(lOffset, lMenuItem);
                    FFileSendToMenuItems.Add(lMenuItem);
                    lMenuItem = new ToolStripMenuItem
                    {
                        Name = "tsmiTreeSendTo" + lOffset,
                        Text = String.Format(ELMeterListManager.SendToOutputMenuItem, EGMeterType.Manager.GetOutputFormatName(lFormat)),
                        ShortcutKeys = EGMeterType.Manager.GetOutputFormatShortcutKeys(lFormat),
                        Tag = lFormat
                    };
                    lMenuItem.Click += tsmiSendTo_Click;
                    tsmiTreeSendTo.DropDownItems.Insert(lOffset, lMenuItem);
                    FTreeSendToMenuItems.Add(lMenuItem);
                    lOffset++;
                }
                // Runs after the new items exist, so their shortcut keys join FShortCutKeys as
                // well.
                tsmiFileSendTo.DropDownItems.KeepShortCuts(FShortCutKeys);
                tsmiTreeSendTo.DropDownItems.KeepShortCuts(FShortCutKeys);
                
                SetMainMenuState();
                SetTreeMenuState();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Reads the format back from the clicked item's Tag. A sender that is not a menu item, a
        /// Tag of another type, or no open list makes the click do nothing.
        /// </summary>
        private void tsmiSendTo_Click(object sender, EventArgs e)
        {
            if ((sender is ToolStripMenuItem) && ((sender as ToolStripMenuItem).Tag is ENOutputFormat) && (FMeterList != null))
            {
                FMeterList.SendTo(((sender as ToolStripMenuItem).Tag as ENOutputFormat?).Value);
            }
        }

        /// <summary>
        /// Sets the drop effect as the pointer moves. Without amend rights, nothing is accepted.
        /// Meters from the meter tree are accepted anywhere, if there is at least one and all are
        /// meters. Schemes and sequence items are accepted only over empty space, a sequence or a
        /// sequence item.
        /// </summary>
        private void trvMeterList_DragOver(object sender, DragEventArgs e)
        {
            try
            {
                if (!EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList))
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true))
                {
                    IEMeterTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECMeterTreeManager", true) as IEMeterTreeManager;
                    bool lEffect = (lTree.DraggedItems.Count > 0);
                    // One non-meter item in the dragged set rejects the whole drag, even when
                    // other items are meters.
                    if (lTree.DraggedItems.Any(pItem => pItem.ItemType != ENMeterTreeItemType.Meter))
                    {
                        lEffect = false;
                    }
                    e.Effect = lEffect ? DragDropEffects.Move : DragDropEffects.None;
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECSchemeTreeManager", true))
                {
                    // Drag coordinates are in screen space, so they are converted to client
                    // coordinates before the hit test.
                    TreeNode lDropNode = trvMeterList.GetNodeAt(trvMeterList.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                    IESchemeTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECSchemeTreeManager", true) as IESchemeTreeManager;
                    bool lEffect = (lTree.DraggedItems.Count > 0);
                    if (lTree.DraggedItems.Any(pItem => pItem.ItemType != ENSchemeTreeItemType.Scheme))
                    {
                        lEffect = false;
                    }
                    // A null drop node means no node lies under the pointer. DragDrop maps that
                    // case to the root's last child.
                    if ((lDropNode == null) || (lDropNode.Tag is IESchemeSequenceItem) || (lDropNode.Tag is IESchemeSequence))
                    {
                        e.Effect = lEffect ? DragDropEffects.Move : DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.None;
                    }
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECSchemeSequenceItem", true))
                {
                    TreeNode lDropNode = trvMeterList.GetNodeAt(trvMeterList.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                    e.Effect = ((lDropNode == null) || (lDropNode.Tag is IESchemeSequenceItem) || (lDropNode.Tag is IESchemeSequence)) ? DragDropEffects.Move : DragDropEffects.None;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Sets the first effect when a drag enters the tree. Scheme and sequence-item data also
        /// need an open list with at least one sequence. The pointer position is not tested here;
        /// DragOver does that.
        /// </summary>
        private void trvMeterList_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (!EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList))
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true))
                {
                    IEMeterTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECMeterTreeManager", true) as IEMeterTreeManager;
                    bool lEffect = (lTree.DraggedItems.Count > 0);
                    if (lTree.DraggedItems.Any(pItem => pItem.ItemType != ENMeterTreeItemType.Meter))
                    {
                        lEffect = false;
                    }
                    e.Effect = lEffect ? DragDropEffects.Move : DragDropEffects.None;
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECSchemeTreeManager", true))
                {
                    IESchemeTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECSchemeTreeManager", true) as IESchemeTreeManager;
                    bool lEffect = (lTree.DraggedItems.Count > 0);
                    if (lTree.DraggedItems.Any(pItem => pItem.ItemType != ENSchemeTreeItemType.Scheme))
                    {
                        lEffect = false;
                    }
                    if((FMeterList == null) || (FMeterList.SchemeSequences.Count == 0) || !lEffect)
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECSchemeSequenceItem", true))
                {
                    if((FMeterList == null) || (FMeterList.SchemeSequences.Count == 0))
                    {
                        e.Effect = DragDropEffects.None;
                    }
                    else
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Without amend rights, the drop is ignored. Meters dropped while no list is open first go
        /// through NewMeterList. If that is cancelled, or returns nothing, no meter is dropped.
        /// </summary>
        private void trvMeterList_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (!EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList))
                {
                    return;
                }
                if (e.Data.GetDataPresent("TELLERA.PMU.ECMeterTreeManager", true))
                {
                    IEMeterTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECMeterTreeManager", true) as IEMeterTreeManager;
                    if (FMeterList == null)
                    {
                        NewMeterList();
                    }
                    if (FMeterList != null)
                    {
                        foreach (var lItem in lTree.DraggedItems)
                        {
                            // Each dragged meter is passed to DropMeter one at a time, in the drag
                            // set's order.
                            FMeterList.DropMeter(lItem);
                        }
                    }
                }
                else if (e.Data.GetDataPresent("TELLERA.PMU.ECSchemeTreeManager", true) || e.Data.GetDataPresent("TELLERA.PMU.ECSchemeSequenceItem", true))
                {
                    // Finds the target sequence from the drop point. An item node gives its parent
                    // sequence and becomes the insert reference. A sequence node is used directly.
                    // Blank space or any other node falls back to the root's last child.
                    TreeNode lSequenceNode;
                    TreeNode lItemNode = null;
                    TreeNode lDropNode = trvMeterList.GetNodeAt(trvMeterList.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                    if(lDropNode == null)
                    {
                        lSequenceNode = trvMeterList.Nodes[0].LastNode;
                    }
                    else if(lDropNode.Tag is IESchemeSequenceItem)
                    {
                        lSequenceNode = lDropNode.Parent;
                        lItemNode = lDropNode;
                    }
                    else if(lDropNode.Tag is IESchemeSequence)
                    {
                        lSequenceNode = lDropNode;
                    }
                    else
                    {
                        lSequenceNode = trvMeterList.Nodes[0].LastNode;
                    }
                    // LastNode is null when the root has no children, and then nothing is dropped.
                    if (lSequenceNode != null)
                    {
                        IESchemeSequence lSchemeSequence = lSequenceNode.Tag as IESchemeSequence;
                        IESchemeSequenceItem lItem = null;
                        if(lItemNode != null)
                        {
                            lItem = lItemNode.Tag as IESchemeSequenceItem;
                        }
                        // Scheme-tree data drops each dragged scheme in turn. Otherwise the drag
                        // began in this tree: FDragItem and its node are moved, then both fields
                        // are cleared.
                        if(e.Data.GetDataPresent("TELLERA.PMU.ECSchemeTreeManager", true))
                        {
                            IESchemeTreeManager lTree = e.Data.GetData("TELLERA.PMU.ECSchemeTreeManager", true) as IESchemeTreeManager;
                            foreach (var lDraggedItem in lTree.DraggedItems)
                            {
                                lSchemeSequence.DropScheme(lDraggedItem, lSequenceNode, lItem);
                            }
                        }
                        else
                        {
                            lSchemeSequence.DropScheme(FDragItem, lSequenceNode, FDragNode, lItem);
                            FDragNode = null;
                            FDragItem = null;
                        }
                    }
                }
            }
            catch (EXValidationException lEx)
            {
                // Validation failures from the drops show as plain error messages. All other
                // exceptions go to the general handler.
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
        
        /// <summary>
        /// Recorded by ItemDrag for a move inside this tree and read by DragDrop.
        /// </summary>
        private TreeNode FDragNode = null;
        private IESchemeSequenceItem FDragItem = null;

        private void trvMeterList_ItemDrag(object sender, ItemDragEventArgs e)
        {
            try
            {
                // Only sequence-item nodes start a drag, and only with amend rights. The item
                // object itself becomes the drag data.
                TreeNode lNode = (TreeNode)e.Item;
                if (lNode != null && lNode.Tag is IESchemeSequenceItem && EGPMUSecurity.CanAmend(ENSecurityItem.MaintainMeterList))
                {
                    IESchemeSequenceItem lSchemeItem = (IESchemeSequenceItem)lNode.Tag;
                    FDragNode = lNode;
                    FDragItem = lSchemeItem;
                    // DoDragDrop returns only when the drag ends, so a drop on this same tree runs
                    // while this call is still in progress.
                    trvMeterList.DoDragDrop(FDragItem, DragDropEffects.Move);
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation exceptions are not caught separately here; every failure goes to
                // HandleException.
                DoSaveMeterList();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                // EXValidationException is caught separately, so a validation failure shows as a
                // plain error message.
                DoSaveMeterListAs();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeNewMeterList_Click(object sender, EventArgs e)
        {
            try
            {
                NewMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileNew_Click(object sender, EventArgs e)
        {
            try
            {
                NewMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Cancels any collapse of Nodes[0], so the root stays expanded. This also stops a
        /// double-click from collapsing it.
        /// </summary>
        private void trvMeterList_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (e.Node == trvMeterList.Nodes[0])
                {
                    e.Cancel = true;
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void UIMeterListManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Using |= keeps a cancel already requested elsewhere. CheckMeterList adds one
                // when the save prompt is cancelled. Any exception, including a failed save, also
                // keeps the window open.
                e.Cancel |= CheckMeterList();
            }
            catch (EXValidationException lEx)
            {
                e.Cancel = true;
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                e.Cancel = true;
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileOpenMeterList_Click(object sender, EventArgs e)
        {
            try
            {
                // Opening another list goes through CheckMeterList, so a failing save surfaces
                // here as a validation error.
                OpenMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // Open is also reached through Enter in KeyPress and through a double-click. All
                // three routes end in OpenItem.
                OpenItem();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Remove acts on the selected node through RemoveItem, the same path the context
                // menu uses.
                RemoveItem();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeOpenMeterList_Click(object sender, EventArgs e)
        {
            try
            {
                OpenMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenItem();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeSave_Click(object sender, EventArgs e)
        {
            try
            {
                DoSaveMeterList();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                DoSaveMeterListAs();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void trvMeterList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter arrives as '\r' in KeyPress. It opens the node only while the File Open
                // item is enabled, which SetMainMenuState allows for a sequence or a sequence
                // item.
                if ((e.KeyChar == '\r') && tsmiFileOpen.Enabled)
                {
                    OpenItem();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the open list whatever node is selected. SetMainMenuState shows this
                // item only when the root is selected.
                DeleteMeterList();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation errors here come from the save that CheckMeterList may run before
                // closing.
                CloseMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeClose_Click(object sender, EventArgs e)
        {
            try
            {
                CloseMeterList();
            }
            catch (EXValidationException lEx)
            {
                EGFwk.ShowError(lEx.Message);
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiFileConflicts_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows conflicts for the whole open list, not just the selected node.
                ShowConflicts();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        private void tsmiTreeConflicts_Click(object sender, EventArgs e)
        {
            try
            {
                ShowConflicts();
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }

        /// <summary>
        /// Toggles the selected node's expansion, then also opens it when it is a sequence or an
        /// item. On the root, the collapse is cancelled by BeforeCollapse.
        /// </summary>
        private void trvMeterList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (trvMeterList.SelectedNode == null)
                {
                    return;
                }
                if (trvMeterList.SelectedNode.IsExpanded)
                {
                    trvMeterList.SelectedNode.Collapse();
                }
                else
                {
                    trvMeterList.SelectedNode.Expand();
                }
                if (tsmiFileOpen.Enabled)
                {
                    OpenItem();
                }
            }
            catch (Exception lEx)
            {
                EGFwk.HandleException(lEx);
            }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// InitialiseForm needs the controls created by InitializeComponent, so the two calls must
        /// stay in this order. Load later fills in the texts and the send-to items.
        /// </summary>
        public UIMeterListManager()
        {
            InitializeComponent();
            InitialiseForm(); 
        }

        #endregion

    }

}
