/*
 * Persisted meter tree node with parent, children, item type, the meter ID and type it refers to,
 * and trash and import folder flags. Deletion is split across Delete, DoDelete and
 * DoPreDeleteChecks, and only Delete reports success as a bool.
 */
using System.Windows.Forms;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterTreeItem : TELLERA.AppFwk.IEPersisted, TELLERA.AppFwk.IEView, TELLERA.AppFwk.IEBase
	{
		IEMeterTreeItemList Children
		{
			get;
		}
		ENConnectionType ConnectionType
		{
			get;
		}
		string Name
		{
			get;
			set;
		}
		bool HasChildren
		{
			get;
		}
		ENMeterTreeItemType ItemType
		{
			get;
		}
		int MeterID
		{
			get;
		}
		ENMeterType MeterType
		{
			get;
		}
        IEMeterTreeItem Parent
        {
            get;
            set;
        }
		/// <summary>
		/// ParentID is read-only while Parent is settable.
		/// </summary>
		int ParentID
		{
			get;
		}
		bool IsSupported
		{
			get;
		}

		bool IsTrashCan
		{
			get;
		}

		bool IsImportFolder
		{
			get;
		}

		void CreateNewMeter();
		bool FolderNameExists(string pName, IEMeterTreeItem pItem);
		IEMeterTreeItem GetNewFolder();
		void UpdateFromMeter(IEMeter pMeter);
		bool DoRename(string pNewName);
		bool Delete();
		void DoDelete();
        void DoPreDeleteChecks();
    }
}
