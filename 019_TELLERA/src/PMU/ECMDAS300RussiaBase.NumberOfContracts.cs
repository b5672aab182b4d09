/*
 * Makes each concrete subclass supply its contract count as a byte.
 */
namespace TELLERA.PMU
{
    public abstract partial class ECMDAS300RussiaBase : ECDLMSLNDeviceDefinition
    {
        /// <summary>
        /// As a byte, the value can only range from 0 to 255.
        /// </summary>
        protected abstract byte NumberOfContracts { get; }
    }
}
