/*
 * A list of AMI records, both persisted and viewable, whose GetForPage takes an Int32 page ID.
 */
using System;

using TELLERA.AppFwk;

namespace TELLERA.PMU {
    public interface IEHistoricalTOURegisterAMIList :
        IEPersistedList<IEHistoricalTOURegisterAMI>,
        IEViewList<IEHistoricalTOURegisterAMI> {

        void GetForPage(Int32 pPageID);
    }
}
