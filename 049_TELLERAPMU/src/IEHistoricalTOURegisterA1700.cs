/*
 * Read-only record contract, both persisted and viewable, exposing a Double register and a Byte
 * source, each also offered as an IEPMUItem of its raw type.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {

    public interface IEHistoricalTOURegisterA1700 :
        IEPersisted,
        IEView {

        Double Register {
            get;
        }
        Byte Source {
            get;
        }
        Int32 Index {
            get;
        }
        Int32 HistoricalSetNumber {
            get;
        }

        IEPMUItem<UInt64> RegisterItem {
            get;
        }
        IEPMUItem<Byte> SourceItem {
            get;
        }
    }
}
