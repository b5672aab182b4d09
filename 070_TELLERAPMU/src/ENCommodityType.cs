/*
 * Commodity byte codes; Gas is 7, so 2 to 6 have no name.
 */
namespace TELLERA.PMU
{
    public enum ENCommodityType : byte
    {
        Abstract = 0,
        Electricity = 1,
        Gas = 7
    }
}
