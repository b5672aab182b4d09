/*
 * Byte codes for maximum-demand sources, where 8 to 13 are unassigned and NotUsed is 255.
 */
namespace TELLERA.PMU
{
    public enum ENA1120MDSources : byte
    {
        ImportW = 0,
        ExportW = 1,
        Q1Var = 2,
        Q2Var = 3,
        Q3Var = 4,
        Q4Var = 5,
        Va1 = 6,
        Va2 = 7,
        CustomerDefined1 = 14,
        CustomerDefined2 = 15,
        NotUsed = 255
    }
}
