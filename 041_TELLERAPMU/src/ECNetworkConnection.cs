/*
 * Models a network connection addressed by host, port and outstation, stored as a database record
 * and rendered as MPL lines. Reading defers to the base first and then loads the outstation.
 * Writing fills every column and zeroes the serial and modem ones. The Outstation setter
 * normalises short values by left-padding them with zeros. IsValidOutstation offers a separate
 * character and length check that the setter does not apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECNetworkConnection : ECLocalProxy, IENetworkConnection
    {
        private const int MIN_OUT_STATION_LENGTH = 3;
        private const String VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        private String FOutstation = "001";

        public ECNetworkConnection(IEDBConnection pDB)
            : base(pDB, ENConnectionType.Network)
        { }

        protected override void DoValidate()
        {
            base.DoValidate();
            // Base validation runs first, so its errors are raised ahead of the missing-outstation
            // error.
            if (Outstation == "")
                throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            Outstation = Mapping.GetValue<string>(pRecord, "Outstation", "001");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", 0);
            Mapping.SetValue(pRecord, "Parity", 0);
            Mapping.SetValue(pRecord, "COMPort", 0);
            Mapping.SetValue(pRecord, "Baud", 0);
            Mapping.SetValue(pRecord, "Outstation", Outstation);
            Mapping.SetValue(pRecord, "Telephone", "");
            Mapping.SetValue(pRecord, "Host", Host);
            Mapping.SetValue(pRecord, "Port", Port);
            Mapping.SetValue(pRecord, "ModemInitString", "");
            Mapping.SetValue(pRecord, "TimeOut", 0);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
        }

        public override List<string> GetMPL()
        {
            List<String> result = new List<String>();
            result.Add("\tMethod \"" + MPLMethod + "\"");
            // Host and port are joined into one value; for example, Host "plc1" and Port 2000 give
            // Port "NET:plc1:2000".
            result.Add("\tPort \"NET:" + Host + ":" + Port + "\"");
            result.Add("\tOutstn \"" + Outstation + "\"");
            return result;
        }

        public bool IsValidOutstation(String pOutstation)
        {
            // Accepts at most 32 characters, each an ASCII letter, digit or space. An empty string
            // passes because All returns true when there are no elements.
            if (pOutstation.Length > 32)
                return false;
            return pOutstation.All(pChar => VALID_OUTSTATION_CHARS.Contains(pChar));
        }

        public String Outstation
        {
            get { return FOutstation; }
            set
            {
                // Values shorter than three characters are padded with leading zeros, so "7"
                // becomes "007" and "" becomes "000". A null value throws when Length is read.
                String lNewValue = value.Length >= MIN_OUT_STATION_LENGTH ? value : value.PadLeft(MIN_OUT_STATION_LENGTH, '0');
                if (FOutstation != lNewValue)
                {
                    FOutstation = lNewValue;
                    SetDirty();
                }
            }
        }

        public override String MPLMethod
        {
            get { return "networkflag"; }
        }

    }
}
