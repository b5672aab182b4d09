/*
 * Persisted security entry for one meter, keyed by MeterID. It holds DLMS access settings: logical
 * device, client ID, password, global and authentication keys, authentication kind,
 * libCosemClientDotNet CosemMode and route names.
 */
using libCosemClientDotNet;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEMeterSecurity : AppFwk.IEPersisted, AppFwk.IEView, AppFwk.IEBase
	{
		int MeterID
		{
			get;
			set;
		}
		ushort LogicalDevice
		{
			get;
			set;
		}
		byte ClientID
		{
			get;
			set;
		}
		string Password
		{
			get;
			set;
		}
		string GlobalKey
		{
			get;
			set;
		}
		string AuthKey
		{
			get;
			set;
		}
		string Name
		{
			get;
			set;
		}
		ENDLMSAuthentication Authentication
		{
			get;
			set;
		}
		string RouteNames
		{
			get;
			set;
		}
        CosemMode COSEMMode
        {
            get;
            set;
        }
        bool HasDedicatedKey
        {
            get;
            set;
        }
    }
}
