/*
 * Defines the data group for the input-module configuration header table; it has no data items of
 * its own and registers one set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECGroupConfigurationHeader : ECPMUGroup
	{
		#region Constructors

		internal ECGroupConfigurationHeader(IEDBConnection pDB, IEPage pPage)
			: base(pDB, "InputModuleConfigurationHeader", pPage)
		{
			Sets.Add(new ECSetConfigurationHeader(this));
		}
		#endregion
		#region Overridden Methods

		protected override void InitialiseDataItems()
		{
		}
		#endregion
	}
}
