/*
 * Read-only meter family description: type, name, scheme types, default model code, and predicates
 * for scheme-type and output-format support.
 */
namespace TELLERA.PMU
{
	public interface IEMeterFamily : AppFwk.IEBase
	{
		ENMeterFamily FamilyType
		{
			get;
		}
		string Name
		{
			get;
		}
		bool SupportsSchemeType(ENSchemeType pSchemeType);
		bool SupportsOutputFormat(ENOutputFormat pOutputFormat);
		ENSchemeType[] SchemeTypes
		{
			get;
		}
		string DefaultModelCode
		{
			get;
		}
	}
}
