/*
 * Framework list of meter types that exposes list-level enabled registers, feature masks and
 * supported comms methods, plus FLAG and DLMS views.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
    public interface IEMeterTypeList : IEList<IEMeterType>, IList<IEMeterType>, ICollection<IEMeterType>, IEnumerable<IEMeterType>, System.Collections.IEnumerable, IEList
    {
       ulong EnabledRegisters { get; }
       Dictionary<ENMaskedFeature, ulong> FeatureMasks { get; }
       IList<ENCommsMethod> SupportedCommsMethods { get; }
       IEFLAGMeterTypeList FLAG { get; }
       IEDLMSMeterTypeList DLMS { get; }
    }
}
