/*
 * Adds a settable uint COSEMTimeOut to a client system title connection.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public interface IEDLMSConnection : IEClientSystemTitleConnection
    {
        uint COSEMTimeOut { get; set; }
    }
}
