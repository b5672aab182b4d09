using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Generic interface for page objects within schemes.
	/// </summary>
	public interface IEPage : IEPersisted, IEView, IEBase, IComparable<IEPage>
	{
		/// <summary>
		/// Interprets a Delphi AppFwk.TDateTime value to a real UTC date-time.
		/// </summary>
		/// <param name="pD1Delta"></param>
		DateTime ConvertDelphi1ToDateTime(double pD1Delta);

		/// <summary>
		/// Implementations must decide what to do if a page must be deleted because its scheme was deleted.
		/// Shared pages will not be deleted even though this routine will be called as the routine will do
		/// nothing for shared pages.
		/// </summary>
		/// <param name="pSchemeID"></param>
		void DeletePage(int pSchemeID);

		/// <summary>
		/// Stops this page receiving notifications if a group is included or changes inclusion state.
		/// </summary>
		/// <param name="pHandler">The event handler to revoke.</param>
		void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler);

		/// <summary>
		/// Stores a reference to the editor UI for this page.
		/// </summary>
		IEPMUEditor Editor { get; set; }

		/// <summary>
		/// Gets details of the page
		/// </summary>
		/// <param name="pID">Identity of page</param>
		void Get(int pID);

		/// <summary>
		/// Obtains a list of the comments that pertain to this page, implementations
		/// may add their own comments, should inclusion or compatibility change, and so on.
		/// </summary>
		/// <returns>List of text comments.</returns>
		List<String> GetComments();

		/// <summary>
		/// Obtains a list of data items which are to be read for this page and the meter types provided.
		/// </summary>
		/// <param name="pMeterTypes">Data items must be filtered to only those for compatibility with these meters.</param>
		/// <returns>List of mapped data items from pages, sets and groups filtered for meter types and inclusion flags.</returns>
		IEMeterDataItemsList GetDataItemsToRead(IEMeterTypeList pMeterTypes);

		/// <summary>
		/// Obtains a list of data items which are to be written for this page and the meter types provided.
		/// </summary>
		/// <param name="pMeterTypes">Data items must be filtered to only those for compatibility with these meters.</param>
		/// <returns>List of mapped data items from pages, sets and groups filtered for meter types and inclusion flags.</returns>
		IEMeterDataItemsList GetDataItemsToWrite(IEMeterTypeList pMeterTypes);
		
		/// <summary>
		/// Provides a list of groups to include together with inclusion default.
		/// Compatible groups will have their options enabled or disabled by the main GUI
		/// and their list of available types must match.
		/// </summary>
		Dictionary<ENMeterFamily, ENPMUGroupType[]> CompatibleGroups { get; }

		/// <summary>
		/// Provides access to the collection of PMU Groups for this scheme.
		/// </summary>
		IEPMUGroupList Groups { get; }

		/// <summary>
		/// Some objects need a reference to their parent scheme, especially sets and possibly groups.
		/// </summary>
		IESchemeBase Scheme { get; set; }

		/// <summary>
		/// Gets the index of the PMU Group with the specified identity
		/// </summary>
		/// <param name="pIdx"></param>
		/// <returns></returns>
		IEPMUGroup GetGroup(int pIdx);

		/// <summary>
		/// Imports the contained objects to the current context from their V2 representation.
		/// </summary>
		/// <param name="pNode">XML document node to format from.</param>
		/// <param name="pReferenceData">The document containing the reference data for this type of page (used when importing a shared page).</param>
		/// <returns>Number of objects imported.</returns>
		int ImportFromV2(XmlNode pNode, XmlNode pReferenceData);

		/// <summary>
		/// Imports the contained objects to the current context from their V2 representation.
		/// </summary>
		/// <param name="pNode">XML document node to format from.</param>
		/// <returns>Number of objects imported.</returns>
		int ImportFromV2(XmlNode pNode);

		/// <summary>
		/// Initialises a new page which has just been created, deriving implementations may wish to add some groups here.
		/// </summary>
		void Init();

		/// <summary>
		/// Pages will come with a constant preset selection of groups.
		/// </summary>
		/// <param name="pGroupTypes">The types to show.</param>
		void InitGroups(List<ENPMUGroupType> pGroupTypes);

		/// <summary>
		/// Initialises the UI editor for this page.
		/// This creates the editor and its subitems but places it invisible at current position.
		/// </summary>
		/// <param name="pFamily">Used to drive certain GUI elements such as energy unit selectors.</param>
		/// <param name="pParent">The parent control within which the editor will be placed.</param>
		void InitEditor(ENMeterFamily pFamily, Control pParent);

		/// <summary>
		/// Indicates whether this page should be included in the scheme it belongs to.
		/// All page inclusion settings are stored in the database in the Setting field of the Page record.
		/// </summary>
		bool IsIncluded { get; set; }

		/// <summary>
		/// Force this page into clean new page mode with no ID, basically this only works for predefined pages which are named already (eg accumulators page).
		/// </summary>
		void MakeNew();
		
		/// <summary>
		/// Returns the PageMode of this page.  Overload pages may only override overload, proxy pages may 
		/// only override read, normal pages may, well, you get the idea.
		/// </summary>
		ENPageMode PageMode { get; }

		/// <summary>
		/// The type of page to create.
		/// </summary>
		ENPageType PageType { get; }

		/// <summary>
		/// Called to add the page's items to the provided report section.
		/// </summary>
		/// <param name="pSection">The report to provide the page details within.</param>
		void PopulateReport(IEReport pSection);

		/// <summary>
		/// Prepares persistence for the scheme transfer UI by clearing its shared keys, see Scheme equivalent.
		/// </summary>
		void PrepareForTransfer();

		/// <summary>
		/// Provides a reference count of the number of schemes using this page if it's especially shared.
		/// </summary>
		int ReferenceCount { get; }

		/// <summary>
		/// Provides a mechanism for anywhere to register for inclusion changed event notifications.
		/// </summary>
		/// <param name="pHandler">The event handler to add.</param>
		void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler);

		/// <summary>
		/// If the page index is not zero then the page should be visible.
		/// </summary>
		bool ShowPage { get; }

		/// <summary>
		/// Updates the editor, populates it based on the page contents.
		/// Always called before showing the editor.
		/// </summary>
		void UpdateEditor();

		/// <summary>
		/// The list representation to be added on the left hand side of the roster page.
		/// Format is: <pageName>: "Page[<proxyname>] (V<page version>)" - default
		/// or:        <pageName>: "<overloadName>Page[<proxyname>] (V<pageversion>) (Overload of <proxyScheme>)"
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// The name of the page.
		/// </summary>
		string Name { get; set; }

		/// <summary>
		/// Indicates whether a page with the given name already exists.
		/// </summary>
		/// <param name="pName">The name to check.</param>
		/// <returns>True if the name exists.</returns>
		bool NameExists(string pName);

		/// <summary>
		/// When set on a compatible page, copies all its items and lists from an existing page.
		/// </summary>
		/// <param name="pPage">The page to copy items from.</param>
		void CopyFromPage(IECompatiblePage pPage);

		/// <summary>
		/// The index of this page when it is one of a list of exclusive pages set on a scheme.
		/// </summary>
		int ListPosition {get;}

		/// <summary>
		/// The plugin loaded to handle this page.
		/// </summary>
		IEPagePlugIn PlugIn { get; }

		/// <summary>
		/// Category of this page, display pages are part of the package but not part of the scheme.
		/// </summary>
		ENPageCategory Category { get; }

		/// <summary>
		/// Indicates whether this a shared page.
		/// This is determined by the global scheme settings.
		/// </summary>
		bool IsShared { get; }

		/// <summary>
		/// Duplicates this page overwriting its shared status, creating a new sharing scheme page.
		/// </summary>
		/// <param name="pPageID">The shared page ID to assign to the new page.</param>
		void Share(int pPageID);

		/// <summary>
		/// Branches this page from the page it is currently shared with.
		/// </summary>
		void Branch();

		/// <summary>
		/// The scheme manager version associated with this page.
		/// </summary>
		uint SchemeManagerVersion { get; }

		/// <summary>
		/// The selective access items of this page, keyed by selective access type.
		/// </summary>
		Dictionary<ENSelectiveAccess, IEPMUItemSelectiveAccess> SelectiveAccesses { get; }
	}
}
