/*
 * Base for a persisted item in a parent/child tree whose items all sit in one shared list and may
 * each be shown by a WinForms TreeNode. Loading a record sets the ID, then the parent ID, which
 * resolves the parent by scanning the shared list and adopts children already in it, then the
 * name. Setting Parent keeps the stored parent ID, the node's place under the parent's node
 * (re-sorted by text) and the trash can image in step. Moves and deletions persist through Save,
 * Refresh and a storage transaction, with the concrete delete steps left to subclasses.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.Base;

namespace TELLERA.PMU
{
   public abstract class ECTreeItemBase <tIntfType> : ECPersisted, IETreeItemBase <tIntfType>
      where tIntfType : IETreeItemBase
      {
      /// <summary>
      /// The node showing this item; it may be null, and every node move below is skipped while it
      /// or the parent's node is null.
      /// </summary>
      TreeNode                   FItemNode;
      /// <summary>
      /// Shared list holding this item and its relatives; parent and child lookups scan it, and
      /// Delink sets it to null.
      /// </summary>
      IETreeItemBaseList<tIntfType> FItems;
      bool                       FIsCut;
      bool                       FIsDragged;

      tIntfType FParent    = default(tIntfType);
      /// <summary>
      /// -1 means no parent; clearing Parent writes -1 back here.
      /// </summary>
      int       FParentID  = -1;
      string    FName      = "";

      protected abstract void RemoveFromList();
      protected abstract void SetAsParent(tIntfType pItem);

      public    abstract void DoDelete();
      public    abstract void DoPostDelete();
      public    abstract void DoPreDeleteChecks();

      public    abstract bool DoRename(string pNewName);
      public    abstract bool FolderNameExists(string pName);

      public    abstract void UpdateNodeImage();

      public abstract ListViewItem AsListViewItem {get;}
      public abstract bool         IsImportFolder {get;}
      public abstract bool         IsRoot {get;}
      public abstract bool         IsSupported {get;}
      public abstract bool         IsTrashCan {get;}

      public ECTreeItemBase(IETreeItemBaseList<tIntfType> pItems)
         {
         FItems = pItems;
         }

      int CompareTreeNodes(TreeNode pNode1, TreeNode pNode2)
         {
         return string.Compare(pNode1.Text, pNode2.Text);
         }

      /// <summary>
      /// Relinks only when the ID actually changes, so reading the same parent ID again does no
      /// scanning; the parent is resolved before children are adopted.
      /// </summary>
      void SetParentID(int pParentID)
         {
         if (FParentID != pParentID)
            {
            FParentID = pParentID;
            LinkToParent();
            LinkToChildren();
            }
         }

      /// <summary>
      /// The collection is sorted by copying its nodes out, sorting the copy and re-adding them;
      /// clearing first keeps a node from being added twice.
      /// </summary>
      void SortNodes(TreeNodeCollection pNodes)
         {
         List<TreeNode> lNodes = new List<TreeNode>();
         
         foreach (TreeNode lNode in pNodes)
            {
            lNodes.Add(lNode);
            }

         lNodes.Sort(CompareTreeNodes);

         pNodes.Clear();
         
         foreach (TreeNode lNode in lNodes)
            {
            pNodes.Add(lNode);
            }
         }

      protected override void ReadDataRecord(IEDataRecord pRecord)
         {
         // ID must be set before SetParentID because LinkToChildren matches children against it. A
         // child read before its parent finds no parent and keeps its ParentID; it is attached
         // when the parent's record is read and adopts it.
         ID = pRecord.GetIntByName("ItemID", -1);
         SetParentID(pRecord.GetIntByName("ParentID", -1));
         Name = pRecord.GetStringByName("ItemName", "");
         }

      protected override void WriteDataRecord(IEDataRecord pRecord)
         {
         pRecord.SetValue("ItemID", ID);
         // Writes the raw FParentID, so an item whose parent is not yet resolved still saves the
         // parent ID it was read with.
         pRecord.SetValue("ParentID", FParentID);
         pRecord.SetValue("ItemName", FName);
         }

      protected void LinkToParent()
         {
         // If no item carries FParentID, Parent becomes default; this changes nothing when Parent
         // was already unset, but when it was set the setter resets FParentID to -1.
         tIntfType lParent = default(tIntfType);

         foreach (tIntfType lItem in FItems)
            {
            if (FParentID == lItem.ID)
               {
               lParent = lItem;
               break;
               }
            }

         Parent = lParent;
         }

      protected void LinkToChildren()
         {
         // Children are matched by stored ParentID rather than Parent, so this also finds children
         // whose parent was never resolved; SetAsParent does the attaching.
         foreach (tIntfType lItem in TreeItems)
            {
            if (lItem.ParentID == ID)
               SetAsParent(lItem);
            }
         }

      protected virtual void SetName(){}

      /// <summary>
      /// Parent updates FParentID and the nodes, Save persists the new ParentID, then Refresh
      /// reloads by key and resolves the parent from the list again.
      /// </summary>
      public void ChangeParent(tIntfType pNewParent)
         {
         Parent = pNewParent;
         Save();
         Refresh();
         }

      /// <summary>
      /// lDeleted becomes true after the pre-delete checks, the delete and the post-delete steps
      /// succeed. Commit and rollback happen only if this call started the transaction, so an outer
      /// transaction stays with its caller. Any failure rolls back and is rethrown; an
      /// EXIntegrityException then shows its message and false is returned, while other exceptions
      /// propagate.
      /// </summary>
      public bool Delete()
         {
         bool lDeleted = false;

         try
            {
            bool lStartedTrans = EGStorage.Manager.StartTransaction();

            try
               {
               DoPreDeleteChecks();
               DoDelete();
               DoPostDelete();
               lDeleted = true;

               if (lStartedTrans)
                  EGStorage.Manager.Commit();
               }
            catch (System.Exception pException)
               {
               if (lStartedTrans)
                  EGStorage.Manager.Rollback();

               throw pException;
               }
            }
         catch (EXIntegrityException pException)
            {
            ECLib.ShowError(pException.Message);
            }

         return (lDeleted);
         }

      /// <summary>
      /// RemoveFromList runs while FItems is still set; clearing Parent then takes the node out of
      /// the old parent's node before the list reference is dropped.
      /// </summary>
      public void Delink()
         {
         if (FItems != null)
            RemoveFromList();

         Parent = default(tIntfType);
         FItems = null;
         }
      
      /// <summary>
      /// With indent "  " and ID 5 the first line reads "  ID=5", followed by ParentID and Name
      /// lines and the base dump.
      /// </summary>
      public override string Dump(string pIndent)
         {
         return
         pIndent + "ID="          + ID         + "\n" +
         pIndent + "ParentID="    + FParentID  + "\n" +
         pIndent + "Name="        + Name       + "\n" +
         base.Dump(pIndent);
         }
      
      /// <summary>
      /// After reloading by key, Parent is resolved again from FParentID against the shared list.
      /// </summary>
      public void Refresh()
         {
         RefreshByKey();
         LinkToParent();
         }

      public void MoveToTrash()
         {
         // With no trash can item in the list, TrashItem is default and the item is left without a
         // parent.
         Parent = FItems.TrashItem;
         Save();
         Refresh();
         }
      //=======================================================================
      // Public properties...
      //-----------------------
      public List<IETreeItemBase<tIntfType>> ChildItems
         {
         get
            {
            List<IETreeItemBase<tIntfType>> lList = new List<IETreeItemBase<tIntfType>>();
            
            // Scans the whole list and keeps items whose resolved Parent has this ID, so items
            // with an unresolved parent are not counted; HasChildItems pays for the same full
            // scan.
            foreach (IETreeItemBase<tIntfType> lItem in FItems as IEnumerable<tIntfType> )
               {
               if (lItem.Parent != null)
                  {
                  if (lItem.Parent.ID == ID)
                     {
                     lList.Add(lItem);
                     }
                  }
               }
            return (lList);
            } //getter
         } //prop ChildItems


      public bool IsCut
         {
         get {return FIsCut;}
         set
            {
            // Only a real change refreshes the node image; IsDragged below has no image effect.
            if (FIsCut != value)
               {
               FIsCut = value;
               UpdateNodeImage();
               }
            }//setter
         } //prop IsCut

      public bool IsDragged
         {
         get {return FIsDragged;}
         set
            {
            if (FIsDragged != value)
               {
               FIsDragged = value;
               }
            }//setter
         } //prop IsDragged

      public tIntfType Parent
         {
         get {return FParent;}
         set
            {
            // Proceeds when the parent changes, including to or from null; assigning an equal
            // parent does nothing.
            if (((FParent != null && !FParent.Equals(value)) || (FParent == null && value != null)))
               {
               tIntfType lOldParent = FParent;
               FParent = value;
               if (value == null)
                  FParentID = -1;
               else
                  FParentID = value.ID;

               if (lOldParent != null && lOldParent.ItemNode != null)
                  {
                  if (ItemNode != null)
                     {
                     lOldParent.ItemNode.Nodes.Remove(ItemNode);
                     }

                  // force the "Trash Can" img to be refreshed...
                  //---------------------------------------------
                  if (lOldParent.IsTrashCan)
                     lOldParent.UpdateNodeImage();
                  }

               if (value != null && value.ItemNode != null)
                  {
                  if (ItemNode != null)
                     {
                     value.ItemNode.Nodes.Add(ItemNode);
                     SortNodes(value.ItemNode.Nodes);
                     }
                  }

               // force the "Trash Can" img to be refreshed...
               //---------------------------------------------
               if (value != null && value.IsTrashCan && value.ItemNode != null)
                  value.UpdateNodeImage();

               // Every real change marks the item dirty, including parent links resolved while
               // ReadDataRecord runs.
               SetDirty();
               }
            }//setter
         } //prop Parent

      public string Name
         {
         get {return FName;}
         set
            {
            // An equal name does nothing; a change updates the node text, runs the SetName hook,
            // then has the whole list ReSort, which needs TreeItems to be set.
            if (FName != value)
               {
               FName = value;

               if (ItemNode != null)
                  ItemNode.Text = value;

               SetName();
               TreeItems.ReSort();
               }
            }//setter
         } //prop Name

      public TreeNode ItemNode
         {
         get {return FItemNode;}
         set
            {
            // The old node leaves the parent's node before the field changes and the new one is
            // then added and sorted, so the parent's node never holds both.
            if (FItemNode != value)
               {
               if (Parent != null)
                  {
                  tIntfType lParent = Parent;

                  if (lParent.ItemNode != null && FItemNode != null)
                     {
                     lParent.ItemNode.Nodes.Remove(FItemNode);
                     }
                  }
               
               FItemNode = value;

               if (Parent != null)
                  {
                  tIntfType lParent = Parent;
                  
                  if (lParent.ItemNode != null && value != null)
                     {
                     lParent.ItemNode.Nodes.Add(value);
                     SortNodes(Parent.ItemNode.Nodes);
                     }
                  }
               }
            }//setter
         } //prop ItemNode

      public int ParentID
         {get {return FParentID;}}

      public bool HasChildItems
         {get {return ChildItems.Count > 0;}}

      public IETreeItemBaseList<tIntfType> TreeItems
         {get {return FItems;}}

      } //class ECTreeItemBase
   }
