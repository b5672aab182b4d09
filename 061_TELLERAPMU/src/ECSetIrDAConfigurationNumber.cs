/*
 * Variant of the configuration number set for IrDA. It reports its own set type and adds the
 * group's shared ChecksumTable2 item after the base set's items.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class ECSetIrDAConfigurationNumber : ECSetConfigurationNumber
	{
		public ECSetIrDAConfigurationNumber(ECGroupConfigurationNumber pGroup) : base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.IrDAConfigurationNumber;
		}

		protected override void InitialiseDataItems()
		{
			// The base items are added first, so ChecksumTable2 comes after the configuration
			// number in DataItems.
			base.InitialiseDataItems();
			DataItems.Add(Group.ChecksumTable2);
		}
	}
}
