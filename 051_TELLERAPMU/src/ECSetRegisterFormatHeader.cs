/*
 * Supplies the register format header set, which names its set type and contributes neither data
 * items nor report content.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECSetRegisterFormatHeader : ECPMUSet<ECGroupRegisterFormatHeader>
	{
		#region Constructors

		internal ECSetRegisterFormatHeader(ECGroupRegisterFormatHeader pGroup)
			: base(pGroup)
		{
		}
		#endregion
		#region Overridden Methods

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InputModuleRegisterFormat;
		}

		protected override void InitialiseDataItems()
		{
		}

		public override void PopulateReport(IEReportSection pReport)
		{
		}
		#endregion
	}
}
