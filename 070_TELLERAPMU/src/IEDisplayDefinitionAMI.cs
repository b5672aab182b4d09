/*
 * A display entry with settable channels, display ID, format, index text, index points, units,
 * English text and OBIS text, and four settable chevron flags. It also gives read-only
 * ChevronsUnused, Padding and Checksum values.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDisplayDefinitionAMI : IEBase
    {
        byte Channels { get; set; }
        ushort DisplayID { get; set; }
        byte Format { get; set; }
        string IndexText { get; set; }
        byte IndexPoints { get; set; }
        byte Units { get; set; }
        bool ChevronTOU { get; set; }
        bool ChevronCum { get; set; }
        bool ChevronMax { get; set; }
        bool ChevronDem { get; set; }
        byte ChevronsUnused { get; }
        ushort Padding { get; }
        ushort Checksum { get; }
        string EnglishText { get; set; }
        string OBISText { get; set; }
    }
}
