using System;
using System.Data;
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Represents a DLMS connection via a COMPort according to IEC1107.
    /// </summary>
    internal class ECDLMSOpticalConnection : ECConnection, IESerialDLMSConnection, IEMultiDropDLMSConnection, IEClientSystemTitleConnection
    {

        /// <summary>
        /// Defaults below match the fallbacks used in ReadDataRecord, so a new connection and one
        /// read from a record with missing fields start out with the same settings.
        /// </summary>
        private int FCOMPort = 1;
        private ENBaudRate FBaud = ENBaudRate.Baud9600;
        private ushort FPhysicalDeviceID = 1;
        private byte FPhysicalDeviceLength = 2;
        private uint FMaxInformationFieldTransmit = 128;
        private uint FMaxInformationFieldReceive = 128;
        /// <summary>
        /// Kept within 30 to 1800 by the COSEMTimeOut setter; 35 is also the value that setter
        /// falls back to.
        /// </summary>
        private uint FCOSEMTimeOut = 35;

        private string FClientSystemTitle = "ELSSS1.0";

        /// <summary>
        /// Initializes a new instance of the ECDLMSOpticalConnection class.
        /// </summary>
        /// <param name="pDB">The database that should hold the connection.</param>
        public ECDLMSOpticalConnection(IEDBConnection pDB)
            : base(pDB, ENConnectionType.DLMSOptical)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ECDLMSOpticalConnection class.
        /// </summary>
        /// <param name="pDB">The database that should hold the connection.</param>
        /// <param name="pType">The connection type this connection should have.</param>
        protected ECDLMSOpticalConnection(IEDBConnection pDB, ENConnectionType pType)
            : base(pDB, pType)
        {
        }

        /// <summary>
        /// Reads a connection from the database.
        /// </summary>
        /// <param name="pRecord">The database record that should be used to read the
        /// connection.</param>
        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The base record is read first, so the fields below are set after it and are not
            // overwritten by it.
            base.ReadDataRecord(pRecord);
            this.COMPort = Mapping.GetValue<int>(pRecord, "COMPort", 1);
            // The stored value is the integer value of ENBaudRate; the fallback 5 is cast as it
            // stands, and no check is made that it names a defined member.
            this.Baud = (ENBaudRate)Mapping.GetValue<int>(pRecord, "Baud", 5);
            // Outstation is stored as text, so it is parsed here rather than read as a number.
            try
            {
                // Only a FormatException is caught. Text outside 0 to 65535 raises an
                // OverflowException, which passes through to the caller.
                this.PhysicalDeviceID = UInt16.Parse(Mapping.GetValue<string>(pRecord, "Outstation", "1"));
            }
            catch (FormatException)
            {
                // Unparsable text falls back to 1, the same as the field default.
                this.PhysicalDeviceID = 1;
            }
            // This goes through the property, so a stored time out outside 30 to 1800 is replaced
            // by 35 while reading.
            this.COSEMTimeOut = Mapping.GetValue<uint>(pRecord, "TimeOut", 35);
            this.MaxInformationFieldTransmit = Mapping.GetValue<uint>(pRecord, "MaxInformationFieldTransmit", 128);
            this.MaxInformationFieldReceive = Mapping.GetValue<uint>(pRecord, "MaxInformationFieldReceive", 128);
            this.PhysicalDeviceLength = Mapping.GetValue<byte>(pRecord, "PhysicalDeviceLength", 2);
            // The field is set directly, so reading does not mark the connection dirty through the
            // setter.
            this.FClientSystemTitle = Mapping.GetValue<string>(pRecord, "ClientSystemTitle", "ELSSS1.0");
        }

        /// <summary>
        /// Writes a connection to the database.
        /// </summary>
        /// <param name="pRecord">The database record that should be used to write the
        /// connection.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Every column of the shared record layout is written. Columns that an optical link
            // does not use are set to fixed empty or zero values so no stale values remain.
            Mapping.SetValue(pRecord, "ConnectionID", this.ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)this.ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", this.Name);
            Mapping.SetValue(pRecord, "UseDSM", this.UseDSM);
            Mapping.SetValue(pRecord, "Bits", 0);
            Mapping.SetValue(pRecord, "Parity", 0);
            Mapping.SetValue(pRecord, "COMPort", this.COMPort);
            Mapping.SetValue(pRecord, "Baud", (int)this.Baud);
            // Written as text to match how ReadDataRecord parses it back.
            Mapping.SetValue(pRecord, "Outstation", this.PhysicalDeviceID.ToString());
            Mapping.SetValue(pRecord, "Telephone", "");
            Mapping.SetValue(pRecord, "Host", "");
            Mapping.SetValue(pRecord, "Port", 0);
            Mapping.SetValue(pRecord, "ModemInitString", "");
            // The field is written directly. The setter has already clamped it, so it is always in
            // 30 to 1800 unless it still holds the initial 35.
            Mapping.SetValue(pRecord, "TimeOut", this.FCOSEMTimeOut);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
            Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", this.FMaxInformationFieldTransmit);
            Mapping.SetValue(pRecord, "MaxInformationFieldReceive", this.FMaxInformationFieldReceive);
            Mapping.SetValue(pRecord, "PhysicalDeviceLength", this.FPhysicalDeviceLength);
            Mapping.SetValue(pRecord, "ClientSystemTitle", this.FClientSystemTitle);
        }

        #region IEClientSystemTitleConnection Members

        /// <summary>
        /// Gets or sets the client system title used for ciphering.
        /// </summary>
        public string ClientSystemTitle
        {
            get
            {
                return this.FClientSystemTitle;
            }
            set
            {
                // SetDirty is called only when the value actually changes. The same pattern is
                // used in every setter below.
                if (this.FClientSystemTitle != value)
                {
                    this.FClientSystemTitle = value;
                    SetDirty();
                }
            }
        }

        #endregion

        #region IESerialDLMSConnection Members

        /// <summary>
        /// Gets or sets the COMPort used.
        /// </summary>
        public int COMPort
        {
            get
            {
                return this.FCOMPort;
            }
            set
            {
                if (this.FCOMPort != value)
                {
                    this.FCOMPort = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether the connection is dsm available.
        /// </summary>
        /// <value>
        /// <c>true</c> if this connection is dsm available; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDSMAvailable
        {
            get
            {
                // An optical link never offers DSM, no matter what UseDSM holds.
                return false;
            }
        }

        /// <summary>
        /// Gets the MPL method.
        /// </summary>
        /// <value>The MPL method.</value>
        public override string MPLMethod
        {
            get
            {
                // There are no MPL instructions for this connection, which matches GetMPL
                // returning an empty list.
                return "";
            }
        }

        /// <summary>
        /// Gets or sets the baud rate to use.
        /// </summary>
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
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the physical device ID.
        /// </summary>
        public ushort PhysicalDeviceID
        {
            get
            {
                return this.FPhysicalDeviceID;
            }
            set
            {
                if (this.FPhysicalDeviceID != value)
                {
                    this.FPhysicalDeviceID = value;
                    SetDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets or sets the max information field transmit length (The transmitter size).
        /// </summary>
        /// <value>The max information field transmit.</value>
        public uint MaxInformationFieldTransmit
        {
            get
            {
                return this.FMaxInformationFieldTransmit;
            }
            set
            {
                if (this.FMaxInformationFieldTransmit != value)
                {
                    this.FMaxInformationFieldTransmit = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the max information field size (The reveiver size).
        /// </summary>
        /// <value>The max information field receive.</value>
        public uint MaxInformationFieldReceive
        {
            get
            {
                return this.FMaxInformationFieldReceive;
            }
            set
            {
                if (this.FMaxInformationFieldReceive != value)
                {
                    this.FMaxInformationFieldReceive = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the length of the physical device.
        /// </summary>
        /// <value>The length of the physical device.</value>
        public byte PhysicalDeviceLength
        {
            get { return this.FPhysicalDeviceLength; }
            set
            {
                if (this.FPhysicalDeviceLength != value)
                {
                    this.FPhysicalDeviceLength = value;
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Gets or sets the COSEM time out. This is the time out of all processing done.
        /// </summary>
        /// <value>The COSEM time out.</value>
        public uint COSEMTimeOut
        {
            get { return FCOSEMTimeOut; }
            set
            {
                // The compare uses the raw value, so setting a value out of range while the field
                // already holds 35 still ends up as 35 and marks the connection dirty.
                if (FCOSEMTimeOut != value)
                {
                    FCOSEMTimeOut = value;
                    // The allowed range is 30 to 1800 (60 * 30). Anything outside it is replaced
                    // by 35, not clamped to the nearest bound. For example, 10 becomes 35 and 2000
                    // becomes 35.
                    if (FCOSEMTimeOut < 30)
                    {
                        FCOSEMTimeOut = 35;
                    }
                    else
                    {
                        if (FCOSEMTimeOut > 60 * 30)
                        {
                            FCOSEMTimeOut = 35;
                        }
                    }
                    SetDirty();
                }
            }
        }


        /// <summary>
        /// Gets the connection parameters to set.
        /// </summary>
        /// <returns>The connection parameters.</returns>
        public override Dictionary<string, object> GetDictionary()
        {
            // The base dictionary is extended here. Dictionary.Add throws if the base already
            // holds any of these keys.
            Dictionary<string, object> localReturn = base.GetDictionary();
            // No BaudRate entry is added for an ENBaudRate value that is not listed below.
            switch (this.Baud)
            {
                case ENBaudRate.Baud300:
                    {
                        localReturn.Add("BaudRate", 300);
                        break;
                    }
                case ENBaudRate.Baud600:
                    {
                        localReturn.Add("BaudRate", 600);
                        break;
                    }
                case ENBaudRate.Baud1200:
                    {
                        localReturn.Add("BaudRate", 1200);
                        break;
                    }
                case ENBaudRate.Baud2400:
                    {
                        localReturn.Add("BaudRate", 2400);
                        break;
                    }
                case ENBaudRate.Baud4800:
                    {
                        localReturn.Add("BaudRate", 4800);
                        break;
                    }
                case ENBaudRate.Baud9600:
                    {
                        localReturn.Add("BaudRate", 9600);
                        break;
                    }
                case ENBaudRate.Baud14400:
                    {
                        localReturn.Add("BaudRate", 14400);
                        break;
                    }
                case ENBaudRate.Baud19200:
                    {
                        localReturn.Add("BaudRate", 19200);
                        break;
                    }
            }
            // The keys are the names the connection layer reads. The device settings are passed as
            // server address parameters.
            localReturn.Add("ServerAddressLength", this.PhysicalDeviceLength);
            localReturn.Add("ServerPhysicalAddress", this.PhysicalDeviceID);
            localReturn.Add("MaxInformationFieldTransmit", this.MaxInformationFieldTransmit);
            localReturn.Add("MaxInformationFieldReceive", this.MaxInformationFieldReceive);
            // The Win32 device path form "\\.\COMn" is needed for ports above COM9. For example,
            // port 12 becomes \\.\COM12.
            localReturn.Add("COMPort", @"\\.\COM" + this.COMPort.ToString());
            localReturn.Add("ClientSystemTitle", this.FClientSystemTitle);
            return localReturn;
        }

        /// <summary>
        /// Gets the MPL.
        /// </summary>
        /// <returns>The MPL instructions. Always empty.</returns>
        public override List<string> GetMPL()
        {
            return new List<string>();
        }
    }
}
