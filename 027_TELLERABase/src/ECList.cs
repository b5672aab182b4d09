using System;
using System.Collections;
using System.Collections.Generic;

namespace TELLERA.Base
{
    /// <summary>
    /// Base abstract (cannot be instantiated directly) list descendant for any list that will contain items
    /// purely in memory.
    /// </summary>
    /// <typeparam name="tIntfType">Interface type for list items, used to add items to the list.</typeparam>
    public abstract class ECList<tIntfType> : List<tIntfType>, IEList<tIntfType> where tIntfType : IEBase
    {
        #region Events
        /// <summary>
        /// Holds the OnNeedNewItem subscribers. GetNewItem throws when this is null, so AddNewItem
        /// needs at least one handler before it is called.
        /// </summary>
        private EHNeedNewItem FNeedItemHandler;
        private EHNewItemAdded FNewItemAddedHandler;
        #endregion

        #region Public properties
        /// <summary>
        /// Same value as Count. Items the list holds in memory are counted whether active or not.
        /// </summary>
        public int RecordCount { get { return Count; } }

        /// <summary>
        /// Each read builds a new ArrayList copy of the current items, so later changes to the list
        /// do not show in a copy already handed out.
        /// </summary>
        public ArrayList AsDataSource
        {
            get
            {
                ArrayList result = new ArrayList();
                foreach (tIntfType item in this)
                    result.Add(item);

                return result;
            }
        }
        #endregion

        #region Virtual methods

        /// <summary>
        /// Hook run by SetupFilter after FilterItems has been cleared. Descendants add their own
        /// criteria here. The default adds nothing.
        /// </summary>
        protected virtual void DoSetupFilter(IEFilter pFilter)
        {
        }

        #endregion

        #region Private methods
        // Wraps a non-generic IComparer as the generic comparer required by List.Sort()
        private struct ESCompareManager : IComparer<tIntfType>
        {
            #region Internal variables
            /// <summary>
            /// May be null, in which case Compare treats every pair as equal.
            /// </summary>
            private IComparer FComparer;
            #endregion

            public ESCompareManager(IComparer pComparer)
            {
                FComparer = pComparer;
            }

            /// <summary>
            /// Returns 0 when no comparer was supplied, so a Sort(null) call leaves items in an
            /// unspecified order and does not throw.
            /// </summary>
            public int Compare(tIntfType p1, tIntfType p2)
            {
                if (FComparer != null)
                    return FComparer.Compare(p1, p2);
                return 0;
            }
        }

