using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300SpainBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// The number of contracts on this meter
        /// </summary>
        protected abstract byte NumberOfContracts { get; }
    }
}
