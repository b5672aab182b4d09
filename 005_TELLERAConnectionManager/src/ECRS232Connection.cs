/*
 * Serial connection that extends the optical kind with bits, parity, baud rate and an outstation
 * string. The same defaults (7, Even, b57600, "001") serve both as field initial values and as
 * read defaults for missing columns. The Outstation setter left-pads short values with zeros
 * before comparing. GetMPL asks EGConnection.Manager to turn baud and parity into comms codes.
 * Validation runs the base name check before its own outstation check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.Base;
using TELLERA.PMU;


namespace TELLERA.ConnectionManager
{
    class ECRS232Connection : ECOpticalConnection, IERS232Connection
    {
        #region Private Members

        /// <summary>
        /// Outstation values shorter than this are left-padded with '0' by the Outstation setter.
        /// </summary>
        private const int   MIN_OUT_STATION_LENGTH  = 3;
        private const string VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        int FBits = 7;
        ENParity FParity = ENParity.Even;
        ENBaudRate FBaud = ENBaudRate.b57600;
        string FOutstation = "001";

        #endregion

        protected ECRS232Connection(ENConnectionType pType) : base(pType) { }
        public ECRS232Connection() : this(ENConnectionType.RS232) { }

        #region Public Methods

        /// <summary>
        /// Accepts at most 32 characters, each found in VALID_OUTSTATION_CHARS, and an empty string
        /// returns true. A null argument throws, because Length is read first.
        /// </summary>
        public bool IsValidOutstation(string pOutstation)
        {
            if (pOutstation.Length > 32) return false;
            foreach (char c in pOutstation)
            {
                if (!VALID_OUTSTATION_CHARS.Contains(c.ToString())) return false;
            }
            return true;
        }

        #endregion
        #region Overrides

        /// <summary>
        /// A blank outstation raises a validation exception.
        /// </summary>
        protected override void DoValidate()
        {
            // The base check runs first, so a blank name is reported before a blank outstation.
            base.DoValidate();
            
            if (Outstation == "")
                throw EGGlobal.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
        }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);
            
            Bits = pRecord.GetIntByName("Bits", 7);
            Parity = (ENParity)pRecord.GetIntByName("Parity", (int)ENParity.Even);
            Baud = (ENBaudRate)pRecord.GetIntByName("Baud", (int)ENBaudRate.b57600);
            // The value is read through the setter, so a stored "7" becomes "007".
            Outstation = pRecord.GetStringByName("Outstation", "001");
        }

        /// <summary>
        /// Same column layout as the optical kind, with the serial fields filled in and the modem
        /// and network columns left empty.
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
            pRecord.SetValue("Telephone", "");
            pRecord.SetValue("Host", "");
            pRecord.SetValue("Port", 0);
            pRecord.SetValue("ModemInitString", "");
        }

        /// <summary>
        /// Example with COMPort 1, Bits 7 and Outstation "001": the lines are Method "rs232flag",
        /// Port "COM1", Logonbaud and Logonparity carrying the manager's codes for Baud and Parity,
        /// Logonbits "7", and Outstn "001".
        /// </summary>
        public override List<string> GetMPL()
        {
            List<string> sl = new List<string>();
            sl.Add("\tMethod \"" + MPLMethod + "\"");
            sl.Add("\tPort \"COM" + COMPort.ToString() + "\"");
            sl.Add("\tLogonbaud \"" + BaudMPLCode + "\"");
            sl.Add("\tLogonbits \"" + Bits.ToString() + "\"");
            sl.Add("\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"");
            sl.Add("\tOutstn \"" + Outstation + "\"");
            return sl;
        }

        #endregion
        #region IERS232Connection Members

        public string BaudMPLCode { get { return EGConnection.Manager.BaudToCommsAppCode(Baud); } }

        public int Bits { get { return FBits; } set { if (FBits != value) { FBits = value;  SetDirty(); } } }
        public ENParity Parity { get { return FParity; } set { if (FParity != value) { FParity = value; SetDirty(); } } }
        public ENBaudRate Baud { get { return FBaud; } set { if (FBaud != value) { FBaud = value; SetDirty(); } } }
        public string Outstation
        {
            get { return FOutstation; }
            set 
            {
                // Example: "5" becomes "005", "12" becomes "012", and "1234" is kept as is.
                // Padding happens before the comparison, so setting "1" when the value is "001"
                // leaves the object clean. A null value throws on Length.
                string tmp = value;
                if (value.Length < MIN_OUT_STATION_LENGTH)
                    tmp = tmp.PadLeft(MIN_OUT_STATION_LENGTH, '0');

                if (FOutstation != tmp) { FOutstation = tmp; SetDirty(); } 
            }
        }
        #endregion
        #region IEMultiDropConnection Members

        /// <summary>
        /// Overrides the optical "flag" method, which changes the first MPL line.
        /// </summary>
        public override string MPLMethod { get { return "rs232flag"; } }

        #endregion
    }
}
