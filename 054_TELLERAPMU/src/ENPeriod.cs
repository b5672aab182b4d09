/*
 * Lists the eleven profile periods from one to sixty minutes. Each value is the byte code, 0x00 to
 * 0x0A, written to the period item.
 */
namespace TELLERA.PMU
{
    internal enum ENPeriod
    {
        Period1Minute   = 0x00,
        Period2Minutes  = 0x01,
        Period3Minutes  = 0x02,
        Period4Minutes  = 0x03,
        Period5Minutes  = 0x04,
        Period6Minutes  = 0x05,
        Period10Minutes = 0x06,
        Period15Minutes = 0x07,
        Period20Minutes = 0x08,
        Period30Minutes = 0x09,
        Period60Minutes = 0x0A
    }
}
