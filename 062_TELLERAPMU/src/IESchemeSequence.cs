using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour of a an ordered list of Schemes, which are associated with one Meter
    /// </summary>
    public interface IESchemeSequence : AppFwk.IEPersisted
    {
        #region Methods

        /// <summary>
        /// Adds this SchemeSequence and its list of SequenceItems to the given parent node, as part of loading from DB
        /// </summary>
        /// <param name="pParentNode">The node to add to</param>
        void AddNode(TreeNode pParentNode);

        /// <summary>
        /// Binds this sequence to the meter carried by the dropped tree item, which sets MeterID,
        /// MeterName and MeterType.
        /// </summary>
        void SetDroppedMeter(IEMeterTreeItem pDroppedItem);

        /// <summary>
        /// Inserts a new item for a scheme dragged in from the scheme tree; pTargetItem gives the
        /// item it is dropped onto within pTargetSequenceNode, which decides its position in the
        /// order.
        /// </summary>
        void DropScheme(IESchemeTreeItem pSchemeTreeItem, TreeNode pTargetSequenceNode, IESchemeSequenceItem pTargetItem);

        /// <summary>
        /// Moves an existing sequence item, whose node is pDraggedNode, to the position of
        /// pTargetItem; SequenceNumber values then have to be renumbered to keep the order
        /// consistent.
        /// </summary>
        void DropScheme(IESchemeSequenceItem pSequenceItem, TreeNode pTargetSequenceNode, TreeNode pDraggedNode, IESchemeSequenceItem pTargetItem);

        /// <summary>
        /// Modifies the attributes of the given Scheme Sequence to match the parameters
        /// </summary>
        /// <param name="pMeterID">The ID of the meter to modify</param>
        /// <param name="pNewName">The new name</param>
        void DoMeterRename(int pMeterID, string pNewName);

        /// <summary>
        /// Modifies the attributes of the given Scheme Sequence to match the parameters
        /// </summary>
        /// <param name="pMeterID">The ID of the meter to modify</param>
        /// <param name="pNewType">The new ENConnectionType</param>
        void DoConnectionTypeChanged(int pMeterID, ENConnectionType pNewType);

        /// <summary>
        /// Modifies the attributes of the given Scheme Sequence to match the parameters
        /// </summary>
        /// <param name="pMeterID">The ID of the meter to modify</param>
        /// <param name="pNewType">The new ENMeterType</param>
        void DoMeterTypeChanged(int pMeterID, ENMeterType pNewType);

        /// <summary>
        /// Modifies the attributes of the given Scheme Sequence to match the parameters
        /// </summary>
        /// <param name="pSchemeID">The ID of the Scheme to modify</param>
        /// <param name="pNewName">The new name</param>
        void DoSchemeRename(int pSchemeID, String pNewName);

        /// <summary>
        /// Reacts to the scheme with this ID being deleted elsewhere, so that no item in this
        /// sequence is left pointing to it.
        /// </summary>
        void HandleSchemeDeletion(int pSchemeID);

        /// <summary>
        /// Trims pFormats in place down to those this sequence's meter and schemes can support; the
        /// MeterList calls this on every sequence, so only formats all of them allow remain.
        /// </summary>
        void FilterOutputFormats(List<ENOutputFormat> pFormats);

        /// <summary>
        /// Returns the incompatibility messages for this sequence's items, checked against the
        /// given comms methods.
        /// </summary>
        List<string> GetConflicts(List<ENCommsMethod> pCommsMethods);
        #endregion

        #region Properties

        /// <summary>
        /// Get the TreeNode representation of this object
        /// </summary>
        TreeNode ItemNode { get; }

        /// <summary>
        /// ID of associated Meter
        /// </summary>
        int MeterID { get; set; }

        /// <summary>
        /// Name of the associated Meter
        /// </summary>
        String MeterName { get; set; }

        /// <summary>
        /// Removes a SchemeSequenceItem from the current Item list.
        /// </summary>
        /// <param name="pItem">The item to remove</param>
        void RemoveItem(IESchemeSequenceItem pItem);

        /// <summary>
        /// The meter type attribute of the meter associated with this Sequence
        /// </summary>
        ENMeterType MeterType { get; }

        /// <summary>
        /// A list of IESchemeSequenceItem objects
        /// </summary>
        List<IESchemeSequenceItem> Items { get; }

        #endregion
    }
}
