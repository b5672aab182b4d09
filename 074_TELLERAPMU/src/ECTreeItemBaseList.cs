/*
 * Shared list of tree items that supports cut/paste and drag/drop by reading per-item flags on
 * demand instead of keeping separate collections. CutItems and DraggedItems are rebuilt from IsCut
 * and IsDragged on each read, and the paste and drop checks reject a target node inside the
 * subtree of any moving item. The root and trash can items are found by linear scans that take the
 * first match.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.Base;

namespace TELLERA.PMU
{
   public abstract class ECTreeItemBaseList<tIntfType> : ECPersistedList<tIntfType>, IETreeItemBaseList<tIntfType>
      where tIntfType : IETreeItemBase
      {
      protected abstract void    DoNewItemAdded(tIntfType pNewItem);
      protected abstract tIntfType DoGetNewItem();

      public abstract bool   DropInto(tIntfType pTarget);
      public abstract bool  PasteInto(tIntfType pTarget);
      public abstract void   ReSort();

      public abstract tIntfType  RootImportFolder {get;}

      public virtual bool CanDropIntoNode(TreeNode pNode)
         {
         bool lRetVal = DraggedItems.Count > 0 && pNode != null;
         
         if (lRetVal)
            {
            foreach (tIntfType lItem in DraggedItems)
               {
               if (lItem.ItemNode != null)
                  {
                  // Walks up from the target through its ancestors. Dragging folder A onto its
                  // grandchild C visits C, B, A and meets A's node, so the drop is refused and a
                  // folder can't move into itself.
                  for (TreeNode lNode = pNode; lNode != null; lNode = lNode.Parent)
                     {
                     if (lNode == lItem.ItemNode)
                        {
                        lRetVal = false;
                        break;
                        }
                     }
                  }

               if (!lRetVal)
                  break;
               }
            }
         return lRetVal;
         }

      public virtual bool CanPasteIntoNode(TreeNode pNode)
         {
         // Same ancestor test as CanDropIntoNode, applied to cut items.
         bool lRetVal = CutItems.Count > 0 && pNode != null;
         
         if (lRetVal)
            {
            foreach (tIntfType lItem in CutItems)
               {
               if (lItem.ItemNode != null)
                  {
                  for (TreeNode lNode = pNode; lNode != null; lNode = lNode.Parent)
                     {
                     if (lNode == lItem.ItemNode)
                        {
                        lRetVal = false;
                        break;
                        }
                     }
                  }

               if (!lRetVal)
                  break;
               }
            }
         return lRetVal;
         }                              

      public void ClearCutItems()
         {
         foreach (tIntfType lItem in this)
            lItem.IsCut = false;
         }

      public void ClearDraggedItems()
         {
         foreach (tIntfType lItem in this)
            lItem.IsDragged = false;
         }

      public void EmptyTrashCan()
         {
         // Runs from the end so that, if a deletion removes entries from the list, the indices
         // still to visit stay valid; only direct children of the trash can are passed to Delete.
         for (int i = Count - 1; i >= 0; i--)
            {
            if ((this[i] as IETreeItemBase<tIntfType>).Parent != null)
               {
               tIntfType lTrashCan = (this[i] as IETreeItemBase<tIntfType>).Parent;
               if (lTrashCan.IsTrashCan)
                  this[i].Delete();
               }
            } //for
         }

      public List<tIntfType> CutItems
         {
         get
            {
            List<tIntfType> lItems = new List<tIntfType>();

            foreach (tIntfType lItem in this)
               {
               if (lItem.IsCut)
                  lItems.Add(lItem);
               }
                  
            return lItems;
            }
         } //prop CutItems

      public List<tIntfType> DraggedItems
         {
         get
            {
            List<tIntfType> lItems = new List<tIntfType>();

            foreach (tIntfType lItem in this)
               {
               if (lItem.IsDragged)
                  lItems.Add(lItem);
               }
                  
            return lItems;
            }
         } //prop DraggedItems

      public List<TreeNode> ItemNodes
         {
         get
            {
            List<TreeNode> lNodes = new List<TreeNode>();
            IETreeItemBase<tIntfType> lRoot = null;
            
            // Only the first item flagged IsRoot is used, and with none the result is empty. Only
            // the root's supported direct children contribute nodes, which are null for a child
            // without a node.
            foreach (IETreeItemBase<tIntfType> lItem in this as IEnumerable<tIntfType> )
               {
               if (lItem.IsRoot)
                  {
                  lRoot = lItem;
                  break;
                  }
               }
               
            if (lRoot != null)
               {
               foreach (IETreeItemBase<tIntfType> lItem in lRoot.ChildItems)
                  {
                  if (lItem.IsSupported)
                     lNodes.Add(lItem.ItemNode);
                  }
               }
            return lNodes;
            }
         } //prop ItemNodes

      public tIntfType TrashItem
         {
         get
            {
            // First trash can in list order, or default if there is none.
            tIntfType lItem = default(tIntfType);

            foreach (tIntfType lTestItem in this)
               {
               if (lTestItem.IsTrashCan)
                  {
                  lItem = lTestItem;
                  break;
                  }
               }
               
            return lItem;
            }
         } //prop TrashItem
      } //class ECTreeItemBaseList
   }
