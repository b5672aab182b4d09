/*
 * Defines the data group for the input-module register format header table; it has no data items
 * and registers one set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECGroupRegisterFormatHeader : ECPMUGroup
	{
		#region Constructors

		internal ECGroupRegisterFormatHeader(IEDBConnection pDB, IEPage pPage)
			: base(pDB, "InputModuleRegisterFormatHeader", pPage)
		{
			Sets.Add(new ECSetRegisterFormatHeader(this));
		}
		#endregion
		#region Overridden Methods

		protected override void InitialiseDataItems()
		{
		}
		#endregion
	}
}
