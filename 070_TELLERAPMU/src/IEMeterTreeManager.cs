/*
 * WinForms side of the meter tree: root TreeNodes, list-view items and their images, and cut,
 * paste, drag, drop, rename, delete and trash operations. Cut and Drag each have a matching Clear
 * method, and DraggedItems lists the dragged items.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterTreeManager
	{
		bool CanDropIntoNode(TreeNode pNode);
		bool CanPasteIntoNode(TreeNode pNode);
		void ClearCutItems();
		void ClearDraggedItems();
		void Cut(IEMeterTreeItem pItem);
		bool Delete(IEMeterTreeItem pTreeItem);
		bool DoRename(IEMeterTreeItem pTreeItem, string pNewName);
		void Drag(IEMeterTreeItem pItem);
		bool DropInto(IEMeterTreeItem pTarget);
		void EmptyTrashCan();
		ListViewItem GetListViewItem(IEMeterTreeItem pItem);
		List<TreeNode> RootNodes
		{
			get;
		}
		TreeNode GetNewFolder(IEMeterTreeItem pParent);
		void Initialise();
		bool IsInTrashCan(TreeNode pNode);
		void MoveToTrash(IEMeterTreeItem pItem);
		void PasteInto(IEMeterTreeItem pTarget);
		void SetListViewItemImage(ListViewItem pItem);
		List<IEMeterTreeItem> DraggedItems
		{
			get;
		}
	}
}
