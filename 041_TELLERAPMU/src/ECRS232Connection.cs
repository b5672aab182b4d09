using System;
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Serial connection that adds bits, parity, baud and outstation on top of the optical
    /// connection; the protected constructor lets derived types pass their own connection type.
    /// </summary>
    internal class ECRS232Connection : ECOpticalConnection, IERS232Connection
    {
        #region Constructors

        protected ECRS232Connection(IEDBConnection pDB, ENConnectionType pType)
            : base(pDB, pType)
        {

        }

        public ECRS232Connection(IEDBConnection pDB)
            : this(pDB, ENConnectionType.RS232)
        {

        }

        #endregion       

        #region Methods

        /// <summary>
        /// Computing the set of MPL commands needed to connect using this Connection.
        /// </summary>
        /// <returns>A list of MPL commands.</returns>
        public override List<string> GetMPL()
        {
            return new List<string>()
            {
                "\tMethod \"" + MPLMethod + "\"",
                "\tPort \"COM" + COMPort.ToString() + "\"",
                "\tLogonbaud \"" + BaudMPLCode + "\"",
                "\tLogonbits \"" + Bits.ToString() + "\"",
                "\tLogonparity \"" + EGConnection.Manager.ParityToCommsAppCode(Parity) + "\"",
                "\tOutstn \"" + Outstation + "\""
            };
        }

        protected override void DoValidate()
        {
            base.DoValidate();

            // Empty outstation fails validation, although the setter's padding means any assigned
            // value has at least three characters.
            if (Outstation == "")
            {
                throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
            }
        }

        /// <summary>
        ///     Read this data configuration class from the data set (typically this involves reading from the database).
        /// </summary>
        /// <param name="pRecord">Where to read the data from</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            base.ReadDataRecord(pRecord);
            Bits = Mapping.GetValue<int>(pRecord, "Bits", 7);
            Parity = (ENParity)Mapping.GetValue<int>(pRecord, "Parity", (int)ENParity.Even);
            Baud = (ENBaudRate)Mapping.GetValue<int>(pRecord, "Baud", (int)ENBaudRate.Baud9600);
            // The value read from the record is padded through the setter, so "5" is stored as
            // "005" and the object becomes dirty.
            Outstation = Mapping.GetValue<string>(pRecord, "Outstation", "001");
        }

        /// <summary>
        ///     Write this data configuration class to data set (typically this involves writing to the database).
        ///     <para> Developers should implement this method to correctly
        ///     write C# type values to their appropriate place in the IEDBResult value.
        ///     Do not commit or rollback transactions, or use the database directly here!</para>
        ///     <para>No Exceptions can be thrown in this method, as it will be used in the destructor</para>
        /// </summary>
        /// <param name="pRecord">Where to write the data to</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // All table columns are written; network and modem fields are blanked or zeroed
            // because a serial connection does not use them.
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", Bits);
            Mapping.SetValue(pRecord, "Parity", (int)Parity);
            Mapping.SetValue(pRecord, "COMPort", COMPort);
            Mapping.SetValue(pRecord, "Baud", (int)Baud);
            Mapping.SetValue(pRecord, "Outstation", Outstation);
            Mapping.SetValue(pRecord, "Telephone", "");
            // Host and Port are cleared so a row that switched type does not keep stale network
            // settings.
            Mapping.SetValue(pRecord, "Host", "");
            Mapping.SetValue(pRecord, "Port", 0);
            Mapping.SetValue(pRecord, "ModemInitString", "");
            Mapping.SetValue(pRecord, "TimeOut", 0);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
        }

        /// <summary>
        ///     Returns true if the the proposed Outstation is valid for this 'instance'.
        /// </summary>
        /// <param name="pOutstation">The proposed outstation.</param>
        /// <returns>If it is valid.</returns>
        public bool IsValidOutstation(string pOutstation)
        {
            // More than 32 characters is invalid; within that length each character must appear in
            // VALID_OUTSTATION_CHARS, and an empty string is accepted.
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

        #endregion

        #region Properties

        /// <summary>
        /// This Connections Baud as a code for the MPL Logon.Baud statement
        /// </summary>
        public string BaudMPLCode
        {
            get
            {
                return EGConnection.Manager.BaudToCommsAppCode(Baud);
            }
        }

        /// <summary>
        /// This connections Bits property.  Please note that changes here result in the Dirty flag being set.
        /// </summary>
        public int Bits
        {
            get
            {
                return FBits;
            }
            set
            {
                if (FBits != value)
                {
                    FBits = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// This connections Parity property.  Please note that changes here result in the Dirty flag being set.
        /// </summary>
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

        /// <summary>
        /// This connections Baud property.  Please note that changes here result in the Dirty flag being set.
        /// </summary>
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

        /// <summary>
        /// This connections outstation property.  Please note that changes here result in the Dirty flag being set.
        /// </summary>
        public string Outstation
        {
            get
            {
                return FOutstation;
            }
            set
            {
                var lValue = value;
                // Values shorter than MIN_OUT_STATION_LENGTH are zero padded on the left, so "12"
                // becomes "012".
                if (lValue.Length < MIN_OUT_STATION_LENGTH)
                {
                    lValue = lValue.PadLeft(MIN_OUT_STATION_LENGTH, '0');
                }

                // SetDirty runs only when the padded value differs from the stored one.
                if (FOutstation != lValue)
                {
                    FOutstation = lValue;
                    SetDirty();
                }
            }
        }

        /// <summary>
        ///     The MpsManager uses this to figure out what text to insert when on formatting a list of MPL commands
        ///     for this 'instance'.
        /// </summary>
        public override string MPLMethod
        {
            get
            {
                return "rs232flag";
            }
        }
        #endregion

        #region Implementation
        private int FBits = 7;
        private ENParity FParity = ENParity.Even;
        private ENBaudRate FBaud = ENBaudRate.Baud9600;
        private string FOutstation = "001";
        private const int MIN_OUT_STATION_LENGTH = 3;
        private const string VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        #endregion
    }
}
