using System;
using System.Data.Common;
using System.Collections.Generic;

namespace TELLERA.Base
{
    /// <summary>
    /// Base abstract (cannot be instantiated directly) class which all <see cref="IEViewList"/> implementors', as well as other classes require
    /// if they intend to contain derivatives of <see cref="ECStoreableItem"/>
    /// </summary>
    public abstract class ECViewList<tIntfType> : ECList<tIntfType>, IEViewList<tIntfType> where tIntfType : IEView
    {
        #region Protected methods

        /// <summary>
        /// Used (by ReadDataTable()) to add a new item to the list then load the supplied record into the item.
        /// Default implementation calls AddNewItem() and loads the row into the added object, but can be 
        /// overridden by descendants in special cases.
        /// </summary>
        /// <param name="pDataRow">An <see cref="IEDataRecord"/> record to load into the new list item.</param>
        /// <returns>A derivative of <see cref="IEView"/></returns>
        protected virtual tIntfType GetItemToLoad(IEDataRecord pDataRow)
        {
            // Each row gets a new item from OnNeedNewItem, added to the list. Because of this,
            // loading fails when no handler is subscribed.
            return AddNewItem();
        }

        /// <summary>
        /// Used by <see cref="Filter()"/>, <see cref="GetAll()"/> to return a table full of data to
        /// load into the holding list. Intended to be overridden by subclasses.
        /// </summary>
        /// <returns>An instance of IEDataTable.</returns>
        protected virtual IEDataTable GetDataTable()
        {
            // Null means there is no backing table. Filter and GetAll then just empty the list.
            return null;
        }

        /// <summary>
        /// Used by the DataSetLoadingHandler() event handler to load the DataTable received from a code call to the 
        /// datastore into the holding list. It is also possible to be called directly by the Process, if required.
        /// Will clear the items by default, but there are other considerations as well.
        /// All exceptions are reported in the usual Core error handling signals.
        /// </summary>
        /// <param name="pTable">The table containing 1..n rows to add to list.</param>
        protected void ReadDataTable(IEDataTable pTable)
        {
            // The default replaces the contents rather than appending to them.
            ReadDataTable(pTable, true);
        }

        /// <summary>
        /// Used by the DataSetLoadingHandler() event handler to load the DataTable received from a code call to the 
        /// datastore into the holding list. It is also possible to be called directly by the Process, if required.
        /// All exceptions are reported in the usual Core error handling signals.
        /// </summary>
        /// <param name="pTable">The table containing 1..n rows to add to list.</param>
        /// <param name="pClearList">Whether the contents and status of the list should be cleared before loading.</param>
        protected void ReadDataTable(IEDataTable pTable, bool pClearList)
        {
            if (pClearList)
                Clear();
            // Throws NullReferenceException if pTable is null. With pClearList set, the list has
            // already been cleared at that point.
            foreach (IEDataRecord Row in pTable.Records)
            {
                tIntfType Item = GetItemToLoad(Row);
                // Rows whose item came back null are skipped. SetData is passed true for each
                // loaded item.
                if (Item != null)
                    Item.SetData(Row, true);
            }
        }
        #endregion

        #region Public methods
        public override int Filter(IEFilter pFilter)
        {
            int result = 0;
            // The list is emptied before the transaction starts. If loading fails, the list stays
            // empty or partly loaded.
            Clear();

            // True only when this call opened the transaction. Commit and rollback are then left
            // to an outer caller if one was already running.
            bool FinishTransaction = EGStorage.Manager.StartTransaction();
            try
            {
                IEDataTable DataTable = GetDataTable();
                if (DataTable == null)
                {
                    // The list was already cleared at the start, so this clear has no further
                    // effect.
                    Clear();
                }
                else 
                {
                    // The returned count comes from the table's Filter. ReadDataTable then clears
                    // the list again and reloads it from the table.
                    result = DataTable.Filter(pFilter);
                    ReadDataTable(DataTable);
                }

                if (FinishTransaction)
                    EGStorage.Manager.Commit();
                // Runs after commit. If it throws, the catch blocks still attempt a rollback when
                // FinishTransaction is set.
                SetState(EGStorage.Factory.NewState(false, false, false, false, false));
            }
            catch (DbException e)
            {
                if (FinishTransaction)
                    EGStorage.Manager.Rollback();
                // Database errors are wrapped with the retrieval message. Any other exception is
                // rethrown as it is after rollback.
                throw EGStorage.Factory.NewException(ELStorage.DBRetrievalError + ":\n\n" + e.Message, e);
            }
            catch (Exception)
            {
                if (FinishTransaction)
                    EGStorage.Manager.Rollback();
                throw;
            }

            return result;
        }

        /// <summary>
        /// Gets all records from the datastore.
        /// </summary>
        /// <param name="pActiveOnly">Whether to return only active records.</param>
        public virtual void GetAll(bool pActiveOnly)
        {
            // Unlike Filter, this method opens no transaction of its own.
            IEDataTable DataTable = GetDataTable();
            if (DataTable == null)
            {
                Clear();
                return;
            }

            DataTable.GetAll(pActiveOnly);
            ReadDataTable(DataTable);
            SetState(EGStorage.Factory.NewState(false, false, false, false, false));
        }

        /// <summary>
        /// Loads all records from the supplied data table (<see cref="IEDataTable"/>) into the holding
        /// list (ActualList). This method in general is not all that neccessary unless the developer wishes
        /// to take control of their own datastore query for any reason.
        /// </summary>
        /// <param name="pTable">The table of data to load into the ActualList property.</param>
        public void LoadDataTable(IEDataTable pTable)
        {
            ReadDataTable(pTable);
        }

        /// <summary>
        /// Loads all records from the supplied data table (<see cref="IEDataTable"/>) into the holding
        /// list (ActualList). This method in general is not all that neccessary unless the developer wishes
        /// to take control of their own datastore query for any reason.
        /// </summary>
        /// <param name="pTable">The table of data to load into the ActualList property.</param>
        public void LoadDataTable(IEDataTable pTable, bool pClearList)
        {
            ReadDataTable(pTable, pClearList);
        }

        /// <summary>
        /// Sets the state of all the items in the holding list.
        /// </summary>
        /// <param name="pState">Item state required.</param>
        public virtual void SetState(IEState pState)
        {
        }

        /// <summary>
        /// Sets up the given filter ready for filtering. Typically <see cref="IEFilter.ActiveColumn"/> will
        /// be set as required, and sorting columns will be added as required by the application.
        /// </summary>
        /// <param name="pFilter">Filter to setup.</param>
        public sealed override void SetupFilter(IEFilter pFilter)
        {
            // Setup the filter first
            pFilter.ActiveColumn = "Active";

            // ActiveColumn is set before the base clears FilterItems and calls DoSetupFilter, so
            // descendants can rely on it already being there. Sealed, so every view list filters
            // on the Active column.
            base.SetupFilter(pFilter);
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Returns a count of active items in the underlying list.
        /// </summary>
        public int ActiveCount
        {
            // Walks the whole list on every read.
            get
            {
                int result = 0;
                foreach (tIntfType item in this)
                {
                    if (item.IsActive)
                        result++;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns a collection of active <see cref="IEView"/> derivative items from the underlying list.
        /// </summary>
        public List<tIntfType> ActiveItems
        {
            get
            {
                // Returns a new list on each read. Adding to or removing from it does not change
                // this list.
                List<tIntfType> result = new List<tIntfType>();
                foreach (tIntfType item in this)
                {
                    if (item.IsActive)
                        result.Add(item);
                }
                return result;
            }
        }
        #endregion
    }
}
