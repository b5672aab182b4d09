using System;
using System.Collections.Generic;
using TELLERA.Base;

namespace TELLERA.PMU
{
    #region IEWriteScheme Interface
    // base class / interface for a Write Scheme
    public interface IEWriteScheme
        : IESchemeBase
        , IEPersisted
        , IEView
    {
        // behaviours
        IEMeterDataSetList BuildMeterDataToAssert( List<ENCommsMethod> pMethods);
        /// <summary>
        /// Write data and assert data are built separately, each for the comms methods passed in.
        /// </summary>
        IEMeterDataSetList BuildMeterDataToWrite( List<ENCommsMethod> pMethods);
        List<String> GetComments();

        // properties
        IEMeterTypeList MeterTypes { get; set; }
    }  // End of IEWriteScheme Interface
    #endregion IEWriteScheme Interface
}
