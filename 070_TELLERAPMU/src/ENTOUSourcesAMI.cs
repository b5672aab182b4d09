/*
 * Byte codes for each TOU source. Codes 0x00 to 0x06 run in order, the two Varh totals jump to
 * 0x0e and 0x0f, and NotUsed is 0xff.
 */
namespace TELLERA.PMU
{
    #region Enumerations

    public enum ENTOUSourcesAMI : byte
    {
        ImportWh            = 0x00,
        ExportWh            = 0x01,
        Q1Varh              = 0x02,
        Q2Varh              = 0x03,
        Q3Varh              = 0x04,
        Q4Varh              = 0x05,
        Vah1                = 0x06,
        ImportVarh          = 0x0e,
        ExportVarh          = 0x0f,
        NotUsed             = 0xff
    }

    #endregion Enumerations
}
