/*
 * Declares the scheme contract that both reading and read schemes extend. A scheme is persisted
 * and viewable, with pages, a meter family and a scheme type, and supports import, export and
 * sending out in an output format. It holds global data items, which are added per group and
 * looked up by PMU item type. It computes a minimum password level for a set of comms methods.
 * CompatibilityChanged passes the scheme itself to its handlers.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
	public delegate void EHCompatibilityChanged(IESchemeBase pScheme);

	public interface IESchemeBase : TELLERA.Base.IEPersisted, TELLERA.Base.IEView
	{
		bool CheckForBranching();
		event EHCompatibilityChanged CompatibilityChanged;
		void Export();
		IEMeterTypeList GetMeterTypes();
		IEPageList GetSetOfPages(ENPageMode[] pModes);
		void Import(IESchemeTreeItem pParent);
		void MakeNameUnique();
		void SendTo(ENOutputFormat pFormat);

		bool IsSupported { get; }
		IESchemePageList Pages { get; }
		List<IEPage> PagesRead { get; }

		string Name { get; }
		ENSchemeType SchemeType { get; }
		IEMeterFamily MeterFamily { get; }
		TELLERA.Base.IESelectionList PageSelections { get; }
		ENTransferMode TransferMode { get; set; }
		IESchemeTreeItem TreeItem { get; }

		bool SaveAs();
		List<IEPage> UpdatedSharedPages { get; }

		void AddGlobalDataItem<tType>(IEPMUGroup pGroup, IEPMUItem<tType> pItem);
		IEGlobalDataItem<tType> GetGlobalDataItem<tType>(ENPMUItemType pItemType);

		int GetMinimumPasswordLevel(List<ENCommsMethod> pCommsMethods);

		void SetName(string pName, bool pResetPageNames);
	}
}
