/*
 * Keeps the remote port configuration as three independent items in one table row: a bits flag, a
 * parity flag and a raw byte. InitialiseDataItems creates each item with its default, and the read
 * and write overrides then load and save them column by column. Two sets are registered on this
 * same group, so both work on these same item instances.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECGroupRemotePortConfiguration class
	///
	
	public class ECGroupRemotePortConfiguration : ECPMUGroup
	{
		///
		/// Members
		///
		
		private IEPMUItem<bool>	FRemotePortConfigurationBits;
		private IEPMUItem<bool>	FRemotePortConfigurationParity;
		/// <summary>
		/// Nothing in this class ties the raw byte to the two flags; it is loaded and saved on its
		/// own.
		/// </summary>
		private IEPMUItem<byte>	FRemotePortBitsAndParity;
		
		///
		/// Defines
		///

		// Defaults
		internal const bool DEF_BITS	= false;
		internal const bool DEF_PARITY	= true;
		
		internal const byte DEF_BITS_PARITY = 0;
		
		///
		/// Construction and destruction
		///
		
		public ECGroupRemotePortConfiguration(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupRemotePortConfiguration.TABLE_NAME, pPage)
		{
			// ECSetRemotePortConfiguration reads and writes only the two flags, not the raw byte.
			Sets.Add(new ECSetRemotePortConfiguration(this));
			Sets.Add(new ECSetRemotePortConfigurationA1700(this));
		}
		
		///
		/// ECPMUGroup abstract method implementations
		///
		
		protected override void InitialiseDataItems()
		{
			FRemotePortConfigurationBits = 
				EGScheme.Factory.NewDataItem(ENPMUItemType.REMOTE_PORT_CONFIGURATION_BITS, DEF_BITS);
			
			DataItems.Add(FRemotePortConfigurationBits);
			
			FRemotePortConfigurationParity = 
				EGScheme.Factory.NewDataItem(ENPMUItemType.REMOTE_PORT_CONFIGURATION_PERITY, DEF_PARITY);
			
			DataItems.Add(FRemotePortConfigurationParity);
			
			// Built last, after the two flags, so it is the third entry in DataItems.
			FRemotePortBitsAndParity = 
				EGScheme.Factory.NewDataItem(ENPMUItemType.REMOTE_PORT_CONFIGURATION_RAW, DEF_BITS_PARITY);
			
			DataItems.Add(FRemotePortBitsAndParity);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			FRemotePortConfigurationBits.Load(Mapping.GetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_CONFIGURATION_BITS, DEF_BITS));
			FRemotePortConfigurationParity.Load(Mapping.GetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_CONFIGURATION_PARITY, DEF_PARITY));
			// Each column read passes its own default as the fallback for Mapping.GetValue.
			FRemotePortBitsAndParity.Load(Mapping.GetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_BITS_AND_PARITY, DEF_BITS_PARITY));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			// Writes the current item values back, one column each, in the same order as the
			// reads.
			Mapping.SetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_CONFIGURATION_BITS, FRemotePortConfigurationBits.Value);
			Mapping.SetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_CONFIGURATION_PARITY, FRemotePortConfigurationParity.Value);
			Mapping.SetValue(pRecord, EDGroupRemotePortConfiguration.REMOTE_PORT_BITS_AND_PARITY, FRemotePortBitsAndParity.Value);
		}
		
		///
		/// Properties
		///
		
		public IEPMUItem<bool> RemotePortConfigurationBits
		{
			get
			{
				return FRemotePortConfigurationBits;
			}
		}
		
		public IEPMUItem<bool> RemotePortConfigurationParity
		{
			get
			{
				return FRemotePortConfigurationParity;
			}
		}

		public IEPMUItem<byte> RemotePortBitsAndParity
		{
			get
			{
				return FRemotePortBitsAndParity;
			}
		}
	}
}
