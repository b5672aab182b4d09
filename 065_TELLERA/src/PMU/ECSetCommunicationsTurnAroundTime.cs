/*
 * Presents the communications turn around time byte of its group as a set. It shares the group's
 * item, maps the byte to a display string, and builds a report row and a selection list from that
 * mapping. The property reads and writes the group item directly, so a change made here is the
 * value the group later writes to its record.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECSetCommunicationsTurnAroundTime class
	///
	
	internal class ECSetCommunicationsTurnAroundTime : ECPMUSet<ECGroupCommunicationsTurnAroundTime>
	{
		///
		/// Defines
		///
		
		// Byte values
		private const byte COMM_TURN_AROUND_TIME_200			= 0;	// 200ms
		private const byte COMM_TURN_AROUND_TIME_20				= 1;	// 20ms
		
		///
		/// Construction and destruction
		///
		
		public ECSetCommunicationsTurnAroundTime(ECGroupCommunicationsTurnAroundTime pGroup)
			: base(pGroup)
		{
		}
		
		///
		/// Support methods
		///
		
		private string CommunicationsTurnAroundTimeToString(byte pValue)
		{
			// Only 0 and 1 have names; any other byte yields ELMeterOptions.Unknown.
			if (pValue == COMM_TURN_AROUND_TIME_200)
				return ELMeterOptions.CommunicationsTurnAroundTime200;
			if (pValue == COMM_TURN_AROUND_TIME_20)
				return ELMeterOptions.CommunicationsTurnAroundTime20;
	
			return ELMeterOptions.Unknown;
		}
		
		///
		/// ECPMUSet method implementations
		///
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.CommunicationsTurnAroundTime;
		}
		
		protected override void InitialiseDataItems()
		{	
			// Adds the group's own item instance, not a new one.
			DataItems.Add(Group.CommunicationsTurnAroundTime);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Create a root report section
			IEReportSection lBaseSection = EGScheme.Factory.NewReportSection(ELMeterOptions.CommunicationsTurnAroundTimeSection);
			// The section is added before the security check, so a denied user still sees the
			// heading with an access denied text under it.
			pReport.AddSubItem(lBaseSection);

			// If you are allowed to view this report
			if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
			{
				// Create a settings table
				IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
				lBaseSection.AddSubItem(lTable);

				// add all the strings
				lTable.AddRow(ELMeterOptions.CommunicationsTurnAroundTimeLabel, 
								CommunicationsTurnAroundTimeToString(CommunicationsTurnAroundTime));
			}
			else
				lBaseSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));   
		}
		
		///
		/// Properties
		///

		// Turn Around Time Property being CommunicationsTurnAroundTime BIT
		public byte CommunicationsTurnAroundTime
		{
			get
			{
				// Getter and setter both go through Group, so the set caches no value of its own.
				return Group.CommunicationsTurnAroundTime.Value;
			}
			
			set
			{
				Group.CommunicationsTurnAroundTime.Value = value;
			}
		}
		
		
		// List of available selections
		public List<IESelection<byte>> CommunicationsTurnAroundTimeSelections
		{
			get
			{
				// A new list is built on each get, listing 1 before 0, with each entry labelled
				// through CommunicationsTurnAroundTimeToString.
				return new List<IESelection<byte>>
					{
						EGFwk.Factory.NewSelection(CommunicationsTurnAroundTimeToString(COMM_TURN_AROUND_TIME_20), COMM_TURN_AROUND_TIME_20),
						EGFwk.Factory.NewSelection(CommunicationsTurnAroundTimeToString(COMM_TURN_AROUND_TIME_200), COMM_TURN_AROUND_TIME_200)
						
					};
			}
		}
	}	
}
