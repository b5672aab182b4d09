/*
 * Extends the local proxy with serial logon settings (bits, parity and baud) and an outstation
 * identifier, for connections of type Remote_Proxy. GetMPL writes a NET:host:port line plus logon
 * and outstation lines, and turns baud and parity into codes through EGConnection.Manager. The
 * Outstation setter left-pads short values with zeros to three characters.
 */
using System;
using System.Collections.Generic;

using TELLERA.PMU;
using TELLERA.Base;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// This is a communications connection which uses DSM as a remote proxy.
    /// </summary>
    class ECRemoteProxy : ECLocalProxy, IERemoteProxy, IEMultiDropConnection
    {
        public ECRemoteProxy()
            : base(ENConnectionType.Remote_Proxy)
        {
        }

        #region IEConnection Members

        protected override void DoValidate()
        {
            base.DoValidate();

            if (Outstation == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
            }
        }


        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            // The fallbacks of 7 bits, Even parity, 9600 baud and "001" match the field
            // initialisers. Outstation goes through its setter, so a stored "7" is read back as
            // "007".
            Bits = pRecord.GetIntByName("Bits", 7);
            Parity = (ENParity)pRecord.GetIntByName("Parity", (int)ENParity.Even);
            Baud = (ENBaudRate)pRecord.GetIntByName("Baud", (int)ENBaudRate.BPS9600);
            Outstation = pRecord.GetStringByName("Outstation", "001");
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            // Like the base method, this writes every column itself. COMPort, Telephone and
            // ModemInitString are written as zero or empty.
            pRecord.SetValue("ConnectionID", ID);
            pRecord.SetValue("ConnectionType", (int)ConnectionType);
            pRecord.SetValue("ConnectionName", Name);
            pRecord.SetValue("UseDSM", UseDSM);
            pRecord.SetValue("Bits", Bits);
            pRecord.SetValue("Parity", (int)Parity);
            pRecord.SetValue("COMPort", 0);
            pRecord.SetValue("Baud", (int)Baud);
            pRecord.SetValue("Outstation", Outstation);
            pRecord.SetValue("Telephone", "");
            pRecord.SetValue("Host", Host);
            pRecord.SetValue("Port", Port);
            pRecord.SetValue("ModemInitString", "");
        }

        public override List<string> GetMPL()
        {
            List<string> vLines = new List<string>();

            vLines.Add("\tMethod \"" + MPLMethod + "\"");
            // Example: Host h, Port 5001, BPS9600, 7 bits, Even parity and outstation 001 give
            // NET:h:5001, Logonbaud "5", Logonbits "7", Logonparity "even" and Outstn "001".
            vLines.Add("\tPort \"NET:" + Host + ":" + Port.ToString() + "\"");
            vLines.Add("\tLogonbaud \"" + BaudMPLCode + "\"");
            vLines.Add("\tLogonbits \"" + Bits.ToString() + "\"");
            vLines.Add("\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"");
            vLines.Add("\tOutstn \"" + Outstation + "\"");
            
            return vLines;
        }

        #endregion

        #region IEMultiDropConnection Members

        /// <summary>
        /// Accepts up to 32 characters, each an ASCII letter, a digit or a space. The empty string
        /// passes, and a null argument throws at the length check. The Outstation setter does not
        /// call this method.
        /// </summary>
        public bool IsValidOutstation(string pOutstation)
        {
            //Check the length
            if (pOutstation.Length > 32)
                return false;

            //Check for valid characters
            foreach (char C in pOutstation)
            {
                if (!VALID_OUTSTATION_CHARS.Contains(C.ToString()))
                    return false;
            }
            //The site name can be anything as long as it is the same as the outstation 
            //name so allow anything
            return true;
        }

        public string BaudMPLCode
        {
            // The code comes from the manager's baud table, so BPS9600 gives "5".
            get { return EGConnection.Manager.BaudToCommsAppCode(Baud); }
        }
        #endregion

        #region IERemoteProxy Members
        private int FBits = 7;

        public int Bits
        {
            get
            {
                return this.FBits;
            }
            set
            {
                if (this.FBits != value)
                {
                    this.FBits = value;
                    base.SetDirty();
                }
            }
        }
        private ENParity FParity = ENParity.Even;

        public ENParity Parity
        {
            get
            {
                return this.FParity;
            }
            set
            {
                if (this.FParity != value)
                {
                    this.FParity = value;
                    base.SetDirty();
                }
            }
        }
        private ENBaudRate FBaud = ENBaudRate.BPS9600;

        public ENBaudRate Baud
        {
            get
            {
                return this.FBaud;
            }
            set
            {
                if (this.FBaud != value)
                {
                    this.FBaud = value;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Outstation values shorter than this are zero-padded on the left by the setter.
        /// </summary>
        private const int MIN_OUT_STATION_LENGTH = 3;
        private const string VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        private string FOutstation = "001";

        public string Outstation
        {
            get
            {
                return this.FOutstation;
            }
            set
            {
                // Example: "23" becomes "023" and "1234" stays as it is. A null value throws at
                // the length check. The object is marked dirty only when the padded value differs
                // from the stored one.
                string vVal = value;
                //Pad char(s) to remove ambiguity between e.g. 23 and 023
                if (vVal.Length < MIN_OUT_STATION_LENGTH)
                    vVal = vVal.PadLeft(MIN_OUT_STATION_LENGTH, '0');

                if (this.FOutstation != vVal)
                {
                    this.FOutstation = vVal;
                    base.SetDirty();
                }
            }
        }

        /// <summary>
        /// Overrides the local proxy's "proxyflag", so GetMPL emits Method "modemflag" for remote
        /// proxies.
        /// </summary>
        public override string MPLMethod
        {
            get { return "modemflag"; }
        }
        #endregion
    }
}
