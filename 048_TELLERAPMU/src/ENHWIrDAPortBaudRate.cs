/*
 * Selectable IrDA port baud rates, 2400 to 19200 bps, with underlying values 0 to 3.
 */
using System.Windows.Forms;

namespace TELLERA.PMU
{
    public enum ENHWIrDAPortBaudRate
    {
        bps2400, bps4800, bps9600, bps19200
    }
}
