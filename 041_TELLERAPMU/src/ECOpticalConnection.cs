/*
 * Models an optical connection that needs only a COM port, stored as a database record and
 * rendered as MPL lines. ReadDataRecord reads the base fields and then the port. WriteDataRecord
 * writes the full column set, with everything except the identity, DSM flag and port zeroed or
 * blank. The protected constructor lets subclasses reuse this behaviour under their own connection
 * type.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECOpticalConnection : ECConnection, IEOpticalConnection
    {
        private int FCOMPort = 1;

        public ECOpticalConnection(IEDBConnection pDB)
            : base(pDB, ENConnectionType.Optical)
        { }

        protected ECOpticalConnection(IEDBConnection pDB, ENConnectionType pType)
            : base(pDB, pType)
        { }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            // A record without a COMPort value gets port 1, matching the field's initial value.
            COMPort = Mapping.GetValue<int>(pRecord, "COMPort", 1);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", 0);
            Mapping.SetValue(pRecord, "Parity", 0);
            Mapping.SetValue(pRecord, "COMPort", COMPort);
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
            // Unlike the modem and network writers, this one also writes the two information-field
            // columns and the device-length column, all as zero.
            Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", 0);
            Mapping.SetValue(pRecord, "MaxInformationFieldReceive", 0);
            Mapping.SetValue(pRecord, "PhysicalDeviceLength", 0);
        }

        public override List<string> GetMPL()
        {
            // COMPort 3 yields Port "COM3". The Utility line is always the fixed value "0000".
            return new List<String>
            {
                "\tMethod \"" + MPLMethod + "\"",
                "\tPort \"COM" + COMPort + "\"",
                "\tUtility \"0000\""
            };
        }

        public int COMPort
        {
            get { return FCOMPort; }
            set
            {
                // SetDirty is called only when the port number actually changes, so reassigning
                // the loaded value leaves the object clean.
                if (FCOMPort != value)
                {
                    FCOMPort = value;
                    SetDirty();
                }
            }
        }

        public override string MPLMethod
        {
            get { return "flag"; }
        }

        public override bool IsDSMAvailable
        {
            get
            {
                return true;
            }
        }
    }
}
