using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Generic helper interface for schemes loaded from meters, or mere RAM, or whatever.
	/// </summary>
	public interface IESchemeBase : IEPersisted, IEView
	{
		/// <summary>
		/// Test the scheme based on group inclusion to identify if the scheme should ask for scheme splitting.
		/// </summary>
		/// <returns></returns>
		bool CheckForBranching();

		/// <summary>
		/// Fires when the scheme's compatibility with a meter or meters changes.
		/// </summary>
		event EHCompatibilityChanged CompatibilityChanged;

		/// <summary>
		/// This indicates that no more responses to Save/Send to meter commands are wanted,
		/// called when a done button is pressed but before OK on the metaform has been pressed.
		/// </summary>
		void DecommissionEditors();

		/// <summary>
		/// Indicates whether this scheme is supported in the A1700 software.
		/// </summary>
		bool IsSupported { get; }

		/// <summary>
		/// Calling this method causes the scheme to export its contents according to its own export mode.
		/// Before calling this method ensure a sensible filename has been set using the Scheme.Name property.
		/// </summary>
		void Export();

		/// <summary>
		/// Obtains a list of data items which are valid for this scheme and the meter types provided.
		/// </summary>
		/// <param name="pMeterTypes">Meter types to check compatibility against.</param>
		/// <returns>An aggregated list of data items.</returns>
		IEMeterDataItemsList GetDataItems(IEMeterTypeList pMeterTypes);

		/// <summary>
		/// The list of meter types from the 
		/// </summary>
		/// <returns></returns>
		IEMeterTypeList GetMeterTypes();

		/// <summary>
		/// Gets a list of the pages of the scheme which have one of the given page modes.
		/// </summary>
		/// <param name="pModes">The page modes to include.</param>
		/// <returns>The list of matching pages.</returns>
		IEPageList GetSetOfPages(ENPageMode[] pModes);

		/// <summary>
		/// Gets a list of the scheme pages of the scheme itself excluding any reading pages.
		/// </summary>
		IESchemePageList Pages { get; }

		/// <summary>
		/// Automatically loads the scheme from a procured database connection into the current one.
		/// The database connection may be remote or local SQLite or any size SQL, it is assumed to
		/// be the source of the scheme data thus overwrites it.
		/// Must have called the generic part of the connection's setup like register scheme tables and all objects first.
		/// </summary>
		/// <param name="pDestinationDB">The database connection to use for the import.</param>
		void Import(IEDBConnection pDestinationDB);

		/// <summary>
		/// A list of the pages read if a reading scheme, for others this will usually be empty.
		/// </summary>
		List<IEPage> PagesRead { get; }

		/// <summary>
		/// Provides a list of selections controlling export.
		/// </summary>
		List<IESelection<IEPage>> PageSelections { get; }

		/// <summary>
		/// Pages must not use the same name as other pages within a scheme, this method ensures that.
		/// </summary>
		void MakeNameUnique();

		/// <summary>
		/// The name of this scheme.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// The type of this scheme.
		/// </summary>
		ENSchemeType SchemeType { get; }

		/// <summary>
		/// The scheme family
		/// </summary>
		IEMeterFamily MeterFamily { get; }

		/// <summary>
		///  Schemes may toggle between local and remote control via the UI.
		/// </summary>
		ENTransferMode TransferMode { get; set; }

		/// <summary>
		/// Sets the name of this scheme.
		/// </summary>
		/// <param name="pName">The new scheme name.</param>
		/// <param name="pResetPageNames">Indicates whether to harmonise page names to suite the scheme name.</param>
		void SetName(string pName, bool pResetPageNames);

		/// <summary>
		/// Calling this method causes the scheme to send its contents to the meter currently associated via its UI (a method which it supports).
		/// </summary>
		/// <param name="pFormat">The scheme format to send as.</param>
		void SendTo(ENOutputFormat pFormat);

		/// <summary>
		/// Saves the contents of this scheme UI including schemetreeitem to the database it's stored in. 
		/// </summary>
		void Save(bool pDoSubSaveOnDelete = false);

		/// <summary>
		/// Saves this scheme to the database it's currently stored in, no save/save as case distinction is possible.
		/// </summary>
		/// <param name="pParent">The parent tree item to place this scheme tree item in.</param>
		/// <param name="pTreeItem">The tree view item to add this object to.</param>
		/// <returns>The tree item created from this object to add to the tree view.</returns>
		IESchemeTreeItem Save(IESchemeTreeItem pParent, IESchemeTreeItem pTreeItem);

		/// <summary>
		/// Saves this scheme to the database it's stored in after prompting for a new name, object acts like the Save As menu item.
		/// </summary>
		/// <param name="pParent">The parent tree item to place this scheme tree item in.</param>
		/// <returns>The tree item created from this object to add to the tree view.</returns>
		IESchemeTreeItem SaveAs(IESchemeTreeItem pParent);

		/// <summary>
		/// After saving a scheme that contained a shared page, this provides a list of all the pages
		/// that have been re-assigned to the scheme and that must be updated in any UI representation.
		/// </summary>
		List<IEPage> UpdatedSharedPages { get; }

		/// <summary>
		/// Adds a data item of a group to this scheme's global data items. ETDataType is inferred
		/// from pItem, so it carries the item's own value type: an IEPMUItem&lt;byte&gt; is added
		/// under byte and an IEPMUItem&lt;uint&gt; under uint. Sets can be created before the
		/// environment is available, and they link to global data items only once
		/// IEPMUSet.LinkToGlobalDataItems is called.
		/// </summary>
		void AddGlobalDataItem<ETDataType>(IEPMUGroup pGroup, IEPMUItem<ETDataType> pItem);
		/// <summary>
		/// Looks up a global data item by its ENPMUItemType. The caller has to give ETDataType
		/// explicitly, because nothing in the arguments lets it be inferred. It should match the
		/// type the item was added with, since the result is typed as
		/// IEGlobalDataItem&lt;ETDataType&gt;.
		/// </summary>
		IEGlobalDataItem<ETDataType> GetGlobalDataItem<ETDataType>(ENPMUItemType pItemType);
	}
}
