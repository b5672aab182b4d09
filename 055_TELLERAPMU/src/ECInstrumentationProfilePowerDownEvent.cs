/*
 * Marks a power-down entry in the instrumentation profile event stream.
 */
namespace TELLERA.PMU
{
    class ECInstrumentationProfilePowerDownEvent : ECInstrumentationProfileEvent
    {

    }
}
