/*
 * Extends the scheme base contract with a settable meter type list and a list of comment strings.
 */
using TELLERA.AppFwk;
using System.Collections.Generic;

namespace TELLERA.PMU
{
    public interface IEWriteScheme : IESchemeBase
    {
        IEMeterTypeList MeterTypes { get; set; }
        List<string> GetComments();
    }
}
