/*
 * Adds a telephone number and init string to the RS232, serial, multidrop and COM-port connection
 * contracts.
 */
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEModemConnection : IERS232Connection, IEConnection, TELLERA.AppFwk.IEPersisted, TELLERA.AppFwk.IEView, TELLERA.AppFwk.IEBase, IESerialConnection, IEMultiDropConnection, IECOMPortConnection
	{
		string Telephone
		{
			get;
			set;
		}
		string InitString
		{
			get;
			set;
		}
	}
}
