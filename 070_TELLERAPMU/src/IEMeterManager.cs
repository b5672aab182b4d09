/*
 * Central contract for the meter tree: root, import and trash folders, lookups by meter ID and
 * name, editing, and import. Each NotifyX method is declared beside an event of matching name, so
 * a change is passed in through the method and listeners attach to the event.
 */
using System.Collections.Generic;
using System.Xml;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterManager
	{
		ENSaveResult EditMeter(IEDBConnection pDB, IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem);
		string ContactorClosurePassword
		{
			get;
			set;
		}

        List<IEMeterSelection> GetMeterSelections(IEDBConnection pDB);

        IEMeterTreeItem GetTreeItemForMeter(int pMeterID);
		void Import();
		/// <summary>
		/// Unlike the parameterless Import, this takes the database, a parsed XmlDocument and an
		/// EPReportProgress callback.
		/// </summary>
		void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback);
		void InitialiseTreeItems(IEDBConnection pDB);
        bool MeterNameExists(IEDBConnection pDB, string pName, IEMeterTreeItem pItem);

        void NotifyConnectionTypeChanged(int pMeterID, ENConnectionType pNewType);

        event EHConnectionTypeChanged OnConnectionTypeChanged;

        void NotifyMeterDeleted(int pMeterID);

        event EHMeterDeleted OnMeterDeleted;

        void NotifyMeterRename(int pMeterID, string pNewName);

        event EHMeterRenamed OnMeterRenamed;

        void NotifyMeterTypeChanged(int pMeterID, ENMeterType pNewType);

        event EHMeterTypeChanged OnMeterTypeChanged;

        void NotifyMeterTreeItemSaved(int pMeterTreeItemID);

        event EHMeterTreeItemSaved OnMeterTreeItemSaved;

        IEMeterTreeItem RootTreeItem
		{
			get;
		}
		IEMeterTreeItem RootImportFolder
		{
			get;
		}

        IEMeterTreeItem TrashFolder
        {
            get;
        }
    }
}
