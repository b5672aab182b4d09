using TELLERA.Core;
using TELLERA.IEDFunctionRes;
using TELLERA.AppFwk;
using TELLERA.Gen;

namespace TELLERA.PMU {
    /// <summary>
    /// Adds nothing to the base period event; only its type tells it apart.
    /// </summary>
    internal class ECInstrumentationProfileInputModulePeriodEvent : ECInstrumentationProfilePeriodEvent {
        public ECInstrumentationProfileInputModulePeriodEvent() : base() { }
    }
}
