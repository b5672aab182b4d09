/*
 * Physical device ID and its length, as ushort and byte, for multidrop DLMS links.
 */
namespace TELLERA.PMU
{
	public interface IEMultiDropDLMSConnection
	{
		ushort PhysicalDeviceID
		{
			get;
			set;
		}
		byte PhysicalDeviceLength
		{
			get;
			set;
		}
	}
}
