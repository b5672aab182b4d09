using System.Collections.Generic;
using System.Linq;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A list of stored records: saves, validates and passes state to all its items. Deleted items
    /// stay in the list until saved, so NonDeletedItems and LiveCount leave them out.
    /// </summary>
    public abstract class ECPersistedList<ETItemType> : ECViewList<ETItemType>, IEPersistedList<ETItemType> where ETItemType : IEPersisted
    {
        protected ECPersistedList(IEDBConnection pDB, string pTableName)
            : base(pDB, pTableName)
        {
        }

        /// <summary>
        /// Deletions are saved first, all in one transaction; saved deletions then leave the list.
        /// </summary>
        public virtual void Save()
        {
            bool lStartedTransaction = DB.StartTransaction();
            try
            {
                foreach (ETItemType lItem in this.Where(pItem => pItem.IsDeleted).Concat(NonDeletedItems).ToList())
                {
                    lItem.Save();
                }
                if (lStartedTransaction)
                {
                    DB.Commit();
                }
            }
            catch
            {
                if (lStartedTransaction)
                {
                    DB.Rollback();
                }
                throw;
            }
            RemoveAll(pItem => pItem.IsDeleted);
        }

        public sealed override void SetState(IEState pState)
        {
            if (pState.RemoveDeletionsFromList)
            {
                RemoveAll(pItem => pItem.IsDeleted);
            }
            foreach (ETItemType lItem in this)
            {
                lItem.SetState(pState);
            }
        }

        /// <summary>
        /// A failure is raised again with the index of the failing item.
        /// </summary>
        public void Validate()
        {
            for (int lIdx = 0; lIdx < Count; lIdx++)
            {
                if (!this[lIdx].IsDeleted)
                {
                    try
                    {
                        this[lIdx].Validate();
                        this[lIdx].IsUniqueInList(NonDeletedItems);
                    }
                    catch (EXValidationException lException)
                    {
                        throw EGFwk.Factory.NewValidationException(lException.Message, lException.Reason, lException.Item, lIdx, lException);
                    }
                }
            }
        }

        public bool IsDirty
        {
            get { return this.Any(pItem => pItem.IsDirty); }
        }

        public int LiveCount
        {
            get { return this.Count(pItem => !pItem.IsDeleted); }
        }

        public List<ETItemType> NonDeletedItems
        {
            get { return this.Where(pItem => !pItem.IsDeleted).ToList(); }
        }
    }
}
