using System;
using System.Data.SqlClient;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface serves as a Factory for PMU objects, creating objects of
    /// the needed type through whatever mechanism the Concrete Facory implements.
    /// </summary>
    public interface IEMeterFactory
    {
        /// <summary>
        /// Return a new instance of an IEMeter object.
        /// </summary>
        /// <param name="pParentTreeItem">the parent node in the MeterTree into which to add it.</param>
        /// <returns>A new instance of an IEMeter object.</returns>
        IEMeter NewMeter(IEMeterTreeItem pParentTreeItem);

        /// <summary>
        /// Return a new instance of an IEMeter object, populated with
        /// data from the appropriate TELLERAMeter and TariffElements and
        /// Calibrations tables.
        /// </summary>
        /// <param name="pID">the ID of the Meter and MeterTreeItem to populate the object with.</param>
        /// <returns>A new instance of an IEMeter object, populated with
        /// data from the appropriate TELLERAMeter and TariffElements and
        /// Calibrations tables.</returns>
        IEMeter NewMeter(Int32 pID);

        /// <summary>
        /// Return a new instance of an IEMeterSelection object.
        /// </summary>
        /// <param name="pID">the ID of the MeterTreeItem</param>
        /// <param name="pName">the Name of the MeterTreeItem</param>
        /// <param name="pMeterType">the MeterType of the MeterTreeItem</param>
        /// <returns>A new instance of an IEMeterSelection object.</returns>
        IEMeterSelection NewMeterSelection(Int32 pID, String pName, ENMeterType pMeterType);

        /// <summary>
        /// Return a new instance of an IEMeterTreeItem object.
        /// </summary>
        /// <returns>A new instance of an IEMeterTreeItem object.</returns>
        IEMeterTreeItem NewMeterTreeItem(IEMeterTreeItemList pList);

        /// <summary>
        /// Return a new instance of an IEMeterTreeItem object.
        /// This new item is added as a child of an existing item in the tree
        /// </summary>
        /// <param name="pParent">the parent node in the MeterTree into which to add it.</param>
        /// <param name="pType">the type of meter tree item.</param>
        /// <param name="pName">the name of the meter tree item.</param>
        /// <returns>A new instance of an IEMeterTreeItem object.</returns>
        IEMeterTreeItem NewMeterTreeItem(IEMeterTreeItem pParent, ENMeterTreeItemType pType, String pName);

        /// <summary>
        /// Return a new instance of an IEMeterTreeItem object,
        /// populated with data from the appropriate TELLERAMeterTreeItem table.
        /// </summary>
        /// <param name="pID">the ID of the TELLERAMeterTreeItem to populate it with.</param>
        /// <returns>A new instance of an IEMeterTreeItem object,
        /// populated with data from the appropriate TELLERAMeterTreeItem table.</returns>
        IEMeterTreeItem NewMeterTreeItem(IEMeterTreeItemList pList, Int32 pID);

        /// <summary>
        /// Perform a copy of the containing type by making a new object,
        /// basically a copy constructor.
        /// </summary>
        /// <param name="pTreeItem">the object to copy.</param>
        /// <returns>a copy of the object.</returns>
        IEMeterTreeItem NewMeterTreeItem(IEMeterTreeItem pTreeItem);

        /// <summary>
        /// Return a new instance of an IEMeterTreeItemList object.
        /// </summary>
        /// <returns>A new instance of an IEMeterTreeItemList object.</returns>
        IEMeterTreeItemList NewMeterTreeItemList();

        /// <summary>
        /// Returns a new instance of the MeterTreeItem editor.
        /// </summary>
        /// <returns>A new instance of the MeterTreeItem editor.</returns>
        IUMeterEditor NewUIMeterEditor();

        /// <summary>
        /// Returns a new instance of the MeterManager.
        /// </summary>
        /// <returns>A new instance of the MeterManager.</returns>
        TELLERA.Base.IUForm NewUIMeterManager();

        /// <summary>
        /// Returns a new instance of the form used to select one or more meters.
        /// </summary>
        /// <returns>A new instance of the form used to select one or more meters.</returns>
        IUSelectMeters NewUISelectMeters();
    }
}
