/*
 * Keeps a Windows Forms tree of meter folders, import folders and the trash can in step with the
 * underlying meter item hierarchy, and handles cut-and-paste, drag-and-drop, rename, delete and
 * move-to-trash. Initialise builds the nodes from the manager's root item through AddTreeItem,
 * which fills FLookup and records the top-level roots used later by IsInTrashCan, RootNodes and
 * the trash image refresh. Cut and Drag collect items into two pending lists. The CanPaste/CanDrop
 * checks read those lists, and PasteInto and DropInto consume and clear them. Each move sets the
 * item's new parent, saves it and only then updates the Children lists and the tree nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  internal class ECMeterTreeManager : ECBase, IEMeterTreeManager
  {
    /// <summary>
    /// Maps each item to its node. Meter items never get an entry because AddTreeItem skips them,
    /// so node updates only ever touch folders and the trash can.
    /// </summary>
    private readonly Dictionary<IEMeterTreeItem, TreeNode> FLookup = new Dictionary<IEMeterTreeItem, TreeNode>();
    private TreeNode FTrashRoot;
    private TreeNode FMeterRoot;
    private TreeNode FImportRoot;
    /// <summary>
    /// Items waiting to be pasted; Cut keeps them unique, and PasteInto or ClearCutItems empties
    /// the list.
    /// </summary>
    private readonly List<IEMeterTreeItem> FCutItems = new List<IEMeterTreeItem>();
    private readonly List<IEMeterTreeItem> FDraggedItems = new List<IEMeterTreeItem>();

    /// <summary>
    /// Builds nodes recursively and returns the node for pItem. It returns null for the root, for
    /// meters and for unsupported items, and an unsupported item's whole subtree is left out.
    /// FLookup.Add throws on an item already present, which is why Initialise clears the map first.
    /// </summary>
    private TreeNode AddTreeItem(IEMeterTreeItem pItem, TreeNode pParent)
    {
      TreeNode result = null;

      switch (pItem.ItemType)
      {
        case ENMeterTreeItemType.Root:
          // Don't need to add the root item.
          foreach (IEMeterTreeItem item in pItem.Children)
          {
            // Passing a null parent makes each child of the root a top-level node, which is what
            // lets the root checks below pick them out.
            AddTreeItem(item, null);
          }
          break;
        case ENMeterTreeItemType.Meter:
          break;
        default:
          if (pItem.IsSupported)
          {
            result = new TreeNode(pItem.Name);
            result.Tag = pItem;
            FLookup.Add(pItem, result);

            // Record the tree roots
            if (pItem.ItemType == ENMeterTreeItemType.TrashCan)
            {
              // Any trash-can item becomes FTrashRoot regardless of depth, whereas import and
              // meter folders count as roots only at the top level.
              FTrashRoot = result;
            }
            else if (pItem.ItemType == ENMeterTreeItemType.ImportFolder && pParent == null)
            {
              FImportRoot = result;
            }
            else if (pItem.ItemType == ENMeterTreeItemType.MeterFolder && pParent == null)
            {
              FMeterRoot = result;
            }

            if (pParent != null)
            {
              pParent.Nodes.Add(result);
            }
            foreach (IEMeterTreeItem item in pItem.Children)
            {
              AddTreeItem(item, result);
            }

            // Set after the children are added, so a trash can's image reflects whether it has
            // children.
            SetNodeImage(result);
          }
          break;
      }
      return result;
    }

    /// <summary>
    /// Only folder, import-folder and trash-can items get images here. A node whose Tag is not an
    /// item, or whose item has another type, keeps its current image.
    /// </summary>
    private void SetNodeImage(TreeNode pNode)
    {
      bool lHasChildren;

      if (pNode.Tag is IEMeterTreeItem)
      {
        IEMeterTreeItem lItem = pNode.Tag as IEMeterTreeItem;

        switch (lItem.ItemType)
        {
          case ENMeterTreeItemType.MeterFolder:
            // Folders in FCutItems get the 7/8 image pair instead of 0/1.
            if (FCutItems.Contains(lItem))
            {
              pNode.ImageIndex = 7;
              pNode.SelectedImageIndex = 8;
            }
            else
            {
              pNode.ImageIndex = 0;
              pNode.SelectedImageIndex = 1;
            }
            break;
          case ENMeterTreeItemType.ImportFolder:
            pNode.ImageIndex = 2;
            pNode.SelectedImageIndex = 3;
            break;
          case ENMeterTreeItemType.TrashCan:
            // The trash can uses the same index when selected and unselected, 5 when it holds
            // children and 4 when empty.
            lHasChildren = lItem.HasChildren;
            if (lHasChildren)
            {
              pNode.ImageIndex = 5;
              pNode.SelectedImageIndex = 5;
            }
            else
            {
              pNode.ImageIndex = 4;
              pNode.SelectedImageIndex = 4;
            }
            break;
        }
      }
    }

    //---------------------------------------------------------------------------
    protected override void AddDebugData(System.Xml.XmlNode pNode)
    {
      AddDebugData(pNode, "Lookup", FLookup);
      AddDebugData(pNode, "Trash Root", FTrashRoot);
      AddDebugData(pNode, "Meter Root", FMeterRoot);
      AddDebugData(pNode, "Import Root", FImportRoot);
      AddDebugData(pNode, "Cut Items", FCutItems);
      AddDebugData(pNode, "Dragged Items", FDraggedItems);
    }

    /// <summary>
    /// Decides whether the dragged items may be dropped on pNode. It fails if nothing is dragged,
    /// if the target lies in the trash and the user lacks the move-to-trash right, or if the target
    /// is a dragged item or one of its descendants. The type rules at the end then apply.
    /// CanPasteIntoNode applies the same checks to FCutItems.
    /// </summary>
    public bool CanDropIntoNode(TreeNode pNode)
    {
      bool result = ((FDraggedItems.Count > 0) && (pNode != null));

      if (result && IsInTrashCan(pNode) && !EGPMUSecurity.CanExecute(ENSecurityItem.MoveMeterToTrashCan))
      {
        result = false;
      }

      if (result)
      {
        foreach (IEMeterTreeItem lChild in FDraggedItems)
        {
          // Only items with nodes are checked, which means folders; meters have no node and cannot
          // contain the target.
          if (FLookup.ContainsKey(lChild))
          {
            TreeNode lTestNode = pNode;

            // Walks from the target up to the top. For example, dragging folder A onto its child B
            // visits B, then A, finds A's node and refuses the drop.
            while (lTestNode != null)
            {
              if (lTestNode == FLookup[lChild])
              {
                result = false;
                break;
              }
              lTestNode = lTestNode.Parent;
            }
          }
          if (!result)
          {
            break;
          }
        }
      }

      if (result)
      {
        // Trash-can and meter-folder targets accept only meters and meter folders, and import
        // folders accept nothing. Any other target type keeps the result from the earlier checks.
        switch ((pNode.Tag as IEMeterTreeItem).ItemType)
        {
          case ENMeterTreeItemType.TrashCan:
            result = !FDraggedItems.Any(pItem => ((pItem.ItemType != ENMeterTreeItemType.Meter) &&
              (pItem.ItemType != ENMeterTreeItemType.MeterFolder)));
            break;
          case ENMeterTreeItemType.MeterFolder:
            result = !FDraggedItems.Any(pItem => ((pItem.ItemType != ENMeterTreeItemType.Meter) &&
              (pItem.ItemType != ENMeterTreeItemType.MeterFolder)));
            break;
          case ENMeterTreeItemType.ImportFolder:
            result = false;
            break;
        }

      }

      return result;
    }

    public bool CanPasteIntoNode(TreeNode pNode)
    {
      bool result = ((FCutItems.Count > 0) && (pNode != null));

      if (result && IsInTrashCan(pNode) && !EGPMUSecurity.CanExecute(ENSecurityItem.MoveMeterToTrashCan))
      {
        result = false;
      }

      if (result)
      {
        foreach (IEMeterTreeItem lChild in FCutItems)
        {
          if (FLookup.ContainsKey(lChild))
          {
            TreeNode lTestNode = pNode;

            while (lTestNode != null)
            {
              if (lTestNode == FLookup[lChild])
              {
                result = false;
                break;
              }
              lTestNode = lTestNode.Parent;
            }
          }
          if (!result)
          {
            break;
          }
        }
      }

      if (result)
      {
        switch ((pNode.Tag as IEMeterTreeItem).ItemType)
        {
          case ENMeterTreeItemType.TrashCan:
            result = !FCutItems.Any(pItem => ((pItem.ItemType != ENMeterTreeItemType.Meter) &&
              (pItem.ItemType != ENMeterTreeItemType.MeterFolder)));
            break;
          case ENMeterTreeItemType.MeterFolder:
            result = !FCutItems.Any(pItem => ((pItem.ItemType != ENMeterTreeItemType.Meter) &&
              (pItem.ItemType != ENMeterTreeItemType.MeterFolder)));
            break;
          case ENMeterTreeItemType.ImportFolder:
            result = false;
            break;
        }

      }

      return result;
    }

    public void ClearCutItems()
    {
      FCutItems.Clear();
    }

    public void ClearDraggedItems()
    {
      FDraggedItems.Clear();
    }

    public void Cut(IEMeterTreeItem pItem)
    {
      if (!FCutItems.Contains(pItem))
      {
        FCutItems.Add(pItem);
      }
    }

    /// <summary>
    /// The item's own Delete runs first, and the Children list, pending lists, node and map entry
    /// are updated only when it returns true.
    /// </summary>
    public bool Delete(IEMeterTreeItem pTreeItem)
    {
      bool result = pTreeItem.Delete();

      if (result)
      {
        pTreeItem.Parent.Children.Remove(pTreeItem);

        // The check runs after the removal, so deleting the last trash child switches the trash
        // image to its empty form.
        if (pTreeItem.Parent.IsTrashCan && !pTreeItem.Parent.HasChildren)
        {
          SetNodeImage(FTrashRoot);
        }

        if (FCutItems.Contains(pTreeItem))
        {
          FCutItems.Remove(pTreeItem);
        }
        if (FDraggedItems.Contains(pTreeItem))
        {
          FDraggedItems.Remove(pTreeItem);
        }
        if (FLookup.ContainsKey(pTreeItem))
        {
          FLookup[pTreeItem].Remove();
          FLookup.Remove(pTreeItem);
        }
      }

      return result;
    }

    public bool DoRename(IEMeterTreeItem pTreeItem, string pNewName)
    {
      bool result = pTreeItem.DoRename(pNewName);

      // DoRename returns true when it refuses the name. After a rename the item's tree node, e.g.
      // of a folder renamed in the list, shows the new name.
      if (!result && FLookup.ContainsKey(pTreeItem))
      {
        FLookup[pTreeItem].Text = pTreeItem.Name;
      }

      return result;
    }

    public void Drag(IEMeterTreeItem pItem)
    {
      if (!FDraggedItems.Contains(pItem))
      {
        FDraggedItems.Add(pItem);
      }
    }

    /// <summary>
    /// Moves each dragged item under pTarget and returns true if at least one item moved. A folder
    /// whose name already exists in a non-trash target is reported and skipped while the rest
    /// continue. If Save or RefreshByKey throws, that item's parent is restored and the exception
    /// propagates. Items moved before it stay moved, and FDraggedItems is not cleared.
    /// </summary>
    public bool DropInto(IEMeterTreeItem pTarget)
    {
      bool result = false;

      foreach (IEMeterTreeItem lItem in FDraggedItems)
      {
        if (lItem.IsImportFolder || (lItem.ItemType == ENMeterTreeItemType.MeterFolder))
        {
          if (!pTarget.IsTrashCan && pTarget.FolderNameExists(lItem.Name, lItem))
          {
            EGFwk.ShowError(string.Format(ELMeterManager.DuplicateFolderNameError, lItem.Name));
            continue;
          }
        }

        IEMeterTreeItem lParent = lItem.Parent;
        try
        {
          // The parent is assigned before Save so the saved item carries the new parent.
          lItem.Parent = pTarget;
          lItem.Save(false);
          lItem.RefreshByKey();
        }
        catch (Exception)
        {
          lItem.Parent = lParent;
          throw;
        }

        // The Children lists change only after the save succeeded, so a failed save leaves the
        // hierarchy untouched.
        lParent.Children.Remove(lItem);
        lItem.Parent.Children.Add(lItem);

        // The node moves only when both the item and its new parent have nodes, so meters and
        // targets without nodes leave the tree as it is.
        if (FLookup.ContainsKey(lItem) && FLookup.ContainsKey(lItem.Parent))
        {
          TreeNode lNode = FLookup[lItem];
          lNode.Remove();
          FLookup[lItem.Parent].Nodes.Add(lNode);
        }

        // Either end being the trash can may change whether it has children, so its image is
        // refreshed.
        if (lParent.IsTrashCan || lItem.Parent.IsTrashCan)
        {
          SetNodeImage(FTrashRoot);
        }

        result = true;
      }

      FDraggedItems.Clear();

      return result;
    }

    /// <summary>
    /// Iterates backwards because each successful Delete removes the child from this same Children
    /// list. Children whose Delete fails stay in place.
    /// </summary>
    public void EmptyTrashCan()
    {
      IEMeterTreeItem lTrashFolder = EGMeter.Manager.TrashFolder;

      for (int i = lTrashFolder.Children.Count - 1; i >= 0; i--)
      {
        Delete(lTrashFolder.Children[i]);
      }
    }

    /// <summary>
    /// Builds a list row for the item. Only meters with a MeterID of 0 or more get a second column
    /// with their meter type's name, or the unsupported text when the type is not found.
    /// </summary>
    public ListViewItem GetListViewItem(IEMeterTreeItem pItem)
    {
      ListViewItem result = new ListViewItem(pItem.Name);
      result.Tag = pItem;

      SetListViewItemImage(result);

      if ((pItem.MeterID >= 0) && (pItem.ItemType == ENMeterTreeItemType.Meter))
      {
        IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(pItem.MeterType);

        result.SubItems.Add(lMeterType == null ? ELMeterManager.MeterNameUnsupported : lMeterType.Definition.Name);
      }
      return result;
    }

    /// <summary>
    /// Returns null when the parent creates no folder, when the parent has no node, or when
    /// AddTreeItem skips the new folder as unsupported. Otherwise the new node is already attached
    /// under the parent's node.
    /// </summary>
    public TreeNode GetNewFolder(IEMeterTreeItem pParent)
    {
      TreeNode result = null;

      IEMeterTreeItem lNewFolder = pParent.GetNewFolder();

      if (lNewFolder != null)
      {
        if (FLookup.ContainsKey(pParent))
        {
          result = AddTreeItem(lNewFolder, FLookup[pParent]);
        }
      }

      return result;
    }

    /// <summary>
    /// Clears the roots and the map before rebuilding, because AddTreeItem adds to FLookup without
    /// checking. The cut and dragged lists are kept.
    /// </summary>
    public void Initialise()
    {
      FMeterRoot = null;
      FImportRoot = null;
      FTrashRoot = null;
      FLookup.Clear();

      AddTreeItem(EGMeter.Manager.RootTreeItem, null);
    }

    /// <summary>
    /// Climbs parent nodes recursively until it reaches FTrashRoot (true) or a node with no parent
    /// (false).
    /// </summary>
    public bool IsInTrashCan(TreeNode pNode)
    {
      bool result = false;

      if (pNode == FTrashRoot)
      {
        result = true;
      }
      else if ((pNode != null) && (pNode.Parent != null))
      {
        result = IsInTrashCan(pNode.Parent);
      }
      return result;
    }

    /// <summary>
    /// Like a drop on the trash but for a single item. The node is moved inside the try, while the
    /// Children lists and the trash image change only after the save succeeds.
    /// </summary>
    public void MoveToTrash(IEMeterTreeItem pItem)
    {
      IEMeterTreeItem lParent = pItem.Parent;
      pItem.Parent = EGMeter.Manager.TrashFolder;

      try
      {
        pItem.Save(false);
        pItem.RefreshByKey();

        if (FLookup.ContainsKey(pItem))
        {
          TreeNode lNode = FLookup[pItem];

          lNode.Remove();

          FTrashRoot.Nodes.Add(lNode);
        }
      }
      catch (Exception)
      {
        pItem.Parent = lParent;
        throw;
      }

      // Move the item in the tree.
      lParent.Children.Remove(pItem);
      pItem.Parent.Children.Add(pItem);
      SetNodeImage(FTrashRoot);
    }

    /// <summary>
    /// Same steps as DropInto, applied to FCutItems, with no result returned. FCutItems is cleared
    /// only when no exception escapes.
    /// </summary>
    public void PasteInto(IEMeterTreeItem pTarget)
    {
      foreach (IEMeterTreeItem lItem in FCutItems)
      {
        if (lItem.IsImportFolder || (lItem.ItemType == ENMeterTreeItemType.MeterFolder))
        {
          if (!pTarget.IsTrashCan && pTarget.FolderNameExists(lItem.Name, lItem))
          {
            EGFwk.ShowError(string.Format(ELMeterManager.DuplicateFolderNameError, lItem.Name));
            continue;
          }
        }

        IEMeterTreeItem lParent = lItem.Parent;
        try
        {
          lItem.Parent = pTarget;
          lItem.Save(false);
          lItem.RefreshByKey();
        }
        catch (Exception)
        {
          lItem.Parent = lParent;
          throw;
        }

        lParent.Children.Remove(lItem);
        lItem.Parent.Children.Add(lItem);

        if (FLookup.ContainsKey(lItem) && FLookup.ContainsKey(lItem.Parent))
        {
          TreeNode lNode = FLookup[lItem];
          lNode.Remove();
          FLookup[lItem.Parent].Nodes.Add(lNode);
        }

        if (lParent.IsTrashCan || lItem.Parent.IsTrashCan)
        {
          SetNodeImage(FTrashRoot);
        }
      }

      FCutItems.Clear();
    }

    /// <summary>
    /// Casts Tag directly, so the list item must have been built by GetListViewItem or carry an
    /// item Tag. Meters, which have no tree nodes, get their images only here, 9 when cut and 6
    /// otherwise.
    /// </summary>
    public void SetListViewItemImage(ListViewItem pItem)
    {
      IEMeterTreeItem lMeterItem = (IEMeterTreeItem)pItem.Tag;

      switch (lMeterItem.ItemType)
      {
        case ENMeterTreeItemType.ImportFolder:
          pItem.ImageIndex = 2;
          break;
        case ENMeterTreeItemType.Meter:
          pItem.ImageIndex = FCutItems.Contains(lMeterItem) ? 9 : 6;
          break;
        case ENMeterTreeItemType.MeterFolder:
          pItem.ImageIndex = FCutItems.Contains(lMeterItem) ? 7 : 0;
          break;
        case ENMeterTreeItemType.TrashCan:
          pItem.ImageIndex = lMeterItem.HasChildren ? 5 : 4;
          break;
      }
    }

    /// <summary>
    /// Returns the live list rather than a copy, so a caller's changes affect later drop checks.
    /// </summary>
    public List<IEMeterTreeItem> DraggedItems
    {
      get
      {
        return FDraggedItems;
      }
    }

    /// <summary>
    /// Builds a new list on each call in the order meter, import, trash, leaving out any root
    /// Initialise did not find.
    /// </summary>
    public List<TreeNode> RootNodes
    {
      get
      {
        List<TreeNode> result = new List<TreeNode>();

        if (FMeterRoot != null)
        {
          result.Add(FMeterRoot);
        }
        if (FImportRoot != null)
        {
          result.Add(FImportRoot);
        }
        if (FTrashRoot != null)
        {
          result.Add(FTrashRoot);
        }

        return result;
      }
    }
  }
}
