namespace TELLERA.PMU
{
	/// <summary>
	/// Helper class for plug-ins wishing to assert and test security.
	/// </summary>
	public interface IEPMUSecurityManager
	{
		/// <summary>
		/// Helper function for registering security assertion items, also permits backwards compatibility
		/// so can map new items onto same bits in old systems as old items were mapped onto, meaning there's
		/// no need to change all the verification calls everywhere.
		/// </summary>
		/// <param name="pGroup">The group to which to add this item.</param>
		/// <param name="pItem">The item to add to the group.</param>
		/// <param name="pItemName">Name in plain text of the item.</param>
		void AddItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName);

		/// <summary>
		/// Helper function for registering custom secuirty assertion items in a group, this extended case allows for custom access levels and defaults.
		/// </summary>
		/// <param name="pGroup">The group of the new item.</param>
		/// <param name="pItem">The new item being added to the specified group.</param>
		/// <param name="pItemName">The name of the item being set as it will appear in AppSec.secureschemeitems.name.</param>
		/// <param name="pAccessLevels">The list of security item names comma-separated with no leading nor trailing white space, in user security access level order, eg "None, ReadOnly, AllButPhysical, MeterDataReadWriteOnly, Full" just as they'll appear in the user database secureitems.name field.</param>
		/// <param name="pDefaultLevels">The string representation of security item access levels to apply by default for each security level in pAccessLevels, in the same order (eg:"0, 1, 3, 3, 4" with no leading nor trailing space).</param>
		void AddItem(ENSecurityGroup pGroup, ENSecurityItem pItem, string pItemName, string pAccessLevels, string pDefaultLevels);

		/// <summary>
		/// Helper function for registering security assertion groups.
		/// </summary>
		/// <param name="pGroup">The group to which to add this item.</param>
		/// <param name="pName">Name in plain text of the group.</param>
		void AddGroup(ENSecurityGroup pGroup, string pName);
	}
}
