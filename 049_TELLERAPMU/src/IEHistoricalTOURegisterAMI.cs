/*
 * Read-only record contract holding a Double register with its register and historical-set
 * indexes, and the register again as an IEPMUItem over UInt64.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {

    public interface IEHistoricalTOURegisterAMI :
        IEPersisted,
        IEView {

        Double Register {
            get;
        }
        Int32 RegisterIndex {
            get;
        }
        Int32 HistoricalSetIndex {
            get;
        }

        IEPMUItem<UInt64> RegisterItem {
            get;
        }
    }
}
