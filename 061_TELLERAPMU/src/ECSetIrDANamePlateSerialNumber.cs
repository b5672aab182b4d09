/*
 * Variant of the nameplate serial number set for IrDA. It reports its own set type and adds the
 * group's ChecksumTable2 item after the inherited serial number item.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	internal class ECSetIrDANamePlateSerialNumber : ECSetNamePlateSerialNumber
	{
		public ECSetIrDANamePlateSerialNumber(ECGroupNamePlateSerialNumber pGroup) : base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.IrDANamePlateSerialNumber;
		}

		protected override void InitialiseDataItems()
		{
			base.InitialiseDataItems();
			// The base call must run first so the serial number stays ahead of ChecksumTable2.
			DataItems.Add(Group.ChecksumTable2);
		}
	}
}
