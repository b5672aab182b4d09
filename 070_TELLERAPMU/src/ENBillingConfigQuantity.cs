/*
 * Each code uses two hex bytes: the high byte picks the quantity (01 to 04, 09, 0A), and the low
 * byte is 08 for energy totals or 06 for demand. For example, ImportActive is 0x0108 and
 * ImportActiveDemand is 0x0106.
 */
namespace TELLERA.PMU
{
    public enum ENBillingConfigQuantity : ushort
    {        
        ImportActive            = 0x0108,
        ExportActive            = 0x0208,
        ImportReactive          = 0x0308,
        ExportReactive          = 0x0408,
        ImportApparent          = 0x0908,
        ExportApparent          = 0x0A08,
        ImportActiveDemand      = 0x0106,
        ExportActiveDemand      = 0x0206,
        ImportReactiveDemand    = 0x0306,
        ExportReactiveDemand    = 0x0406,
        /// <summary>
        /// 0xFFFF is the largest ushort value, so it cannot clash with the codes above.
        /// </summary>
        Undefined               = 0xFFFF
    }
}
