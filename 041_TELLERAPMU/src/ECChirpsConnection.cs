/*
 * Defines a Chirps-type connection that offers no DSM and no MPL. When its record is written, only
 * the ID, type and name carry real values. Every serial, modem, network and timing column is
 * filled with false, zero or an empty string. MPLMethod reports the fixed text "n/a".
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECChirpsConnection : ECConnection, IEChirpsConnection
	{
		public ECChirpsConnection(IEDBConnection pDB)
			: base(pDB, ENConnectionType.Chirps)
		{
		}

		protected override void WriteDataRecord(TELLERA.AppFwk.IEDBResult pRecord)
		{
			Mapping.SetValue(pRecord, "ConnectionID", ID);
			Mapping.SetValue(pRecord, "ConnectionType", (int)(ConnectionType));
			Mapping.SetValue(pRecord, "ConnectionName", Name);
			Mapping.SetValue(pRecord, "UseDSM", false);
			Mapping.SetValue(pRecord, "Bits", 0);
			Mapping.SetValue(pRecord, "Parity", 0);
			Mapping.SetValue(pRecord, "COMPort", 0);
			Mapping.SetValue(pRecord, "Baud", 0);
			Mapping.SetValue(pRecord, "Outstation", "");
			Mapping.SetValue(pRecord, "Telephone", "");
			Mapping.SetValue(pRecord, "Host", "");
			Mapping.SetValue(pRecord, "Port", 0);
			Mapping.SetValue(pRecord, "ModemInitString", "");
			Mapping.SetValue(pRecord, "TimeOut", 0);
			Mapping.SetValue(pRecord, "LocalAddress", "");
			Mapping.SetValue(pRecord, "LocalPort", 0);
			Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
			Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", 0);
			Mapping.SetValue(pRecord, "MaxInformationFieldReceive", 0);
			Mapping.SetValue(pRecord, "PhysicalDeviceLength", 0);
		}

		public override List<string> GetMPL()
		{
			// A new empty list is returned on each call, so a caller may change it without
			// affecting the connection.
			return new List<string>();
		}

		public override bool IsDSMAvailable
		{
			get { return false; }
		}

		public override string MPLMethod
		{
			get { return "n/a"; }
		}
	}
}
