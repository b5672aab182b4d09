/*
 * Byte codes 1 to 6 for capture list types; no member is 0, so
 * default(ENCaptureObjectListTypeSSWG) has no name.
 */
namespace TELLERA.PMU
{
    public enum ENCaptureObjectListTypeSSWG : byte
    {
        DisplayScrollMode        = 0x01,
        DailyBillingTOU          = 0x02,
        DailyBillingBlock        = 0x03,
        MonthlyBillingTOU        = 0x04,
        MonthlyBillingBlock      = 0x05,
        DisplayScrollModePrepay  = 0x06      
    }
}
