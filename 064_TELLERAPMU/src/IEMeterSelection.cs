using System;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides access to the data of meters which
    /// can be selected by the user.
    /// </summary>
    public interface IEMeterSelection
    {
        /// <summary>
        /// Get the ID of the MeterTreeItem containing this meter.
        /// </summary>
        Int32 ID
        {
            // The tree item ID, which is not the meter ID held by IEMeterTreeItem.MeterID.
            get;
        }

        /// <summary>
        /// Get the Name of the MeterTreeItem containing this meter.
        /// </summary>
        String Name
        {
            get;
        }

        /// <summary>
        /// Get the MeterType of the MeterTreeItem containing this meter.
        /// </summary>
        ENMeterType MeterType
        {
            // Taken when the selection was made, so it may be out of date after a type change.
            get;
        }

        /// <summary>
        /// Get the name of the type of this meter.
        /// </summary>
        String MeterTypeName
        {
            // Display text for MeterType, such as in a list view column.
            get;
        }
    }
}
