/*
 * Keeps a list of persisted items and saves, validates and resets them as a group. Save writes
 * deleted items first and then the rest, inside one storage transaction, and marks the items as
 * saved only after every write has succeeded. Deleted items stay in the list with their deleted
 * flag set until SetState is called with RemoveDeletionsFromList. DeletedItems, NonDeletedItems
 * and AsDataSource each build a new snapshot list on every call, so changing a returned list does
 * not change this one.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.Base
{
	public abstract class ECPersistedList<tIntfType> : ECViewList<tIntfType>, IEPersistedList<tIntfType>
        where tIntfType : IEPersisted
	{
        #region SetPostSaveState
        /// <summary>
        /// Runs SetPostSaveState on each item, deleted ones included. Save repeats the same loop
        /// inline instead of calling this method.
        /// </summary>
        protected void SetPostSaveState()
        {
            foreach (tIntfType eIntf in this)
            {
                eIntf.SetPostSaveState();
            }
        }
        #endregion SetPostSaveState

        #region Save
        #region IEPersistedList<tIntfType> Members

        /// <summary>
        /// Deleted items are written before the others, so removals reach storage ahead of inserts
        /// and updates within the same transaction.
        /// </summary>
        public virtual void Save()
        {
            // The returned flag gates both Commit and Rollback. If this call did not open a
            // transaction, an enclosing one is left for its owner to finish.
            bool lStartedTransaction = EGStorage.Manager.StartTransaction();
            try
            {
                foreach (tIntfType eIntf in DeletedItems)
                {
                    eIntf.Save();
                }
                foreach (tIntfType eIntf in NonDeletedItems)
                {
                    eIntf.Save();
                }
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Commit();
                }
            }
            catch (System.Data.Common.DbException lException)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                // A database error is rethrown as the storage factory's exception, with the
                // original kept as the inner exception. Any other exception is rethrown unchanged
                // after the rollback.
                throw EGStorage.Factory.NewException(lException.Message, lException);
            }
            catch (Exception)
            {
                if (lStartedTransaction)
                {
                    EGStorage.Manager.Rollback();
                }
                throw;
            }
            // This loop is reached only when no exception escaped the try, so a failed save leaves
            // every item's state as it was before Save.
            foreach (tIntfType eIntf in this)
            {
                eIntf.SetPostSaveState();
            }

        }
        #endregion
        #endregion Save
        #region SetState
        public sealed override void SetState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList)
            {
                // Walks backwards so that RemoveAt never shifts an index that has not been visited
                // yet. For example, removing index 3 of 5 leaves indices 0 to 2 in place for the
                // later steps.
                for (int lIdx = this.Count - 1; lIdx >= 0; lIdx--)
                {
                    if (this[lIdx].IsDeleted)
                    {
                        this.RemoveAt(lIdx);
                    }
                }
            }
            foreach (tIntfType eIntf in this)
            {
                eIntf.SetState(pState);
            }
        }
        #endregion SetState
        #region Validate
        /// <summary>
        /// Checks only items that are not deleted. Any validation exception is rethrown with the
        /// item's list index, so a caller can point at the failing row.
        /// </summary>
        public void Validate()
        {
            for (int lIdx = 0; lIdx < this.Count; lIdx++)
            {
                if (!this[lIdx].IsDeleted)
                {
                    try
                    {
                        this[lIdx].Validate();
                        // should only exist in memory
                        List<IEPersisted> eItems = new List<IEPersisted>();
                        // The comparison list is rebuilt for each item and includes the item being
                        // checked, so IsUniqueInList receives the item itself along with its live
                        // siblings.
                        foreach (tIntfType eListIntf in NonDeletedItems)
                        {
                            IEPersisted eItem = (IEPersisted)eListIntf;
                            eItems.Add(eItem);
                        }
                        this[lIdx].IsUniqueInList(eItems);
                    }
                    catch (EXValidationException lException)
                    {
                        throw EGGlobal.Factory.NewValidationException(lException.Message, 
                            lException.Reason, 
                            lException.Item, 
                            lIdx, 
                            lException);
                    }
                }
            }
        }
        #endregion Validate
        #region IEPersistedList<> Members
        public List<tIntfType> AsDataSource
        {
            get
            {
                return NonDeletedItems;
            }
        }
        public List<tIntfType> DeletedItems
        {
            get
            {
                List<tIntfType> lItems = new List<tIntfType>();
                foreach (tIntfType eIntf in this)
                {
                    if (eIntf.IsDeleted)
                    {
                        lItems.Add(eIntf);
                    }
                }
                return lItems;
            }
        }

        /// <summary>
        /// Returns true as soon as one item reports IsDirty, and false for an empty list. A deleted
        /// item counts only if its own IsDirty is true.
        /// </summary>
        public bool IsDirty
		{
			get
			{
				bool lDirty = false;
				foreach(tIntfType eEIntf in this)
				{
					if(eEIntf.IsDirty)
					{
						lDirty = true;
						break;
					}
				}
				return lDirty;
			}
		}

        /// <summary>
        /// Counts items that are not deleted. It gives the same number as NonDeletedItems.Count
        /// without building a list.
        /// </summary>
        public int LiveCount
        {
            get
            {
                int lCount = 0;
                foreach (tIntfType eEIntf in this)
                {
                    if (!eEIntf.IsDeleted)
                    {
                        lCount++;
                    }
                }
                return lCount;
            }
        }
        public List<tIntfType> NonDeletedItems
        {
            get
            {
                List<tIntfType> lItems = new List<tIntfType>();
                foreach (tIntfType eIntf in this)
                {
                    if (!eIntf.IsDeleted)
                    {
                        lItems.Add(eIntf);
                    }
                }
                return lItems;
            }
        }

        #endregion
    }
}
