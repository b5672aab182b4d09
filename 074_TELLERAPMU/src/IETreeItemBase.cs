using System;
using System.Windows.Forms;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IETreeItemBase Interface
    /// <summary>
    /// Non-generic base, so that items of any tree can be handled through one type.
    /// </summary>
    public interface IETreeItemBase
        : IEPersisted
        , IEView
    {
        /// <summary>
        /// Delete returns a result, while the Do steps return nothing. The Do steps are named as a
        /// pre-delete check, the delete, and a post-delete step.
        /// </summary>
        Boolean Delete();
        void Delink();
        void DoDelete();
        void DoPostDelete();
        void DoPreDeleteChecks();
        Boolean DoRename(String pNewName);
        Boolean FolderNameExists(string pName);
        void Refresh(); // A simple re-read of the tree item
        /// <summary>
        /// A separate route from Delete. The list exposes the target as TrashItem, and items report
        /// it through IsTrashCan.
        /// </summary>
        void MoveToTrash();
        String Name { get; set; }
        TreeNode ItemNode { get; set; }
        int ParentID { get; }
        ListViewItem AsListViewItem { get; }
        Boolean HasChildItems { get; }
        /// <summary>
        /// These flags correspond to the list's CutItems and DraggedItems, which ClearCutItems and
        /// ClearDraggedItems reset.
        /// </summary>
        Boolean IsCut { get; set; }
        Boolean IsDragged { get; set; }
        Boolean IsImportFolder { get; }
        Boolean IsRoot { get; }
        Boolean IsSupported { get; }
        Boolean IsTrashCan { get; }
        void UpdateNodeImage();
    }
    #endregion IESchemeTreeItemBase Interface

    #region IETreeItemBase<tIntfType> Interface
    /// <summary>
    /// Types that implement this interface can be listed in an IETreeItemBaseList.
    /// Types that implement this interface can be an item in a tree.
    /// </summary>
    public interface IETreeItemBase<tIntfType>
        : IETreeItemBase
        ,IEPersisted
        ,IEView
        where tIntfType : IETreeItemBase
    {
        /// <summary>
        /// The constraint keeps Parent, ChangeParent and TreeItems typed to one item family, such
        /// as IESchemeTreeItem.
        /// </summary>
        void ChangeParent(tIntfType pNewParent);
        List<IETreeItemBase<tIntfType>> ChildItems { get; }
        tIntfType Parent { get; set; }
        IETreeItemBaseList<tIntfType> TreeItems { get; }
    }  // End of IETreeItemBase<tIntfType> Interface
    #endregion IETreeItemBase<tIntfType> Interface
}
