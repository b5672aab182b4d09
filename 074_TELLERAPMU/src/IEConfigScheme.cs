/*
 * Configuration scheme that builds meter data set lists to assert or write for chosen comms
 * methods. It edits its model code one character at a time and has a change event.
 */
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IEConfigScheme : TELLERA.PMU.IESchemeBase
    {
        event EHModelCodeChanged ModelCodeChanged;
        IEMeterDataSetList BuildMeterDataToAssert(List<ENCommsMethod> pMethods);
        IEMeterDataSetList BuildMeterDataToWrite(List<ENCommsMethod> pMethods);
        IEMeterTypeList MeterTypes { get; set; }
        void SetModelCodeCharacter(int pPosition, char pChar);
        string ModelCode { get;  }
    }
}
