using System;
using System.Linq;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides access to the data and behaviour of all
    /// MeterTreeItems which represent actual meters
    /// </summary>
    public interface IEMeterTreeItem : IETreeItemBase<IEMeterTreeItem>
    {
        /// <summary>
        /// Initialise the current MeterTreeItem by reading its information from the
        /// database using the id provided.
        /// </summary>
        /// <param pName="pID">The id of the meter to read - use MeterID, not TreeID.</param>
        void GetForMeter(Int32 pID);

        /// <summary>
        /// Return the last folder in the tree building its path from
        /// the current meter.
        /// </summary>
        IEMeterTreeItem GetNewFolder();

        /// <summary>
        /// Create a new meter as a child of the current meter tree item.
        /// </summary>
        void CreateNewMeter();

        /// <summary>
        /// Copy the data of the supplied meter into the relevant properties
        /// of this meter tree item.  Used when saving a meter so that the
        /// meter tree item details in the object tree are still accurate.
        /// </summary>
        /// <param pName="pMeter">the meter from which to copy the data.</param>
        void UpdateFromMeter(IEMeter pMeter);

        /// <summary>
        /// Get the type of this item.
        /// </summary>
        ENMeterTreeItemType ItemType
        {
            // Decides whether the item is a root, folder, trash can or meter.
            get;
        }

        /// <summary>
        /// Get the ID of the meter attached to this MeterTreeItem.
        /// </summary>
        Int32 MeterID
        {
            // Distinct from the tree item ID; GetForMeter expects this value, not the tree ID.
            get;
        }

        /// <summary>
        /// Get the type of meter attached to this MeterTreeItem.
        /// </summary>
        ENMeterType MeterType
        {
            // Meaningful only when ItemType is Meter.
            get;
        }
    }
}
