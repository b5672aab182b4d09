/*
 * Read-only FLAG data definition that exposes data and mask strings. It also has three mutators:
 * one inserts a value by mapping and meter type, one inserts a mask by mapping, and one recomputes
 * the checksum.
 */
namespace TELLERA.PMU
{
	public interface IEMaskableFLAGData : IEFLAGDataDefinition, AppFwk.IEBase
	{
		bool IsMaskEmpty
		{
			get;
		}
		string FLAGData
		{
			get;
		}
		string MeterMask
		{
			get;
		}
		bool MaskRequired
		{
			get;
		}
		void DoChecksum();
		void InsertDataItemValue(IEPMUMapping pMapping, object pValue, IEMeterType pMeterType);
		void InsertDataItemMask(IEPMUMapping pMapping);
        string NotScriptMask
        {
            get;
        }
        string ScriptMask
        {
            get;
        }
        short Default
        {
            get;
        }
    }
}
