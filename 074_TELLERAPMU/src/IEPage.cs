using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
	/// <summary>
	/// One page of a scheme, holding groups of data items and building the meter data to read,
	/// write or check.
	/// </summary>
	public interface IEPage : TELLERA.Base.IEPersisted, TELLERA.Base.IEView
	{
		IEMeterDataSetList BuildMeterDataToAssert(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);
		IEMeterDataSetList BuildMeterDataToRead(IEMeterTypeList pMeterTypes, System.Collections.Generic.List<ENCommsMethod> pMethods);
		IEMeterDataSetList BuildMeterDataToWrite(IEMeterTypeList pMeterTypes, System.Collections.Generic.List<ENCommsMethod> pMethods);

		/// <summary>
		/// Converts a stored day-count value into a DateTime.
		/// </summary>
		System.DateTime ConvertDelphi1ToDateTime(double pD1Delta);
		void CreateIndices(TELLERA.Base.IEStorageManager pStorageMgr);
		void DeletePage(int pSchemeID);
		void DeregisterFromGroupInclusionChangeNotification(EHInclusionChanged pHandler);
		
		IEPMUEditor Editor { get; }

		void Get(int pID);
		List<string> GetComments();
		IEPMUGroup GetGroup(int pIdx);
		/// <summary>
		/// The lowest read password level covering all included groups on the page.
		/// </summary>
		int GetMinimumReadPasswordLevel(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);
		int GetMinimumWritePasswordLevel(IEMeterTypeList pMeterTypes, List<ENCommsMethod> pMethods);

		IEPMUGroupList Groups { get; }

		/// <summary>
		/// Reads a page from an older XML layout and returns a numeric result.
		/// </summary>
		int ImportFromV2(System.Xml.XmlNode pNode);

		void Init();

		void InitGroups(ENMeterFamily pFamily);

		bool IsIncluded { get; set; }

		void MakeNew();

		ENPageMode PageMode { get; }

		IESchemeBase Scheme { get; set; }

		ENPageType PageType { get; }

		void PopulateReport(IEReport pSection);

		void PrepareForTransfer();

		/// <summary>
		/// A shared page may be used by several schemes; this counts them.
		/// </summary>
		int ReferenceCount { get; }

		void RegisterForGroupInclusionChangeNotification(EHInclusionChanged pHandler);

		/// <summary>
		/// The storage version this page needs; older storage is raised with UpgradeDBTo first.
		/// </summary>
		int RequiredDBVersion { get; }

		void SetupSecurityItems(IESchemePlugIn pPlugIn);

		bool ShowPage { get; }

		// This will get and then update the data on the screen due to some outside
		// influence on the data items that it displays.
		void UpdateEditor();
		void UpgradeDBTo(IEStorageManager pStorageMgr, int pVersionRequired);
		void UpgradeSecurityDBTo(IEStorageManager pStorageMgr, int pVersionRequired);

		string PlugInName { get; }
		string DisplayName { get; }
		string Name { get; set; }
		int ListPosition { get; }

		ENPageCategory Category { get; }

		// This method is used to see if a page of the specified name already exists
		// for this scheme type.
		bool NameExists(string pName);

		// This method is used to create a copy of all attributes of a page.
		void CopyFromPage(IECompatiblePage pPage);

		// If the user can share a page then this method should be called to alert
		// that the distributed key should be persisted instead of the key.
		void Share(int pPageID);

		bool IsShared { get; }

		// This method is called when we wish to copy the current shared page to
		// create points in the tcloads cascade.
		void Branch();
	}
}
