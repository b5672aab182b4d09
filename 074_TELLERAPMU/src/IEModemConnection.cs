/*
 * Extends an RS232 connection with a telephone number and a modem init string.
 */
namespace TELLERA.PMU
{
	public interface IEModemConnection : IERS232Connection
	{
		string Telephone { get; set; }
		string InitString { get; set; }
	}
}
