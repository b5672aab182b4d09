/*
 * Marks a cleared load profile; it adds nothing to its base event.
 */
namespace TELLERA.PMU
{
    internal class ECLoadProfileClearedEvent : ECLoadProfileEvent
    {
    }
}
