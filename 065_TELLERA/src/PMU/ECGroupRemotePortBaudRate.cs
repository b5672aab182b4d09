/*
 * Keeps one byte setting, the remote port baud rate code, as a PMU group backed by its own table,
 * with default 3. InitialiseDataItems creates the item, the read and write overrides load it from
 * and save it to the single record column, and the property shares it with the one registered set.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	///
	/// ECGroupRemotePortBaudRate class
	///
	
	public class ECGroupRemotePortBaudRate : ECPMUGroup
	{
		///
		/// Defines
		///
		
		// Defaults
		internal const byte DEF_BAUD_RATE = 3;
		
		///
		/// Members
		///
		
		private IEPMUItem<byte>	FRemotePortBaudRate;

		///
		/// Construction and destruction
		///
		
		public ECGroupRemotePortBaudRate(IEDBConnection pDB, IEPage pPage)
			: base(pDB, EDGroupRemotePortBaudRate.TABLE_NAME, pPage)
		{
			Sets.Add(new ECSetRemotePortBaudRate(this));
		}
		
		///
		/// ECPMUGroup abstract method implementations
		///

		protected override void InitialiseDataItems()
		{
			FRemotePortBaudRate = 
				EGScheme.Factory.NewDataItem(ENPMUItemType.REMOTE_PORT_BAUD_RATE, DEF_BAUD_RATE);
			
			DataItems.Add(FRemotePortBaudRate);
		}

		protected override void DoReadDataRecord(IEDBResult pRecord)
		{
			// DEF_BAUD_RATE is internal, so other code in the assembly can reuse the same default.
			FRemotePortBaudRate.Load(Mapping.GetValue(pRecord, EDGroupRemotePortBaudRate.REMOTE_PORT_BAUD_RATE, DEF_BAUD_RATE));
		}

		protected override void DoWriteDataRecord(IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, EDGroupRemotePortBaudRate.REMOTE_PORT_BAUD_RATE, FRemotePortBaudRate.Value);
		}

		///
		/// Properties
		///

		public IEPMUItem<byte> RemotePortBaudRate
		{
			get
			{
				return FRemotePortBaudRate;
			}
		}
	}
}
