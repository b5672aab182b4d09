/*
 * Byte codes for TOU sources, laid out like the maximum-demand sources: 8 to 13 are unassigned and
 * NotUsed is 255.
 */
namespace TELLERA.PMU
{
    public enum ENA1120TOUSources : byte
    {
        ImportWh = 0,
        ExportWh = 1,
        Q1Varh = 2,
        Q2Varh = 3,
        Q3Varh = 4,
        Q4Varh = 5,
        Vah1 = 6,
        Vah2 = 7,
        CustomerDefined1 = 14,
        CustomerDefined2 = 15,
        NotUsed = 255
    }
}
