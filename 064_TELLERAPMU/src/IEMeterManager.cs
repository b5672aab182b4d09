using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using TELLERA.Base;

namespace TELLERA.PMU
{
    /// <summary>
    /// This interface provides the necessary description for an
    /// application object with which to perform various Meter level tasks.
    /// </summary>
    public interface IEMeterManager
    {
        /// <summary>
        /// Perform whatever action necessary to edit the Meter
        /// </summary>
        /// <param pName="pMeter">the Meter to edit</param>
        /// <returns>ENSaveResult.HasBeenCancelled if the operation has been cancelled;
        /// ENSaveResult.HasBeenSaved if the Meter was saved; and
        /// ENSaveResult.HasNotBeenSaved if data was entered but not saved.</returns>
        ENSaveResult EditMeter(IEMeter pMeter);

        /// <summary>
        /// Set the image for a ListViewItem showing a meter selection
        /// </summary>
        /// <param name="pItem">the ListViewItem for which to set the image.</param>
        void SetListViewItemImage(ListViewItem pItem);

        /// <summary>
        /// Get the MeterSelection items for the meter manager form.
        /// </summary>
        /// <returns>the MeterSelections</returns>
        List<IEMeterSelection> GetMeterSelections();

        /// <summary>
        /// Get the MeterTreeItemList from this meter manager.
        /// </summary>
        /// <returns>Returns an IEMeterTreeItemList.</returns>
        IEMeterTreeItemList GetTreeItems();

        /// <summary>
        /// Handle any necessary Import operations.
        /// </summary>
        void Import();

        /// <summary>
        /// Import V2 meters from file.
        /// </summary>
        void ImportFromV2(XmlDocument pDocument, EPReportProgress pCallback);

        /// <summary>
        /// Perform any initialisation of the MeterTreeItems
        /// required by a MeterManager.
        /// </summary>
        void InitialiseTreeItems();

        /// <summary>
        /// Determines whether or not a meter tree node is in the Trash Can folder.
        /// </summary>
        /// <param pName="pNode">the node to test.</param>
        /// <returns>True if it is and false if not.</returns>
        Boolean IsInTrashCan(TreeNode pNode);

        /// <summary>
        /// Checks to see if a name is alreay used as a meter name before saving.
        /// </summary>
        /// <param pName="pName">the TreeItem name to check.</param>
        /// <returns>True if meter name exists otherwise False.</returns>
        Boolean MeterNameExists(String pName);

        /// <summary>
        /// Notify the manager of a deleted meter.
        /// </summary>
        /// <param pName="pMeterID">the ID of the deleted meter.</param>
        void NotifyMeterDeleted(Int32 pMeterID);

        /// <summary>
        /// Notify the manager of renamed meter.
        /// </summary>
        /// <param pName="pMeterID">the ID of the deleted meter.</param>
        /// <param pName="pNewName">the meter's new name.</param>
        void NotifyMeterRename(Int32 pMeterID, String pNewName);

        /// <summary>
        /// Notify the manager of a meter with a new type.
        /// </summary>
        /// <param pName="pMeterID">the ID of the deleted meter.</param>
        /// <param pName="pNewType">the meter's new type.</param>
        void NotifyMeterTypeChanged(Int32 pMeterID, ENMeterType pNewType);

        /// <summary>
        /// Notify the manager of a meter tree item collection change.
        /// </summary>
        /// <param pName="pMeterTreeItemID">the ID of the meter containing meter tree item that has been saved.</param>
        void NotifyMeterTreeItemSaved(Int32 pMeterTreeItemID);

        /// <summary>
        /// Event support for informing attached objects that
        /// a meter has been deleted
        /// </summary>
        event EHMeterDeleted OnMeterDeleted;

        /// <summary>
        /// Event support for informing attached objects that
        /// a meter has been renamed
        /// </summary>
        event EHMeterRenamed OnMeterRenamed;

        /// <summary>
        /// Event support for informing attached objects that
        /// a meter has been saved
        /// </summary>
        event EHMeterTreeItemSaved OnMeterTreeItemSaved;

        /// <summary>
        /// Event support for informing attached objects that
        /// a meter type has changed.
        /// </summary>
        event EHMeterTypeChanged OnMeterTypeChanged;
    }
}
