/*
 * A list of A1140 records, both persisted and viewable, with a fetch keyed by page ID.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    public interface IEHistoricalTOURegisterA1140List :
        IEPersistedList<IEHistoricalTOURegisterA1140>,
        IEViewList<IEHistoricalTOURegisterA1140> {

        void GetForPage(Int32 pPageID);
    }
}
