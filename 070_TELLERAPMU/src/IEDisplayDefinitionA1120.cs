/*
 * A display entry with settable English text, OBIS characters, phase or MD mask, index points,
 * units, icon, format and chevron. It also gives read-only byte arrays of OBIS fields and English
 * characters, and a call to read the entry from the meter.
 */
using TELLERA.AppFwk;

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
}
