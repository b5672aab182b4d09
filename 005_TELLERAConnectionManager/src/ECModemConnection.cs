/*
 * Holds a serial connection that dials out through a modem, adding a telephone number and a modem
 * init string to the RS232 settings it inherits. Both new properties mark the object dirty only
 * when their value really changes. The overridden read and write methods map them to the Telephone
 * and ModemInitString columns, and GetMPL turns the settings into tab-indented MPL lines.
 */
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// Represents an RS232 connection over a modem
    /// </summary>
    internal class ECModemConnection : ECRS232Connection, IEModemConnection
    {
        /// <summary>
        /// Default number, also used as the fallback when a record has no Telephone value.
        /// </summary>
        private string FTelephone = "9";
        private string FModemInitString = "";

        public string Telephone
        {
            get { return FTelephone; }
            set
            {
                if (FTelephone != value)
                {
                    FTelephone = value;
                    SetDirty();
                }
            }
        }

        public string InitString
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

        public ECModemConnection()
            : base(ENConnectionType.contModem)
        {
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            // Assigning through the properties means a stored value that differs from the current
            // one, such as "0123" against the default "9", calls SetDirty.
            Telephone = pRecord.GetStringByName("Telephone", "9");
            InitString = pRecord.GetStringByName("ModemInitString", "");
        }

        /// <summary>
        /// Writes every column itself rather than calling the base method. Host and Port get empty
        /// and zero values because a modem link has no network endpoint.
        /// </summary>
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ConnectionID", ID);
            pRecord.SetValue("ConnectionType", (int)ConnectionType);
            pRecord.SetValue("ConnectionName", Name);
            pRecord.SetValue("UseDSM", UseDSM);
            pRecord.SetValue("Bits", Bits);
            pRecord.SetValue("Parity", (int)Parity);
            pRecord.SetValue("COMPort", COMPort);
            pRecord.SetValue("Baud", (int)Baud);
            pRecord.SetValue("Outstation", Outstation);
            pRecord.SetValue("Telephone", Telephone);
            pRecord.SetValue("Host", "");
            pRecord.SetValue("Port", 0);
            pRecord.SetValue("ModemInitString", InitString);
        }

        /// <summary>
        /// Each line has the form tab, keyword, quoted value; for example, COMPort 3 gives Port
        /// "COM3". The init string is stored but is not among these lines.
        /// </summary>
        public override List<string> GetMPL()
        {
            var Result = new List<string>();

            Result.Add("\tMethod \"" + MPLMethod + "\"");
            Result.Add("\tPort \"COM" + COMPort + "\"");
            Result.Add("\tLogonbaud \"" + BaudMPLCode + "\"");
            Result.Add("\tLogonbits \"" + Bits + "\"");
            Result.Add("\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"");
            Result.Add("\tOutstn \"" + Outstation + "\"");
            Result.Add("\tTelno \"" + Telephone + "\"");

            return Result;
        }

        public override string MPLMethod
        {
            get { return "modemflag"; }
        }
    }
}
