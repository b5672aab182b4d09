/*
 * Presents the remote port bits and parity flags of its group as a single byte choice between two
 * configurations. The RemotePortConfiguration property folds the two flags into 2 or 3 on read and
 * sets both flags on write. The string helper, the report row and the selection list all build on
 * that byte. The group's raw byte item is not part of this set.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECSetRemotePortConfiguration class
	///
	
	internal class ECSetRemotePortConfiguration : ECPMUSet<ECGroupRemotePortConfiguration>
	{
		///
		/// Defines
		///
		
		// Boolean values
		private const bool BITS_7		= false;
		private const bool BITS_8		= true;
		
		private const bool PARITY_N		= false;
		private const bool PARITY_E		= true;

		// byte values
		private const byte CONFIG_EVEN	= 2;
		/// <summary>
		/// These two byte codes are the only values the getter returns and the selection list
		/// offers.
		/// </summary>
		private const byte CONFIG_NONE	= 3;
		
		///
		/// Construction and destruction
		///
		
		public ECSetRemotePortConfiguration(ECGroupRemotePortConfiguration pGroup)
			: base(pGroup)
		{
		}
		
		///
		/// Support methods
		///
		
		private string RemotePortConfigurationToString(byte pValue)
		{
			// Any value other than 2 is labelled as 8 bits with no parity; both labels end with 1
			// as the last field.
			if (pValue == CONFIG_EVEN)
				return string.Format("{0},{1},{2}", 7, ELMeterOptions.RemotePortConfigurationParityEven, 1);
			else
				return string.Format("{0},{1},{2}", 8, ELMeterOptions.RemotePortConfigurationParityNone, 1);
		}
		
		///
		/// ECPMUSet method implementations
		///
		
		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.RemotePortBits;
		}
		
		protected override void InitialiseDataItems()
		{	
			// Only the two flags are added; the raw byte item stays out of this set's DataItems.
			DataItems.Add(Group.RemotePortConfigurationBits);
			DataItems.Add(Group.RemotePortConfigurationParity);
		}

		public override void PopulateReport(IEReportSection pReport)
		{
			// Create a root report section
			IEReportSection lBaseSection = EGScheme.Factory.NewReportSection(ELMeterOptions.RemotePortConfigurationSection);
			pReport.AddSubItem(lBaseSection);

			// If you are allowed to view this report
			if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
			{
				// Create a settings table
				IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
				lBaseSection.AddSubItem(lTable);

				// add all the strings
				lTable.AddRow(ELMeterOptions.RemotePortConfigurationLabel, 
								RemotePortConfigurationToString(RemotePortConfiguration));
			}
			else
				lBaseSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));   
		}
		
		///
		/// Properties
		///

		// Port Configuration Property concatonates the two Items ConfigurationBits AND ConfigurationParity
		public byte RemotePortConfiguration
		{
			get
			{
				// Reads as 2 only when bits is false and parity is true; any other pair, including
				// 8 bits with even parity, reads as 3.
				if (Group.RemotePortConfigurationBits.Value == BITS_8 || Group.RemotePortConfigurationParity.Value == PARITY_N)
					return CONFIG_NONE;
				else
					return CONFIG_EVEN;
			}
			
			set
			{
				// Any value other than 2, not only 3, writes 8 bits with no parity, so reading
				// back gives 3.
				if (value == CONFIG_EVEN)
				{
					Group.RemotePortConfigurationBits.Value = BITS_7;
					Group.RemotePortConfigurationParity.Value = PARITY_E;
				}
				else
				{
					Group.RemotePortConfigurationBits.Value = BITS_8;
					Group.RemotePortConfigurationParity.Value = PARITY_N;
				}
			}
		}
		
		
		// List of available selections
		public List<IESelection<byte>> RemotePortSelections
		{
			get
			{
				// A new list is built on each get, with 2 first and then 3.
				return new List<IESelection<byte>>
					{
						EGFwk.Factory.NewSelection(RemotePortConfigurationToString(CONFIG_EVEN), CONFIG_EVEN),
						EGFwk.Factory.NewSelection(RemotePortConfigurationToString(CONFIG_NONE), CONFIG_NONE)
						
					};
			}
		}
	}	
}
