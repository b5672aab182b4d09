/*
 * Edits and reports a group's manufacturing serial number. It exposes the group's three-byte item
 * as a uint and writes changes back as three bytes. It has no assert items, and its only data item
 * is the group's serial number.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECSetManufacturingSerialNumber : ECPMUSet<ECGroupManufacturingSerialNumber>
	{
		public ECSetManufacturingSerialNumber(ECGroupManufacturingSerialNumber pGroup) : base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.ManufacturingSerialNumber;
		}

		protected override void InitialiseAssertItems()
		{
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.ManufactureSerialNumber);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// The section is always added, so the report keeps its layout when viewing is denied.
			// In that case it holds only access-denied text instead of the settings table.
			IEReportSection ParentSection = EGScheme.Factory.NewReportSection(ELMeterIdentifiers.ManufacturingSerialNumberSection);
			pReport.AddSubItem(ParentSection);
			if(EGPMUSecurity.CanView(ENSecurityItem.ManufacturingSerialNumber))
			{
				IEReportSettingsTable ParentTable = EGScheme.Factory.NewReportSettingsTable("", "");
				ParentSection.AddSubItem(ParentTable);
				// The uint from the property is formatted in decimal, so a stored value of 1234
				// appears as "1234".
				ParentTable.AddRow(ELMeterIdentifiers.ManufactureSerialNumberLabel, ManufactureSerialNumber.ToString());
			}
			else
				ParentSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterIdentifiers.AccessDenied));
		}

		public uint ManufactureSerialNumber
		{
			get { return EGFwk.ByteArrayToUInt32(Group.ManufactureSerialNumber.Value); }
			set
			{
				// The group item is assigned only on a real change, so setting the same number
				// leaves the item untouched. The value is stored as the three bytes from
				// EGFwk.UInt32ToByteArray.
				if(ManufactureSerialNumber != value)
					Group.ManufactureSerialNumber.Value = EGFwk.UInt32ToByteArray(value, 3);
			}
		}
	}
}
