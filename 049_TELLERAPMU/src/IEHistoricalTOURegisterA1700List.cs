/*
 * A list of A1700 records combining the persisted and view list contracts, with a fetch keyed by
 * page ID.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    public interface IEHistoricalTOURegisterA1700List :
        IEPersistedList<IEHistoricalTOURegisterA1700>,
        IEViewList<IEHistoricalTOURegisterA1700> {

        void GetForPage(Int32 pPageID);
    }
}
