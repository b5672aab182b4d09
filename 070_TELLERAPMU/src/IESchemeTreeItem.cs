/*
 * Declares the contracts for a tree of schemes and folders: items that are persisted and viewable,
 * their child lists, a read-only view of a scheme, and a manager that links items to Windows Forms
 * tree and list controls. An item reaches its children through Children, an IESchemeTreeItemList,
 * and its container through Parent, so each level of the tree is one item plus one list. The
 * manager takes items for cut, drag, rename, delete and trash operations and hands back TreeNode
 * and ListViewItem objects for display.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Because items implement IComparable&lt;IESchemeTreeItem&gt;,
    /// List&lt;IESchemeTreeItem&gt;.Sort() can order them without a separate comparer. Parent has a
    /// setter, while ParentID is read-only.
    /// </summary>
    public interface IESchemeTreeItem : IEPersisted, IEView, IComparable<IESchemeTreeItem>
    {
        IESchemeTreeItemList Children { get; }
        string Name { get; set; }

        bool HasChildren { get; }
        bool HasReadings { get; }
        bool HasSchemes { get; }
        ENSchemeTreeItemType ItemType { get; }
        int SchemeID { get; }
        DateTime ReadingDate { get; }
        bool HasFailedResult { get; }
        ENSchemeType SchemeType { get; }
        ENMeterFamily MeterFamilyType { get; }
        IESchemeTreeItem Parent { get; set; }
        int ParentID { get; }
        bool IsSupported { get;  }
        bool IsTrashCan { get; }
        bool IsImportFolder { get; }
        bool FolderNameExists(string pName, IESchemeTreeItem pItem);
        void GetNewConfigScheme(IEMeterFamily pFamily);
        IUSchemeEditor GetNewDataToRead(IEMeterFamily pFamily);
        IESchemeTreeItem GetNewFolder();
        IUSchemeEditor GetNewWriteScheme(IEMeterFamily pFamily);
        void GetNewClearBatteryElapsedFlagScheme(IEMeterFamily pFamily);
        void UpdateFromScheme(IESchemeBase pScheme);
        bool DoRename(string pNewName);
        bool Delete();
        void DoDelete();
        void DoPreDeleteChecks();
    }

    public interface IESchemeTreeItemList : IEPersistedList<IESchemeTreeItem>,
                                                            IEViewList<IESchemeTreeItem>
    {
        void Add(IESchemeTreeItem pItem);
        void GetForTreeItem(IESchemeTreeItem pParent);
        void ReSort();
    }

    public interface IESchemeView
    {
        bool HasFailedResult { get; }
        string Name { get; }
        DateTime ReadingDate { get; }
        int SchemeID { get; }
        ENSchemeType SchemeType { get; }

        /// <summary>
        /// Every class inherits a public ToString from object, so an implementer meets this member
        /// even without overriding it.
        /// </summary>
        string ToString();
    }

    /// <summary>
    /// CanDropIntoNode, CanPasteIntoNode and IsInTrashCan take a TreeNode, while DropInto and
    /// PasteInto take their target as an IESchemeTreeItem.
    /// </summary>
    public interface IESchemeTreeManager
    {
        bool CanDropIntoNode(TreeNode pNode);
        bool CanPasteIntoNode(TreeNode pNode);
        void ClearCutItems();
        void ClearDraggedItems();
        void Cut(IESchemeTreeItem pItem);
        bool Delete(IESchemeTreeItem pTreeItem);
        bool DoRename(IESchemeTreeItem pTreeItem, string pNewName);
        void Drag(IESchemeTreeItem pItem);
        bool DropInto(IESchemeTreeItem pTarget);
        void EmptyTrashCan();
        ListViewItem GetListViewItem(IESchemeTreeItem pItem);
        TreeNode GetNewFolder(IESchemeTreeItem pParent);
        List<TreeNode> RootNodes { get; }
        void Initialise();
        bool IsInTrashCan(TreeNode pNode);
        void MoveToTrash(IESchemeTreeItem pItem);
        void PasteInto(IESchemeTreeItem pTarget);
        void SetListViewItemImage(ListViewItem pItem);
        List<IESchemeTreeItem> DraggedItems { get; }
    }
}
