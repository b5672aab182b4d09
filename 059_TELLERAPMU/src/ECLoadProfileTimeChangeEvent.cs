/*
 * Declares a subclass of ECLoadProfileEvent that adds no members or behaviour.
 */
namespace TELLERA.PMU
{
    class ECLoadProfileTimeChangeEvent : ECLoadProfileEvent
    {
    }
}
