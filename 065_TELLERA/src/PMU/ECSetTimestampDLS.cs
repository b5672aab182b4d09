using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECSetTimestampDLS class
	///
	
	internal class ECSetTimestampDLS : ECPMUSet<ECGroupTimestampDLS>
	{
		///
		/// Defines
		///
		
		// Boolean values
		private const bool DLS_RELATIVE_TO_GMT	= false;
		/// <summary>
		/// The two values cover every bool, so the report and selections map each stored flag to
		/// one of these labels.
		/// </summary>
		private const bool DLS_RELATIVE_TO_LOCAL	= true;

		///
		/// Construction and Destruction
		///

		public ECSetTimestampDLS(ECGroupTimestampDLS pGroup)
			: base(pGroup)
		{
		}

		///
		/// Support methods
		///
		
		private string DaylightSavingsConfigurationToString(bool pValue)
		{
			if (pValue == DLS_RELATIVE_TO_GMT)
				return ELMeterOptions.DaylightSavingsConfigurationRelToGMT;
			// Both bool values are matched above, so the Unknown fallthrough is never reached for
			// a stored flag.
			if (pValue == DLS_RELATIVE_TO_LOCAL)
				return ELMeterOptions.DaylightSavingsConfigurationRelToLocal;
			
			return ELMeterOptions.Unknown;
		}

		///
		/// ECPMUSet method implementations
		///
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.TimestampDLS;
		}

		protected override void InitialiseDataItems()
		{
			// Adds the group's items by reference, so this set and the group share the same
			// values.
			DataItems.Add(Group.EventObservesDLS);
			DataItems.Add(Group.TariffObservesDLS);
			DataItems.Add(Group.DisplayObservesDLS);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Create a root report section
			IEReportSection lBaseSection = EGScheme.Factory.NewReportSection(ELMeterOptions.TimestampControlSection);
			pReport.AddSubItem(lBaseSection);

			// If you are allowed to view this report
			if (EGPMUSecurity.CanView(ENSecurityItem.TimeStampClock))
			{
				// Create a settings table
				IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
				lBaseSection.AddSubItem(lTable);

				// Add all relevant strings
				lTable.AddRow(ELMeterOptions.EventObservesDLSLabel, DaylightSavingsConfigurationToString(Group.EventObservesDLS.Value));
				lTable.AddRow(ELMeterOptions.TariffObservesDLSLabel, DaylightSavingsConfigurationToString(Group.TariffObservesDLS.Value));
				lTable.AddRow(ELMeterOptions.DisplayObservesDLSLabel, DaylightSavingsConfigurationToString(Group.DisplayObservesDLS.Value));
			}
			else
				lBaseSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied)); 
		}

		///
		/// Properties
		///
		
		// Simple TimestampObservesDLS property defined by the setting of the two relevant group objects.
		// (There is no way to change the display one.)
		public bool TimestampObservesDLS
		{
			get
			{
				// Reads true if either flag is set, so a mixed pair shows as observing DLS; the
				// display flag is ignored.
				return Group.EventObservesDLS.Value || Group.TariffObservesDLS.Value;
			}
			
			set
			{
				// Writing sets both event and tariff together, which collapses any mixed pair
				// stored earlier.
				Group.EventObservesDLS.Value	= value;
				Group.TariffObservesDLS.Value	= value;
			}
		}
		
		// List of available selection
		public List<IESelection<bool>> DaylightSavingsConfigurationSelections
		{
			get
			{
				// Built fresh on every read; the order here is the order offered to the user.
				return new List<IESelection<bool>>
					{
						EGFwk.Factory.NewSelection(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_GMT), DLS_RELATIVE_TO_GMT),
						EGFwk.Factory.NewSelection(DaylightSavingsConfigurationToString(DLS_RELATIVE_TO_LOCAL), DLS_RELATIVE_TO_LOCAL)
					};
			}
		}
	}
}
