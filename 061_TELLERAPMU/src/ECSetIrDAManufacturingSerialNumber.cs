/*
 * Variant of the manufacturing serial number set for IrDA. It reports its own set type and appends
 * the group's ChecksumTable2 item to the base set's data items.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class ECSetIrDAManufacturingSerialNumber : ECSetManufacturingSerialNumber
	{
		public ECSetIrDAManufacturingSerialNumber(ECGroupManufacturingSerialNumber pGroup) : base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.IrDAManufacturingSerialNumber;
		}

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();
			// The item is the group's own instance, so it is shared with the group rather than
			// created separately.
			DataItems.Add(Group.ChecksumTable2);
		}
	}
}
