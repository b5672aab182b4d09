/*
 * These values are indexes 0 to 7, not rates: casting Baud9600 to int gives 5, not 9600.
 */
namespace TELLERA.PMU
{
    public enum ENBaudRate
    {
        Baud300     = 0,
        Baud600     = 1,
        Baud1200    = 2,
        Baud2400    = 3,
        Baud4800    = 4,
        Baud9600    = 5,
        Baud14400   = 6,
        Baud19200   = 7
    }
}
