/*
 * Layers meter data contracts on IEMeterDataDefinition. Maskable data holds data and mask strings,
 * separate script and non-script masks, a default and a checksum step, and it takes values and
 * masks through PMU mappings. Reads expose only the data, assertions add a failure code and
 * message, and conditions add a comparison operator.
 */
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
    public interface IEMaskableMeterData : IEMeterDataDefinition, IEBase
    {
        bool IsMaskEmpty { get; }

        string MeterData { get; }
        string MeterMask { get; }
        bool MaskRequired { get; }

        void DoChecksum();

        void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType);

        void InsertDataItemMask(IEPMUMapping pMapping);

        string NotScriptMask { get; }
        string ScriptMask { get; }
        short Default { get; }
    }

    public interface IEMeterDataRead : IEMeterDataDefinition, IEBase
    {
        string MeterData { get; }
    }

    public interface IEMeterDataAssertion : IEMaskableMeterData, IEMeterDataDefinition, IEBase
    {
        byte FailureCode { get; }
        string FailureMessage { get; }
    }

    public interface IEMeterDataCondition : IEMaskableMeterData, IEMeterDataDefinition, IEBase
    {
        ENConditionOperator Operator { get; }
    }

}
