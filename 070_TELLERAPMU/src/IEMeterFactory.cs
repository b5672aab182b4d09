/*
 * Creation contract for meters, security entries, selections, tree items, the tree manager and
 * meter UI pieces. Most creators take an IEDBConnection; the selection, tree-manager and UI
 * creators take none.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterFactory
	{
        IEMeter NewMeter(IEDBConnection pDB);

        IEMeter NewMeter(IEDBConnection pDB, int pID);

        IEMeterSecurity NewMeterSecurity(IEDBConnection pDB);

        IEMeterSecurityList NewMeterSecurityList(IEDBConnection pDB);

        IEMeterSelection NewMeterSelection(int pID, string pName, ENMeterType pMeterType);
		
        IEMeterTreeItem NewMeterTreeItem(IEDBConnection pDB, ENMeterTreeItemType pType, string pName);

		/// <summary>
		/// Three tree-item overloads: from an item type and name, from an ID, or from an existing
		/// meter.
		/// </summary>
		IEMeterTreeItem NewMeterTreeItem(IEDBConnection pDB, int pID);

		IEMeterTreeItem NewMeterTreeItem(IEDBConnection pDB, IEMeter pMeter);

		IEMeterTreeItemList NewMeterTreeItemList(IEDBConnection pDB);

		IEMeterTreeManager NewMeterTreeManager();

		IUMeterEditor NewUIMeterEditor(IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem);

		IUMeterManager NewUIMeterManager();

        IUSelectMeters NewUISelectMeters();
    }
}
