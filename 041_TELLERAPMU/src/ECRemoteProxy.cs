/*
 * Describes a connection that reaches the meter through a network host and port while still
 * logging on with serial settings (baud, bits, parity) and an outstation address. It extends the
 * local proxy connection, which supplies Host, Port and the shared record mapping. ReadDataRecord
 * loads the serial fields and outstation through the property setters, and WriteDataRecord stores
 * them alongside Host and Port. GetMPL turns the same values into MPL logon commands. Setters mark
 * the object dirty only when a value really changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECRemoteProxy : ECLocalProxy, IERemoteProxy
    {
        /// <summary>
        /// The connection type is fixed to RemoteProxy, and WriteDataRecord persists it as the
        /// ConnectionType column.
        /// </summary>
        public ECRemoteProxy(IEDBConnection pDB)
            : base(pDB, ENConnectionType.RemoteProxy)
        {
        }

        protected override void DoValidate()
        {
            // The base checks run first, so their validation errors are raised before the missing
            // outstation error.
            base.DoValidate();

            if (Outstation == "")
            {
                throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The base class reads its own columns first. The fallbacks passed to Mapping here (7
            // bits, even parity, 9600 baud, outstation "001") match the field initialisers.
            base.ReadDataRecord(pRecord);
            Bits = Mapping.GetValue<int>(pRecord, "Bits", 7);
            Parity = (ENParity)Mapping.GetValue<int>(pRecord, "Parity", (int)ENParity.Even);
            Baud = (ENBaudRate)Mapping.GetValue<int>(pRecord, "Baud", (int)ENBaudRate.Baud9600);
            // The value is assigned through the setter, so a stored short value such as "7" is
            // padded to "007".
            Outstation = Mapping.GetValue<string>(pRecord, "Outstation", "001");
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Every column of the shared connection row is written. Columns this type does not
            // use, such as COMPort, Telephone and TimeOut, get fixed zero or empty values.
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", Bits);
            Mapping.SetValue(pRecord, "Parity", (int)Parity);
            Mapping.SetValue(pRecord, "COMPort", 0);
            Mapping.SetValue(pRecord, "Baud", (int)Baud);
            Mapping.SetValue(pRecord, "Outstation", Outstation);
            Mapping.SetValue(pRecord, "Telephone", "");
            // Host and Port are the network endpoint that GetMPL also places in the Port command.
            Mapping.SetValue(pRecord, "Host", Host);
            Mapping.SetValue(pRecord, "Port", Port);
            Mapping.SetValue(pRecord, "ModemInitString", "");
            Mapping.SetValue(pRecord, "TimeOut", 0);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
        }

        /// <summary>
        /// Obtain a List of Mpl commands required to connect to this PMU using this PMUConnection.
        /// </summary>
        /// <returns>A List of Mpl commands to connect.</returns>
        public override List<String> GetMPL()
        {
            List<String> lResult = new List<String>();
            lResult.Add("\tMethod \"" + MPLMethod + "\"");
            // The port is a network target rather than a COM port: Host "gw" and Port 4001 give
            // Port "NET:gw:4001".
            lResult.Add("\tPort \"NET:" + Host + ":" + Port.ToString() + "\"");
            lResult.Add("\tLogonbaud \"" + BaudMPLCode + "\"");
            lResult.Add("\tLogonbits \"" + Bits.ToString() + "\"");
            // Parity is sent as the comms application code from the connection manager, not as the
            // enum name.
            lResult.Add("\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"");
            lResult.Add("\tOutstn \"" + Outstation + "\"");

            return lResult;
        }

        /// <summary>
        /// Returns true if the the proposed Outstation is valid for this 'instance'.
        /// </summary>
        /// <param name="pOutstation">The proposed outstation.</param>
        /// <returns>If it is valid.</returns>
        public bool IsValidOutstation(string pOutstation)
        {
            // Strings over 32 characters are rejected. Otherwise every character must be an ASCII
            // letter, digit or space, so an empty string passes.
            if (pOutstation.Length > 32)
            {
                return false;
            }
            else
            {
                //All the chars must be in VALID_OUTSTATION_CHARS
                return pOutstation.All(pChar => VALID_OUTSTATION_CHARS.Contains(pChar.ToString()));
            }
        }

        /// <summary>
        /// This Connections Baud as code for the Application Objects Mpl Command.
        /// </summary>
        public string BaudMPLCode
        {
            get
            {
                return EGConnection.Manager.BaudToCommsAppCode(Baud);
            }
        }

        public int Bits
        {
            get
            {
                return FBits;
            }
            set
            {
                // Dirty is raised only when the value actually changes, so assigning the current
                // value leaves the object clean.
                if (FBits != value)
                {
                    FBits = value;
                    SetDirty();
                }
            }
        }

        public ENParity Parity
        {
            get
            {
                return FParity;
            }
            set
            {
                if (FParity != value)
                {
                    FParity = value;
                    SetDirty();
                }
            }
        }

        public ENBaudRate Baud
        {
            get
            {
                return FBaud;
            }
            set
            {
                if (FBaud != value)
                {
                    FBaud = value;
                    SetDirty();
                }
            }
        }

        public string Outstation
        {
            get
            {
                return FOutstation;
            }
            set
            {
                var lValue = value;
                // Values shorter than three characters are left-padded with zeros, so "" becomes
                // "000" and "12" becomes "012". Longer values are kept unchanged.
                if (lValue.Length < MIN_OUT_STATION_LENGTH)
                {
                    lValue = lValue.PadLeft(MIN_OUT_STATION_LENGTH, '0');
                }

                // The comparison happens after padding, so assigning "1" when the value is already
                // "001" does not mark the object dirty.
                if (FOutstation != lValue)
                {
                    FOutstation = lValue;
                    SetDirty();
                }
            }
        }

        public override string MPLMethod
        {
            get
            {
                // This code goes into the Method line that GetMPL emits first.
                return "modemflag";
            }
        }

        /// <summary>
        ///     Returns true if this one of the connection 'TypesWithDSMSupport' *AND* this 'instance'
        ///     has its IsDSMAvailable = true.
        /// </summary>
        /// <returns>If DSM preloading will occur during this connection.</returns>
        public override bool IsDSMAvailable
        {
            get
            {
                // This is always false for remote proxies, whatever the inherited DSM settings
                // are, although UseDSM is still written to the record.
                return false;
            }
        }

        #region Implementation

        private int FBits = 7;
        private ENParity FParity = ENParity.Even;
        private ENBaudRate FBaud = ENBaudRate.Baud9600;
        private const int MIN_OUT_STATION_LENGTH = 3;
        private string FOutstation = "001";
        /// <summary>
        /// IsValidOutstation checks against this set of allowed characters; the Outstation setter
        /// does not consult it.
        /// </summary>
        private const string VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        #endregion
    }
}
