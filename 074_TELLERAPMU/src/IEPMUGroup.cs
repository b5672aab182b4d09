namespace TELLERA.PMU
{
	/// <summary>
	/// A group of data items on a page, held as alternative sets of which one best fits the chosen
	/// meter types.
	/// </summary>
	public interface IEPMUGroup : TELLERA.Base.IEPersisted, TELLERA.Base.IEView
	{
		void InitialiseGlobalDataItems();
		void LinkToGlobalDataItems();

		/// <summary>
		/// Raised when IsIncluded changes so the page and its lists can react.
		/// </summary>
		event EHInclusionChanged InclusionChanged;

		/// <summary>
		/// Only valid once DetermineBestSet has run for the current meter types.
		/// </summary>
		IEPMUSet BestSet { get; }

		void ClearDataItemsState();
		
		void DetermineBestSet(IEMeterTypeList pMeterTypes);

		System.Collections.Generic.List<string> GetComments();

		void GetForPage(int pPageID);

		/// <summary>
		/// Returns the data blocks this group needs read for the meter type over the given methods.
		/// </summary>
		IEMeterDataSetCompatibleList GetBlocksToRead(IEMeterType pMeterType, System.Collections.Generic.List<ENCommsMethod> pMethods);

		// Create a list of the global data items and load their correct values based 
		// on the meter data read for a particular meter type.
		void LoadFromResults(IEMeterType pMeterType, IEResultFile pResults, ENCommsMethod pMethod);

		// Generates the contents of the PMU group that will be written into a PMU
		// Part E report.
		void PopulateReport(IEReportSection pSection);

		void ResetDataItems();

		bool IsIncluded { get; set; }

		IEPage Page { get; }

		void SchemeChanged(IESchemeBase pScheme);

		IEPMUSetList Sets { get; }

		bool IsReadable(IEMeterType pMeterType);
		bool IsWritable(IEMeterType pMeterType);

		ENGroupReadState ReadState { get; }  // Mark INCOMPLETE if one or more data items aren't set but not being force read or written
	}
}
