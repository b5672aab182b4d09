using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Used by plug-ins which wish to implement parameterised security.
    /// </summary>
    public interface IEMeterManagerPlugIn
    {
        /// <summary>
        /// Add a new group of securable items to the user management database.
        /// If a group with this ID already exists then this method has no effect.
        /// </summary>
        /// <param pName="pID">The ID of the new group.</param>
        /// <param pName="pName">The name of the new group.</param>
        void AddSecurityGroup(int pID, String pName);

        /// <summary>
        /// Add a new item to the specified group in the user management database.
        /// If the group does not already exist then this method has no affect, and
        /// if an item already exists with this ID, this method has no effect.
        /// </summary>
        /// <param pName="pGroupID">The ID of the group to which to add the new item.</param>
        /// <param pName="pItemID">The ID of the new item.</param>
        /// <param pName="pItemName">The name of the new item.</param>
        void AddSecurityItem(int pGroupID, int pItemID, String pItemName);
        /// <summary>
        /// Add a new item to the specified group in the user management database.
        /// If the group does not already exist then this method has no affect, and
        /// if an item already exists with this ID, this method has no effect.
        /// This method allows you to specify the access levels, use this method to
        /// specify non-default access levels.
        /// </summary>
        /// <param pName="pGroupID">The ID of the group to which to add the new item.</param>
        /// <param pName="pItemID">The ID of the new item.</param>
        /// <param pName="pItemName">The name of the new item.</param>
        /// <param pName="pAccessLevels">The ranges of access levels for the new item.</param>
        void AddSecurityItem(int pGroupID, int pItemID, String pItemName, String pAccessLevels);

    }
}
