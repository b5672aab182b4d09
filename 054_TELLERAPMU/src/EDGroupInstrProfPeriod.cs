/*
 * Names the InstrProfPeriod group table and adds one integer column, InstrumentationPeriod, which
 * ECGroupInstrProfPeriod reads and writes as a byte.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupInstrProfPeriod : EDGroupBase
    {
        internal const string TABLE_NAME = "InstrProfPeriod";
        internal const string INSTRUMENTATION_PERIOD = "InstrumentationPeriod";

        internal EDGroupInstrProfPeriod()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[] {
             EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTRUMENTATION_PERIOD,
                    ENDBDataType.Integer, false, false)})
        {
        }
    }
}
