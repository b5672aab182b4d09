/*
 * Marks a time-change entry in the instrumentation profile event stream.
 */
namespace TELLERA.PMU
{
    class ECInstrumentationProfileTimeChangeEvent : ECInstrumentationProfileEvent
    {
    }
}
