/*
 * Models a modem connection that is stored as a database record and rendered as MPL text lines. It
 * extends the RS-232 connection with a telephone number and a modem init string. ReadDataRecord
 * lets the base read its fields first and then reads these two, while WriteDataRecord writes the
 * full column set itself. GetMPL emits one tab-indented key/quoted-value line per setting. Both
 * new properties mark the object dirty only when their value really changes.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    class ECModemConnection : ECRS232Connection, IEModemConnection
    {
        private string FTelephone = "9";
        private string FModemInitString = "";

        public ECModemConnection(IEDBConnection pDB)
            : base(pDB, ENConnectionType.Modem)
        { }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            // Missing columns fall back to the same defaults the fields start with: "9" and an
            // empty string.
            Telephone = Mapping.GetValue<string>(pRecord, "Telephone", "9");
            InitString = Mapping.GetValue<string>(pRecord, "ModemInitString", "");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", Bits);
            Mapping.SetValue(pRecord, "Parity", (int)Parity);
            Mapping.SetValue(pRecord, "COMPort", COMPort);
            Mapping.SetValue(pRecord, "Baud", (int)Baud);
            Mapping.SetValue(pRecord, "Outstation", Outstation);
            Mapping.SetValue(pRecord, "Telephone", Telephone);
            // Columns used only by other connection types are written as empty strings or zero, so
            // every record carries the same columns.
            Mapping.SetValue(pRecord, "Host", "");
            Mapping.SetValue(pRecord, "Port", 0);
            Mapping.SetValue(pRecord, "ModemInitString", InitString);
            Mapping.SetValue(pRecord, "TimeOut", 0);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
        }

        public override List<string> GetMPL()
        {
            return new List<string>
            {
                "\tMethod \"" + MPLMethod + "\"",
                "\tPort \"COM" + COMPort + "\"",
                "\tLogonbaud \"" + BaudMPLCode + "\"",
                "\tLogonbits \"" + Bits + "\"",
                "\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"",
                "\tOutstn \"" + Outstation + "\"",
                "\tTelno \"" + Telephone + "\"",
            };
        }

        public override String MPLMethod
        {
            get { return "modemflag"; }
        }

        public String Telephone
        {
            get { return FTelephone; }
            set
            {
                // Comparing first keeps a repeated assignment of the same value from calling
                // SetDirty.
                if (FTelephone != value)
                {
                    FTelephone = value;
                    SetDirty();
                }
            }
        }

        public String InitString
        {
            get { return FModemInitString; }
            set
            {
                if (FModemInitString != value)
                {
                    FModemInitString = value;
                    SetDirty();
                }
            }
        }

        public override bool IsDSMAvailable
        {
            get { return true; }
        }
    }
}
