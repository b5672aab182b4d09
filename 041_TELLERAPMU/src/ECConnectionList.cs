using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Class to represent a collection of meter connection instances
    /// </summary>
    class ECConnectionList : ECPersistedList<IEConnection>, IEConnectionList
    {
        /// <summary>
        /// Constructor with database parameter - assigns connection types
        /// </summary>
        /// <param name="pDB">IEDBConnection object</param>
        public ECConnectionList(IEDBConnection pDB): base(pDB, EDConnection.TABLE_NAME) {}

        #region IEList Methods:-
        
        /// <summary>
        /// Adds a new Connection instance with pType as ConnectionType
        /// </summary>
        /// <param name="pType">ENConnectionType type</param>
        /// <returns>IEConnection new Connection instance</returns>
        IEConnection AddNewItem(ENConnectionType pType)
        {
            // The list is filled through this path while records load, so each new connection is
            // added here before its row data is read into it.
            IEConnection newConn = GetNewItem(pType);
            // The factory throws on an unsupported type and never returns null, so this test only
            // guards a future factory change.
            if (null != newConn)
            {
                Add(newConn);
            }
            return newConn;
        }

        /// <summary>
        /// Creates a new Connection instance with pType as ConnectionType
        /// </summary>
        /// <param name="pType">ENConnectionType type</param>
        /// <returns>IEConnection new Connection instance</returns>
        IEConnection GetNewItem(ENConnectionType pType)
        {
            // The connection type decides which concrete class is built; one row type maps to one
            // class.
            return EGConnection.Factory.NewConnection(DB, pType);
        }

        /// <summary>
        /// Returns a new Connection instance appropriate to the Connection record being loaded
        /// </summary>
        /// <param name="pDataRow">IEDBResult record containing data being loaded</param>
        /// <returns>IEPersisted new Connection instance</returns>
        protected override IEConnection GetItemToLoad(IEDBResult pDataRow)
        {
            // The stored type column is read first so the right subclass is created before the
            // rest of the row is loaded; an unknown stored type makes the factory throw and stops
            // the load.
            return AddNewItem((ENConnectionType)Mapping.GetValue<int>(pDataRow, EDConnection.CONNECTION_TYPE, 0));
        }
        #endregion
    }

}
