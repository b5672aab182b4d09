/*
 * Declares a tree item list that also tracks cut and dragged items, paste and drop targets, a
 * trash can and an import root.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IETreeItemBaseList<tIntfType> Interface
    // base class / interface for a TreeItemBaseList
    public interface IETreeItemBaseList<tIntfType>
        : IEPersistedList<tIntfType>
        ,IEViewList<tIntfType>
        ,IEList<tIntfType>
        where tIntfType : IETreeItemBase
    {
        /// <summary>
        /// Node checks pair with the actions below, CanDropIntoNode with DropInto and
        /// CanPasteIntoNode with PasteInto; the checks take a TreeNode while the actions take a
        /// typed item.
        /// </summary>
        Boolean CanDropIntoNode(TreeNode pNode);
        Boolean CanPasteIntoNode(TreeNode pNode);
        void ClearCutItems();
        void ClearDraggedItems();
        List<tIntfType> CutItems { get; }
        List<tIntfType> DraggedItems { get; }
        Boolean DropInto(tIntfType pTarget);
        void EmptyTrashCan();
        List<TreeNode> ItemNodes { get; }
        Boolean PasteInto(tIntfType pTarget);
        void ReSort();
        tIntfType RootImportFolder { get; }
        tIntfType TrashItem { get; }

    }  // End of IETreeItemBaseList<tIntfType> Interface
    #endregion IETreeItemBaseList<tIntfType> Interface

}
