/*
 * A data definition with a FLAGData string and a call that inserts a value for a given mapping and
 * meter type.
 */
namespace TELLERA.PMU
{
    public interface IEFLAGProcedure : IEFLAGDataDefinition
    {
        string FLAGData { get; }
        void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType);
    }
}
