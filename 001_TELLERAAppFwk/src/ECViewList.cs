using System;
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// A list of {IEView}-descendants.
    /// </summary>
    /// <typeparam name="ETItemType">The view descendant this is a list of.</typeparam>
    public abstract class ECViewList<ETItemType> : ECList<ETItemType>, IEViewList<ETItemType> where ETItemType : IEView
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="pDB">The connection to the DB.</param>
        /// <param name="pTableName">The name of the table holding the standard fields of this list items.</param>
        protected ECViewList(IEDBConnection pDB, string pTableName)
        {
            FDB = pDB;
            // A null manager is tolerated here, unlike in ECView, leaving Table and Mapping null.
            if (!string.IsNullOrEmpty(pTableName) && (pDB.Manager != null)) {
                FTable = pDB.Manager[pTableName];
                Mapping = FTable.MainMapping;
            }
        }

        /// <summary>
        /// Examines a record and returns the item to load it into, or {default} to skip the record. Descendants
        /// should override this so they may perform special preparations, or bypass the new item creation altogether.
        /// </summary>
        /// <param name="pRecord">The record to inspect.</param>
        /// <returns>The new item or {default}.</returns>
        protected virtual ETItemType GetItemToLoad(IEDBResult pRecord)
        {
            return AddNewItem();
        }

        /// <summary>
        /// Creates a new item. If the {OnNeedNewItem} event is not handled, an exception will be raised. Also check
        /// the base method for more information.
        /// </summary>
        /// <returns>The item.</returns>
        protected override ETItemType GetNewItem()
        {
            // Without a handler, any load that needs a new item throws, naming the concrete list
            // type.
            if (OnNeedNewItem == null) {
                throw EGFwk.Factory.NewException(string.Format(ELFwk.NoImplementationForNewItemError, GetType().FullName));
            }
            return OnNeedNewItem(DB);
        }

        /// <summary>
        /// Loads the list with the specified data.
        /// </summary>
        /// <param name="pData">The data to extract the items from.</param>
        /// <param name="pClearList">Whether to remove the existing data before the load. Default is {yes}.</param>
        protected void LoadData(List<IEDBResult> pData, bool pClearList = true)
        {
            // Records are appended when pClearList is false, so repeated loads can duplicate
            // items.
            if (pClearList) { Clear(); }
            foreach (IEDBResult lItem in pData) {
                ETItemType lNewItem = GetItemToLoad(lItem);
                // A default result from GetItemToLoad skips the record without stopping the load.
                if (!EGFwk.IsDefault<ETItemType>(lNewItem)) {
                    lNewItem.SetDBData(lItem, true);
                }
            }
            SetState(EGFwk.Factory.NewState(false, false, false, false, false));
        }

        /// <summary>
        /// Performs a filter load.
        /// </summary>
        /// <param name="pFilter">The filter to use.</param>
        public override void Filter(IEFilter pFilter)
        {
            // The list is emptied before the transaction starts, so a failed filter leaves it
            // empty instead of restoring it.
            Clear();
            // The transaction is committed or rolled back only when this call started it.
            bool bInTX = FDB.StartTransaction();
            try {
                LoadData(Mapping.GetDataWithFilter(FDB, pFilter), true);
                if (bInTX) { FDB.Commit(); }
                SetState(EGFwk.Factory.NewState(false, false, false, false, false));
            }
            catch (Exception e) {
                if (bInTX) { FDB.Rollback(); }
                // The original exception is passed along as the inner exception, unlike in
                // ECView.GetByKey.
                throw EGFwk.InternalFactory.NewDBException(ELFwk.DBRetrievalError + ":\n\n" + e.Message, e);
            }
        }

        /// <summary>
        /// Loads in every item available.
        /// </summary>
        /// <param name="pActiveOnly">whether only the ACTIVE items should be loaded.</param>
        public void GetAll(bool pActiveOnly)
        {
            // No transaction is opened here, unlike Filter.
            LoadData(Mapping.GetAll(FDB, pActiveOnly));
        }

        /// <summary>
        /// Should be overriden to define the system responses whenever the views gets available or unavailable.
        /// </summary>
        /// <param name="pState">The new state.</param>
        public virtual void SetState(IEState pState) { }

        /// <summary>
        /// Sorts the list.
        /// </summary>
        void IEList.Sort()
        {
            base.Sort();
        }

        /// <summary>
        /// The DB connection this object uses (is in charge of).
        /// </summary>
        protected IEDBConnection DB { get { return FDB; } }

        /// <summary>
        /// The default mapping this object uses, or {null} if it can work without a default implementation.
        /// </summary>
        protected IEDBMapping Mapping { get; set; }

        /// <summary>
        /// The main {EDBTable} object for the items of this list.
        /// </summary>
        protected IEDBTable Table { get { return FTable; } }

        #region Delegates
        /// <summary>
        /// This delegate is designed to have the call back method accept a connection
        /// object and return a new object to the caller view list.
        /// </summary>
        /// <param name="pDB">The DB connection to use.</param>
        /// <returns>A new {ETItemType}.</returns>
        public delegate ETItemType EHNeedNewPersistedItem(IEDBConnection pDB);
        #endregion

        #region Events
        /// <summary>
        /// Allows the implementing application to create new items on demand.
        /// </summary>
        public event EHNeedNewPersistedItem OnNeedNewItem;
        #endregion

        #region Private variables
        private IEDBConnection FDB;
        private readonly IEDBTable FTable;
        #endregion
    }
}
