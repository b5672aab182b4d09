using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Defines the behaviour of a an ordered list of SchemeSequence items. Each item in the list contains a Scheme, which is tied to a meter. Each SchemeSequence is associated with ONE meter
    /// </summary>
    public interface IESchemeSequenceItem : AppFwk.IEPersisted, AppFwk.IEView, IComparable<IESchemeSequenceItem>
    {
        #region Methods

        /// <summary>
        /// Adds this SchemeSequenceItem to the given parent node, as part of loading from DB
        /// </summary>
        /// <param name="pParent">The node to add to</param>
        void AddNode(TreeNode pParent);

        /// <summary>
        /// Fills this item from a scheme dragged in from the scheme tree, setting SchemeID,
        /// SchemeName and SchemeType.
        /// </summary>
        void SetDroppedScheme(IESchemeTreeItem pDroppedItem);

        /// <summary>
        /// Copies the scheme details from another sequence item, which is used when an existing
        /// item is dragged to a new place.
        /// </summary>
        void SetDroppedSequenceItem(IESchemeSequenceItem pDroppedItem);

        /// <summary>
        /// Updates SchemeName and the node text only when pSchemeID matches this item's SchemeID;
        /// otherwise the call changes nothing.
        /// </summary>
        void DoSchemeRename(int pSchemeID, String pNewName);

        /// <summary>
        /// Returns this item's incompatibility messages; an empty list means there are none.
        /// </summary>
        List<string> GetConflicts();
        #endregion

        #region Properties

        /// <summary>
        /// Get the TreeNode representation of this object
        /// </summary>
        TreeNode ItemNode { get; }

        /// <summary>
        /// The item's sequential position relative to other item in the scheme sequence
        /// </summary>
        int SequenceNumber { get; set; }

        /// <summary>
        /// ID of associated Scheme
        /// </summary>
        int SchemeID { get; set; }

        /// <summary>
        /// Name of the associated Scheme
        /// </summary>
        string SchemeName { get; set; }

        /// <summary>
        /// The scheme referred to by this object
        /// </summary>
        IESchemeBase Scheme { get; }

        /// <summary>
        /// The scheme type of the scheme associated with this Sequence Item
        /// </summary>
        ENSchemeType SchemeType { get; }
        #endregion
    }
}
