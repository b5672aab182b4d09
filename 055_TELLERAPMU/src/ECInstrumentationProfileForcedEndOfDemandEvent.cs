/*
 * Declares an event type that inherits all behaviour from the profile event base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECInstrumentationProfileForcedEndOfDemandEvent : ECInstrumentationProfileEvent {
        public ECInstrumentationProfileForcedEndOfDemandEvent() : base() { }
    }
}
