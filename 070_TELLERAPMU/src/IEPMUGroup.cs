/*
 * Persisted group of data items on a page, organised into sets from which a best set is chosen for
 * given meter types. Items to read are fetched per meter type and items to load without one, each
 * as data and assert lists.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUGroup : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
	{
        event EHInclusionChanged InclusionChanged;
        IEPMUSet BestSet { get; }

        void ClearDataItemsState();

        void DetermineBestSet(IEMeterTypeList pMeterTypes);

        void FinaliseReading();

        IEnumerable<string> GetComments();

        IEPMUAssertItemList GetAssertItemsToLoad();

        IEPMUAssertItemList GetAssertItemsToRead(IEMeterType pMeterType);

        IEPMUItemList GetDataItemsToLoad();

        IEPMUItemList GetDataItemsToRead(IEMeterType pMeterType);

        void GetForPage(int pPageID);

        void InitialiseGlobalDataItems();

        void LinkToGlobalDataItems();

        void PopulateReport(IEReportSection pSection);

        void ResetDataItems();

        bool IsIncluded
		{
			get;
			set;
		}
		IEPage Page
		{
			get;
		}
		void SchemeChanged(IESchemeBase pScheme);
		IEPMUSetList Sets
		{
			get;
		}
		/// <summary>
		/// Readability and writability are judged per meter type.
		/// </summary>
		bool IsReadable(IEMeterType pMeterType);
		bool IsWritable(IEMeterType pMeterType);

        ENGroupReadState ReadState { get; }
    }
}