        /// <summary>
        /// Returns a new item by calling the OnNeedNewItem() callback procedure.
        /// </summary>
        /// <returns>Reference to new item of type <typeparamref name="tIntfType"/>.</returns>
        protected tIntfType GetNewItem()
        {
            // This default is overwritten on every path that returns.
            tIntfType result = default(tIntfType);
            if (FNeedItemHandler == null)
                throw EGStorage.Factory.NewException(string.Format(ELStorage.NoImplementationForNewItemError, this.GetType().FullName));
            // With several subscribers, only the value returned by the last handler in the
            // invocation list is kept.
            result = FNeedItemHandler();
            return result;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Adds a list of items of type <typeparamref name="tIntfType"/> to the collection.
        /// </summary>
        /// <param name="pItems">List of items to add.</param>
        public void Add(IList<tIntfType> pItems)
        {
            // AddRange throws ArgumentNullException on a null list. OnNewItemAdded is not raised
            // for these items.
            AddRange(pItems);
        }

        /// <summary>
        /// Adds a new 'empty' item of type <typeparamref name="tIntfType"/> the collection. The new item
        /// is provided by calling the NeedNewItem() delegate.
        /// </summary>
        /// <returns>Reference to new list item.</returns>
        public tIntfType AddNewItem() 
        {
            // A null from the handler is passed back to the caller without being added. In that
            // case OnNewItemAdded does not fire.
            tIntfType result = GetNewItem();
            if (result != null)
            {
                Add(result);
                // Runs after the item is in the list, so handlers can already find it through the
                // indexer or Count.
                if (FNewItemAddedHandler != null)
                    FNewItemAddedHandler(result);
            }
            return result;
        }

        /// <summary>
        /// Filters the list using the given filter.
        /// </summary>
        /// <param name="pFilter"><see cref="IEFilter"/>Filter object.</param>
        /// <returns>Number of items found.</returns>
        public virtual int Filter(IEFilter pFilter)
        {
            // Base lists have no datastore to query, so nothing is filtered and the list is left
            // unchanged.
            return 0;
        }

        /// <summary>
        /// Sets the filter criteria ready for a Filter() call.
        /// </summary>
        /// <param name="pFilter"><see cref="IEFilter"/>Filter object.</param>
        public virtual void SetupFilter(IEFilter pFilter)
        {
            // Clears earlier criteria first, so calling SetupFilter more than once does not pile
            // up duplicate filter items.
            pFilter.FilterItems.Clear();
            DoSetupFilter(pFilter);
        }

        /// <summary>
        /// On-the-fly sort the items contained in the collection.
        /// </summary>
        /// <param name="pComparer">A System.Collections.IComparer implementation which will handle the sortying logic.</param>
        public void Sort(IComparer pComparer)
        {
            // Adapts the non-generic comparer so the List<T>.Sort(IComparer<T>) overload can be
            // used. Calling Sort(pComparer) again here would resolve back to this method.
            System.Collections.Generic.IComparer<tIntfType> Comparer = new ESCompareManager(pComparer);
            Sort(Comparer);
        }

        /// <summary>
        /// Swaps two items in the collection at the given indeces.
        /// </summary>
        /// <param name="pIdx1">Index of item 1.</param>
        /// <param name="pIdx2">Index of item 2.</param>
        public void Swap(int pIdx1, int pIdx2)
        {
            // Both indexes must be in 0..Count-1. The error reports the bad index and the highest
            // valid index, for example 5 and 2 on a list of three items.
            if ((pIdx1 < 0) || (pIdx1 >= Count))
                throw EGGlobal.Factory.NewException(string.Format(ELGlobal.IndexOutOfRangeError, pIdx1, Count - 1));
            if ((pIdx2 < 0) || (pIdx2 >= Count))
                throw EGGlobal.Factory.NewException(string.Format(ELGlobal.IndexOutOfRangeError, pIdx2, Count - 1));
            // Swapping an item with itself counts as a caller error, not a no-op.
            if (pIdx1 == pIdx2)
                throw EGGlobal.Factory.NewException(ELGlobal.SwapItemError);

            tIntfType Tmp = base[pIdx1];
            base[pIdx1] = base[pIdx2];
            base[pIdx2] = Tmp;
        }

        #endregion

        #region Events
        /// <summary>
        /// Callback delegate forsupplying a new item to the caller, on demnad by the class.
        /// </summary>
        /// <returns>A reference to a new item of type <typeparamref name="tIntfType"/>.</returns>
        public delegate tIntfType EHNeedNewItem();
        /// <summary>
        /// OnNeedNewItem callback handler for supplying caller with a new <typeparamref name="tIntfType"/>
        /// item when required.
        /// <seealso cref="EHNeedNewItem"/>
        /// </summary>
        public event EHNeedNewItem OnNeedNewItem
        {
            // Synchronized locks on the instance, so subscribers can be added and removed safely
            // from several threads. Raising the event is not locked.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { FNeedItemHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { FNeedItemHandler -= value; }
        }

        /// <summary>
        /// Callback delegate for notifying the caller that a new item has been created, and that initialisation
        /// code could be used, for example. User specific initialisation code should still be placed in the 
        /// OnNeedNewItem event handler.
        /// </summary>
        /// <param name="pNewItem">Reference to the new item.</param>
        public delegate void EHNewItemAdded(tIntfType pNewItem);
        /// <summary>
        /// Raised only by AddNewItem, after the new item is in the list.
        /// </summary>
        public event EHNewItemAdded OnNewItemAdded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { FNewItemAddedHandler += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { FNewItemAddedHandler -= value; }
        }
        #endregion
    }
}
