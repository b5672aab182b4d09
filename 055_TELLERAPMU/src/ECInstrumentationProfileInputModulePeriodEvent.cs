/*
 * Declares a period event type that inherits all behaviour from the profile period event base.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU {
    internal class ECInstrumentationProfileInputModulePeriodEvent : ECInstrumentationProfilePeriodEvent {
        public ECInstrumentationProfileInputModulePeriodEvent() : base() { }
    }
}
