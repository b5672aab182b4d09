
/*
 * Implements IEMeterFactory by building a new concrete object for each request: meters, meter
 * security records and lists, meter selections, tree items and lists, a tree manager and three UI
 * objects. Every method only forwards its arguments to a constructor, so callers work with the
 * interface types while the concrete classes stay in this namespace. Most methods take the
 * database connection and pass it on, but selections, the tree manager and the UI objects are
 * built without one.
 */
namespace TELLERA.PMU
{
    [ECMeterFactoryAttribute]
    public class ECMeterFactory : IEMeterFactory
    {
        #region IEMeterFactory Members

        public IEMeter NewMeter(TELLERA.AppFwk.IEDBConnection pDB)
        {
            return new ECMeter(pDB);
        }

        /// <summary>
        /// The identifier is passed on to the constructor; the single-argument overload above
        /// passes none.
        /// </summary>
        public IEMeter NewMeter(TELLERA.AppFwk.IEDBConnection pDB, int pID)
        {
            return new ECMeter(pDB, pID);
        }

        public IEMeterSecurity NewMeterSecurity(TELLERA.AppFwk.IEDBConnection pDB)
        {
            return new ECMeterSecurity(pDB);
        }

        public IEMeterSecurityList NewMeterSecurityList(TELLERA.AppFwk.IEDBConnection pDB)
        {
            return new ECMeterSecurityList(pDB);
        }

        /// <summary>
        /// Unlike most methods here, no connection is passed, so only the id, name and type given
        /// reach the selection.
        /// </summary>
        public IEMeterSelection NewMeterSelection(int pID, string pName, ENMeterType pMeterType)
        {
            return new ESMeterSelection(pID, pName, pMeterType);
        }

        public IEMeterTreeItem NewMeterTreeItem(TELLERA.AppFwk.IEDBConnection pDB, ENMeterTreeItemType pType, string pName)
        {
            return new ECMeterTreeItem(pDB, pType, pName);
        }

        public IEMeterTreeItem NewMeterTreeItem(TELLERA.AppFwk.IEDBConnection pDB, int pID)
        {
            return new ECMeterTreeItem(pDB, pID);
        }

        /// <summary>
        /// Third tree item overload: the item is built from a meter object instead of a type and
        /// name or an identifier.
        /// </summary>
        public IEMeterTreeItem NewMeterTreeItem(TELLERA.AppFwk.IEDBConnection pDB, IEMeter pMeter)
        {
            return new ECMeterTreeItem(pDB, pMeter);
        }

        public IEMeterTreeItemList NewMeterTreeItemList(TELLERA.AppFwk.IEDBConnection pDB)
        {
            return new ECMeterTreeItemList(pDB);
        }

        public IEMeterTreeManager NewMeterTreeManager()
        {
            return new ECMeterTreeManager();
        }

        /// <summary>
        /// The editor receives both the parent item and the item being edited.
        /// </summary>
        public IUMeterEditor NewUIMeterEditor(IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem)
        {
            return new UIMeterEditor(pParent, pTreeItem);
        }

        public IUMeterManager NewUIMeterManager()
        {
            return new UIMeterManager();
        }

        public IUSelectMeters NewUISelectMeters()
        {
            return new UISelectMeters();
        }
        #endregion
    }
}
