/*
 * Declares two display definition contracts, one for A1120 and one for AMI. The A1120 form pairs
 * English and OBIS text with read-only byte arrays of their characters and fields, and has a
 * ReadFromMeter call. The AMI form splits chevrons into four settable flags beside a read-only
 * unused-chevron byte, and exposes padding and a checksum read-only, alongside channels, display
 * ID, format, index and units.
 */
using System;
using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.Database;

namespace TELLERA.PMU
{
    public interface IEDisplayDefinitionA1120 : IEBase
    {
        string EnglishText { get; set; }
        string OBISCharacters { get; set; }
        byte[] OBISFields { get; }
        byte PhaseOrMDMask { get; set; }
        byte IndexPoints { get; set; }
        ushort Units { get; set; }
        byte Icon { get; set; }
        byte[] EnglishCharacters { get; }
        byte Format { get; set; }
        byte Chevron { get; set; }

        void ReadFromMeter();
    }

    public interface IEDisplayDefinitionAMI : IEBase
    {
        byte Channels { get; set; }
        UInt16 DisplayID { get; set; }
        byte Format { get; set; }

        String IndexText { get; set; }
        byte IndexPoints { get; set; }

        byte Units { get; set; }
        bool ChevronTOU { get; set; }
        bool ChevronCUM { get; set; }
        bool ChevronMAX { get; set; }
        bool ChevronDEM { get; set; }

        byte ChevronsUnused { get; }
        UInt16 Padding { get; }
        UInt16 Checksum { get; }

        string EnglishText { get; set; }
        string OBISText { get; set; }
    }

}
