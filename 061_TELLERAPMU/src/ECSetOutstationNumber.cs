/*
 * Edits and reports a group's outstation number. It checks and normalises input before storing it
 * in the group's item. It has no assert items, and its only data item is the group's outstation
 * number.
 */
using TELLERA.AppFwk;

// ReSharper disable CheckNamespace
namespace TELLERA.PMU
// ReSharper restore CheckNamespace
{
	public class ECSetOutstationNumber : ECPMUSet<ECGroupOutstationNumber>
	{
		private const int MAX_LENGTH = 32;
		private const int MIN_LENGTH = 3;

		public ECSetOutstationNumber(ECGroupOutstationNumber pGroup) : base(pGroup)
		{
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.OutstationNumber;
		}

		protected override void InitialiseAssertItems()
		{
		}

		protected override void InitialiseDataItems()
		{
			DataItems.Add(Group.OutstationNumber);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// The section is always present. It holds either the number row or access-denied text,
			// depending on the OutstationNumber view permission.
			IEReportSection ParentSection = EGScheme.Factory.NewReportSection(ELMeterIdentifiers.OutstationNumberSection);
			pReport.AddSubItem(ParentSection);
			if(EGPMUSecurity.CanView(ENSecurityItem.OutstationNumber))
			{
				IEReportSettingsTable ParentTable = EGScheme.Factory.NewReportSettingsTable("", "");
				ParentSection.AddSubItem(ParentTable);
				ParentTable.AddRow(ELMeterIdentifiers.OutstationNumberLabel, OutstationNumber);
			}
			else
				ParentSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterIdentifiers.AccessDenied));
		}

		/// <summary>
		/// The value must not be null, because its Length is read first.
		/// </summary>
		public string OutstationNumber
		{
			get { return Group.OutstationNumber.Value; }
			set
			{
				// Length is checked before padding. A 33-character entry throws, and a
				// 32-character entry is accepted unchanged, because padding applies only below 3
				// characters.
				if(value.Length > MAX_LENGTH)
					throw EGFwk.Factory.NewValidationException(string.Format(ELMeterIdentifiers.OutstationNumberTooLongError, MAX_LENGTH));
				else
				{
					string NewValue = value;
					// Empty input becomes the group default "001", which is already 3 characters
					// and needs no padding.
					if(NewValue == "")
						NewValue = Group.DefaultOutstationNumber;
					// Short entries are zero-padded on the left, so "7" becomes "007" and "42"
					// becomes "042".
					if(NewValue.Length < MIN_LENGTH)
						NewValue = NewValue.PadLeft(MIN_LENGTH, '0');
					// The normalised value is compared, so entering "7" when "007" is stored makes
					// no change.
					if(OutstationNumber != NewValue)
						Group.OutstationNumber.Value = NewValue;
				}
			}
		}

		public int MaxLength
		{
			get { return MAX_LENGTH; }
		}
	}
}
