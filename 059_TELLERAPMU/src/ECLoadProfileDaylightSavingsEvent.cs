/*
 * Marks a daylight-savings entry; it adds nothing to its base event.
 */
namespace TELLERA.PMU
{
    internal class ECLoadProfileDaylightSavingsEvent : ECLoadProfileEvent
    {
    }
}
