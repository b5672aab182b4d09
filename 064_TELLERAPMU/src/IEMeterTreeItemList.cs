using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides list behaviour to meter tree item objects.
    /// </summary>
    public interface IEMeterTreeItemList : IETreeItemBaseList<IEMeterTreeItem>
    {
        /// <summary>
        /// Given an ID number of a meter, return the MeterTreeItem
        /// item for the meter with that ID.
        /// </summary>
        /// <param pName="pMeterID">The ID number of the meter to search for.</param>
        /// <returns>the item found.</returns>
        IEMeterTreeItem GetTreeItemForMeter(Int32 pMeterID);

        /// <summary>
        /// Get the Meter folder.
        /// </summary>
        IEMeterTreeItem RootMeterFolder
        {
            // The folder with ID METER_TREE_METER_FOLDER_ROOT_ID that holds user meters.
            get;
        }
    }
}
