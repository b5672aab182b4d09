/*
 * Persisted, viewable meter record: mostly read-write settings such as passwords, modules, element
 * and relay counts, plus read-only capability flags, and operations to export, import, send and
 * save it. The tree-aware Save overload and SaveAs return an IEMeterTreeItem, tying the record to
 * a place in the meter tree.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeter : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
	{
		ENChirpsMode ChirpsMode
		{
			get;
			set;
		}
		IEConnection Connection
		{
			get;
			set;
		}
		ENCommsModule CommsModuleFitted
		{
			get;
			set;
		}
		string Description
		{
			get;
			set;
		}
		bool EnableDSM
		{
			get;
			set;
		}
		void Export();
		bool HasLoadProfile
		{
			get;
			set;
		}
		void Import(AppFwk.IEDBConnection pDestinationDB);
		string Level1Password
		{
			get;
			set;
		}
		string Level2Password
		{
			get;
			set;
		}
		string Level3Password
		{
			get;
			set;
		}
		ENIOModule IOModuleFitted
		{
			get;
			set;
		}
		bool IsDirectConnection
		{
			get;
			set;
		}
		bool IsFLAG
		{
			get;
		}
		bool IsSupported
		{
			get;
		}
		ushort LoadProfileCapacity
		{
			get;
		}
		void MakeNameUnique();
		ENMeterType MeterType
		{
			get;
			set;
		}
		string Name
		{
			get;
			set;
		}
		byte NumberOfElements
		{
			get;
			set;
		}
		byte NumberOfRelays
		{
			get;
			set;
		}
		/// <summary>
		/// pDoSubSaveOnDelete defaults to false, so callers may omit it; this overload returns
		/// nothing, unlike the tree-aware one below.
		/// </summary>
		void Save(bool pDoSubSaveOnDelete = false);
		IEMeterTreeItem Save(IEMeterTreeItem pParent, IEMeterTreeItem pTreeItem);
		IEMeterTreeItem SaveAs(IEMeterTreeItem pParent);
		string SchemeID
		{
			get;
			set;
		}
		IEMeterSecurityList Security
		{
			get;
		}
		void SendTo(ENOutputFormat pFormat);
		string SerialNumber
		{
			get;
			set;
		}
		string SiteIdentifier
		{
			get;
			set;
		}
	}
}
