/*
 * Defines the ConfigurationNumber table, whose single data column is an integer holding the
 * configuration number. CONFIGURATION_NUMBER is the column name that ECGroupConfigurationNumber
 * passes to Mapping.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class EDGroupConfigurationNumber : EDGroupBase
	{
		internal const string TABLE_NAME = "ConfigurationNumber";
		internal const string CONFIGURATION_NUMBER = "ConfigurationNumber";

		public EDGroupConfigurationNumber() : base
			(
			TABLE_NAME,
			1,
			ENDBTableState.Created,
			new IEDBColumn[]	
				{
					EGFwk.Factory.NewDBColumn(TABLE_NAME, CONFIGURATION_NUMBER, ENDBDataType.Integer, false, false)
				}
			)
		{
		}
	}
}
