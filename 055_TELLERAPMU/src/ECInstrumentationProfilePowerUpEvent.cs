/*
 * Marks a power-up entry in the instrumentation profile event stream.
 */
namespace TELLERA.PMU
{
    class ECInstrumentationProfilePowerUpEvent : ECInstrumentationProfileEvent
    {
    }
}
