/*
 * Builds WinForms tree nodes for the folder items under EGScheme.Manager.RootTreeItem. FLookup
 * maps each folder item to its node, so later moves, renames and deletes update that same node.
 * Initialise clears the lookup, the root-node list and the trash-can node, then rebuilds them. Cut
 * and Drag collect items, and CanPasteIntoNode and CanDropIntoNode test a target node. PasteInto
 * and DropInto save each move first, then update the child lists and the nodes, and finally clear
 * the collection. When a move or delete touches the trash can, its icon is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <summary>
  /// Keeps the folder tree of the scheme manager window in step with the IESchemeTreeItem model,
  /// and tracks which items are cut or being dragged. Schemes and readings are shown in the list
  /// view, never in the tree.
  /// </summary>
  internal class ECSchemeTreeManager : ECBase, IESchemeTreeManager
  {
    #region Image indices of ButtonBitmaps in the manager's image list

    internal const int IMAGE_SCHEME_FOLDER = 0;
    internal const int IMAGE_SCHEME_FOLDER_OPEN = 1;
    internal const int IMAGE_READING_FOLDER = 2;
    internal const int IMAGE_READING_FOLDER_OPEN = 3;
    internal const int IMAGE_IMPORT_FOLDER = 4;
    internal const int IMAGE_IMPORT_FOLDER_OPEN = 5;
    internal const int IMAGE_TRASH_CAN = 6;
    internal const int IMAGE_TRASH_CAN_FULL = 7;
    internal const int IMAGE_CONFIG_SCHEME = 8;
    internal const int IMAGE_READ_SCHEME = 9;
    internal const int IMAGE_SCHEME = 10;
    internal const int IMAGE_READING = 11;

    #endregion

    /// <summary>
    /// Only items built by AddTreeItem have entries here. Items without one are moved or deleted in
    /// the model only.
    /// </summary>
    private readonly Dictionary<IESchemeTreeItem, TreeNode> FLookup = new Dictionary<IESchemeTreeItem, TreeNode>();
    /// <summary>
    /// Holds the nodes for the root item's folder children. The root item itself gets no node.
    /// </summary>
    private readonly List<TreeNode> FRootNodes = new List<TreeNode>();
    /// <summary>
    /// Set when AddTreeItem reaches the trash-can item. IsInTrashCan walks up the tree to find it.
    /// </summary>
    private TreeNode FTrashRoot;
    /// <summary>
    /// Cut and Drag add each item at most once. MoveInto empties the list after a paste or drop.
    /// </summary>
    private readonly List<IESchemeTreeItem> FCutItems = new List<IESchemeTreeItem>();
    private readonly List<IESchemeTreeItem> FDraggedItems = new List<IESchemeTreeItem>();

    private bool IsFolder(IESchemeTreeItem pItem)
    {
      return pItem.ItemType != ENSchemeTreeItemType.Scheme && pItem.ItemType != ENSchemeTreeItemType.Reading;
    }

    /// <summary>
    /// Builds the node for pItem and its subtree; the root, schemes and readings get no node.
    /// </summary>
    private TreeNode AddTreeItem(IESchemeTreeItem pItem, TreeNode pParent)
    {
      TreeNode result = null;

      if (pItem.ItemType == ENSchemeTreeItemType.Root)
      {
        // Children of the root are built with no parent node and collected as top-level nodes.
        foreach (IESchemeTreeItem item in pItem.Children)
        {
          TreeNode lNode = AddTreeItem(item, null);
          if (lNode != null)
            FRootNodes.Add(lNode);
        }
      }
      else if (IsFolder(pItem))
      {
        result = new TreeNode(pItem.Name);
        result.Tag = pItem;
        // Dictionary.Add throws if the item already has a node, so Initialise clears the lookup
        // before rebuilding.
        FLookup.Add(pItem, result);

        if (pItem.IsTrashCan)
          FTrashRoot = result;

        if (pParent != null)
          pParent.Nodes.Add(result);

        foreach (IESchemeTreeItem item in pItem.Children)
          AddTreeItem(item, result);

        SetNodeImage(result);
      }
      return result;
    }

    private void SetNodeImage(TreeNode pNode)
    {
      IESchemeTreeItem lItem = pNode.Tag as IESchemeTreeItem;

      switch (lItem.ItemType)
      {
        case ENSchemeTreeItemType.SchemeFolder:
          pNode.ImageIndex = IMAGE_SCHEME_FOLDER;
          pNode.SelectedImageIndex = IMAGE_SCHEME_FOLDER_OPEN;
          break;
        case ENSchemeTreeItemType.ReadingFolder:
          pNode.ImageIndex = IMAGE_READING_FOLDER;
          pNode.SelectedImageIndex = IMAGE_READING_FOLDER_OPEN;
          break;
        case ENSchemeTreeItemType.ImportFolder:
          pNode.ImageIndex = IMAGE_IMPORT_FOLDER;
          pNode.SelectedImageIndex = IMAGE_IMPORT_FOLDER_OPEN;
          break;
        case ENSchemeTreeItemType.TrashCan:
          // HasChildren counts schemes and readings as well as folders, so any content shows the
          // full icon.
          pNode.ImageIndex = lItem.HasChildren ? IMAGE_TRASH_CAN_FULL : IMAGE_TRASH_CAN;
          pNode.SelectedImageIndex = pNode.ImageIndex;
          break;
      }
    }

    /// <summary>
    /// Schemes go into scheme and import folders, readings into reading folders, and anything into
    /// the trash can; a folder never goes into itself.
    /// </summary>
    private bool CanMoveInto(List<IESchemeTreeItem> pItems, TreeNode pNode)
    {
      // An empty selection or a missing target node is rejected.
      bool result = (pItems.Count > 0) && (pNode != null);

      if (result && IsInTrashCan(pNode))
      {
        // An item that is a reading, or that holds a reading anywhere below it, needs the reading
        // permission. Example: a scheme folder with a reading two levels down needs
        // MoveReadingToTrashCan.
        result = pItems.All(pItem => EGPMUSecurity.CanExecute(pItem.HasReadings || pItem.ItemType == ENSchemeTreeItemType.Reading
          ? ENSecurityItem.MoveReadingToTrashCan : ENSecurityItem.MoveSchemeToTrashCan));
      }

      if (result)
      {
        foreach (IESchemeTreeItem lChild in pItems)
        {
          if (FLookup.ContainsKey(lChild))
          {
            // Walks up from the target node, so a folder cannot go into itself or any folder below
            // it. Example: dropping A onto A/B finds A's node among B's ancestors. Only items that
            // have nodes (folders) are tested.
            for (TreeNode lTestNode = pNode; lTestNode != null; lTestNode = lTestNode.Parent)
            {
              if (lTestNode == FLookup[lChild])
                result = false;
            }
          }
        }
      }

      if (result)
      {
        // The trash can and any other target type fall through with the result unchanged. A scheme
        // folder inside the trash still applies the scheme rule.
        switch ((pNode.Tag as IESchemeTreeItem).ItemType)
        {
          case ENSchemeTreeItemType.SchemeFolder:
          case ENSchemeTreeItemType.ImportFolder:
            result = pItems.All(pItem => pItem.ItemType == ENSchemeTreeItemType.Scheme || pItem.ItemType == ENSchemeTreeItemType.SchemeFolder);
            break;
          case ENSchemeTreeItemType.ReadingFolder:
            result = pItems.All(pItem => pItem.ItemType == ENSchemeTreeItemType.Reading || pItem.ItemType == ENSchemeTreeItemType.ReadingFolder);
            break;
        }
      }

      return result;
    }

    /// <summary>
    /// Moves each item under pTarget; a folder whose name is taken there is skipped.
    /// </summary>
    private bool MoveInto(List<IESchemeTreeItem> pItems, IESchemeTreeItem pTarget)
    {
      bool result = false;

      foreach (IESchemeTreeItem lItem in pItems)
      {
        // Name clashes are ignored when the target is the trash can. Otherwise the clashing folder
        // is skipped with a message.
        if (IsFolder(lItem) && !pTarget.IsTrashCan && pTarget.FolderNameExists(lItem.Name, lItem))
        {
          EGFwk.ShowError(string.Format(ELSchemeManager.DuplicateFolderNameError, lItem.Name));
          continue;
        }
        Move(lItem, pTarget);
        result = true;
      }
      // The list is emptied even when items were skipped, so a skipped item must be cut or dragged
      // again. The result is true if at least one item moved.
      pItems.Clear();
      return result;
    }

    private void Move(IESchemeTreeItem pItem, IESchemeTreeItem pTarget)
    {
      IESchemeTreeItem lParent = pItem.Parent;
      try
      {
        // The move is saved and the item re-read by its key before anything else changes. On
        // failure the old Parent is restored and the exception rethrown, so the lists and nodes
        // stay as they were.
        pItem.Parent = pTarget;
        pItem.Save(false);
        pItem.RefreshByKey();
      }
      catch (Exception)
      {
        pItem.Parent = lParent;
        throw;
      }

      // Children.Add re-sorts the target's children.
      lParent.Children.Remove(pItem);
      pTarget.Children.Add(pItem);

      // The node moves only when both the item and the target have nodes. A scheme or reading has
      // none.
      if (FLookup.ContainsKey(pItem) && FLookup.ContainsKey(pTarget))
      {
        TreeNode lNode = FLookup[pItem];
        lNode.Remove();
        FLookup[pTarget].Nodes.Add(lNode);
      }

      if (lParent.IsTrashCan || pTarget.IsTrashCan)
        SetNodeImage(FTrashRoot);
    }

    protected override void AddDebugData(System.Xml.XmlNode pNode)
    {
      AddDebugData(pNode, "Lookup", FLookup);
      AddDebugData(pNode, "Trash Root", FTrashRoot);
      AddDebugData(pNode, "Cut Items", FCutItems);
      AddDebugData(pNode, "Dragged Items", FDraggedItems);
    }

    public bool CanDropIntoNode(TreeNode pNode)
    {
      return CanMoveInto(FDraggedItems, pNode);
    }

    public bool CanPasteIntoNode(TreeNode pNode)
    {
      return CanMoveInto(FCutItems, pNode);
    }

    public void ClearCutItems()
    {
      FCutItems.Clear();
    }

    public void ClearDraggedItems()
    {
      FDraggedItems.Clear();
    }

    public void Cut(IESchemeTreeItem pItem)
    {
      if (!FCutItems.Contains(pItem))
        FCutItems.Add(pItem);
    }

    /// <summary>
    /// Deletes through the model first; the tree is only changed when that succeeds.
    /// </summary>
    public bool Delete(IESchemeTreeItem pTreeItem)
    {
      bool result = pTreeItem.Delete();

      if (result)
      {
        // Drops the item from the cut and dragged lists too, so a later paste or drop cannot move
        // a deleted item.
        IESchemeTreeItem lParent = pTreeItem.Parent;
        lParent.Children.Remove(pTreeItem);

        if (lParent.IsTrashCan)
          SetNodeImage(FTrashRoot);

        FCutItems.Remove(pTreeItem);
        FDraggedItems.Remove(pTreeItem);
        if (FLookup.ContainsKey(pTreeItem))
        {
          FLookup[pTreeItem].Remove();
          FLookup.Remove(pTreeItem);
        }
      }

      return result;
    }

    public bool DoRename(IESchemeTreeItem pTreeItem, string pNewName)
    {
      // Runs whether or not the rename succeeded, so after a failure the node text goes back to
      // the model's name.
      bool result = pTreeItem.DoRename(pNewName);

      if (FLookup.ContainsKey(pTreeItem))
        FLookup[pTreeItem].Text = pTreeItem.Name;

      return result;
    }

    public void Drag(IESchemeTreeItem pItem)
    {
      if (!FDraggedItems.Contains(pItem))
        FDraggedItems.Add(pItem);
    }

    public bool DropInto(IESchemeTreeItem pTarget)
    {
      return MoveInto(FDraggedItems, pTarget);
    }

    public void EmptyTrashCan()
    {
      IESchemeTreeItem lTrashFolder = EGScheme.Manager.TrashFolder;

      // Goes backwards because each successful Delete removes the child from the list. Going
      // forwards from index 0 would shift the next child into the slot just checked and skip it. A
      // child whose delete fails stays in place.
      for (int i = lTrashFolder.Children.Count - 1; i >= 0; i--)
        Delete(lTrashFolder.Children[i]);
    }

    public ListViewItem GetListViewItem(IESchemeTreeItem pItem)
    {
      ListViewItem result = new ListViewItem(pItem.Name);
      result.Tag = pItem;
      SetListViewItemImage(result);

      if (!IsFolder(pItem))
      {
        result.SubItems.Add(EGScheme.Manager.GetSchemeTypeName(pItem.SchemeType));
        // Readings show their date. Schemes get an empty date column. Folders get only the name
        // column.
        result.SubItems.Add(pItem.ItemType == ENSchemeTreeItemType.Reading ? pItem.ReadingDate.ToString() : "");
      }
      return result;
    }

    public TreeNode GetNewFolder(IESchemeTreeItem pParent)
    {
      TreeNode result = null;
      IESchemeTreeItem lNewFolder = pParent.GetNewFolder();

      // Returns null when the parent has no node, even though the folder was still created and
      // saved.
      if (lNewFolder != null && FLookup.ContainsKey(pParent))
        result = AddTreeItem(lNewFolder, FLookup[pParent]);

      return result;
    }

    public void Initialise()
    {
      FLookup.Clear();
      FRootNodes.Clear();
      FTrashRoot = null;

      AddTreeItem(EGScheme.Manager.RootTreeItem, null);
    }

    public bool IsInTrashCan(TreeNode pNode)
    {
      // The trash node itself counts as inside. With no trash node built, every node returns
      // false.
      for (TreeNode lNode = pNode; lNode != null; lNode = lNode.Parent)
      {
        if (lNode == FTrashRoot)
          return true;
      }
      return false;
    }

    public void MoveToTrash(IESchemeTreeItem pItem)
    {
      // Skips CanMoveInto and the name check, which matches MoveInto's handling of the trash can.
      Move(pItem, EGScheme.Manager.TrashFolder);
    }

    public void PasteInto(IESchemeTreeItem pTarget)
    {
      MoveInto(FCutItems, pTarget);
    }

    public void SetListViewItemImage(ListViewItem pItem)
    {
      IESchemeTreeItem lItem = (IESchemeTreeItem)pItem.Tag;

      switch (lItem.ItemType)
      {
        case ENSchemeTreeItemType.Reading:
          pItem.ImageIndex = IMAGE_READING;
          break;
        case ENSchemeTreeItemType.Scheme:
          // Configuration and read schemes have their own icons. Every other scheme type shares
          // IMAGE_SCHEME.
          pItem.ImageIndex = (lItem.SchemeType == ENSchemeType.Configuration) ? IMAGE_CONFIG_SCHEME
                           : (lItem.SchemeType == ENSchemeType.Read) ? IMAGE_READ_SCHEME : IMAGE_SCHEME;
          break;
        case ENSchemeTreeItemType.ReadingFolder:
          pItem.ImageIndex = IMAGE_READING_FOLDER;
          break;
        case ENSchemeTreeItemType.ImportFolder:
          pItem.ImageIndex = IMAGE_IMPORT_FOLDER;
          break;
        case ENSchemeTreeItemType.TrashCan:
          pItem.ImageIndex = lItem.HasChildren ? IMAGE_TRASH_CAN_FULL : IMAGE_TRASH_CAN;
          break;
        // Covers SchemeFolder and every other type not listed above.
        default:
          pItem.ImageIndex = IMAGE_SCHEME_FOLDER;
          break;
      }
    }

    public List<IESchemeTreeItem> DraggedItems
    {
      // Returns the live list, so changes made by callers affect later drops.
      get { return FDraggedItems; }
    }

    public List<TreeNode> RootNodes
    {
      get { return FRootNodes; }
    }
  }
}
