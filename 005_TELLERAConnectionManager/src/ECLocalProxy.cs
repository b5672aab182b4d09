/*
 * Models a connection that reaches its device through a host name and TCP port, which default to
 * localhost and 5001. Validation adds a non-empty host rule to the base rules. The record read and
 * write pair persists Host and Port, writing zero or empty values for the serial and modem
 * columns. GetMPL emits the Method and Port lines, with the port given as PRX:host:port. The Host
 * and Port setters mark the object dirty only when the value actually changes.
 */
using System.Collections.Generic;

using TELLERA.PMU;
using TELLERA.Base;

namespace TELLERA.ConnectionManager
{
    /// <summary>
    /// This is a communications connection which uses DSM as a local proxy.
    /// </summary>
    class ECLocalProxy : ECConnection, IELocalProxy
    {
        /// <summary>
        /// The protected constructor lets a subclass such as ECRemoteProxy pass its own connection
        /// type.
        /// </summary>
        protected ECLocalProxy(ENConnectionType pType)
            : base(pType)
        {
        }

        public ECLocalProxy()
            : this(ENConnectionType.Local_Proxy)
        {
            
        }

        #region IEConnection Members

        protected override void DoValidate()
        {
            base.DoValidate();

            // Only the empty string is rejected, so a null host passes this check.
            if (Host == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELConnection.ConnectionMissingHostError, "ConnectionHost", this);
            }
        }


        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);

            // localhost and 5001 are passed as the fallback values, matching the field
            // initialisers.
            Host = pRecord.GetStringByName("Host", "localhost");
            Port = pRecord.GetIntByName("Port", 5001);
        }

        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            // The base method is not called, so every column, the base ones included, is written
            // here. Any column added to the base record must be added here as well.
            pRecord.SetValue("ConnectionID", ID);
            pRecord.SetValue("ConnectionType", (int)ConnectionType);
            pRecord.SetValue("ConnectionName", Name);
            pRecord.SetValue("UseDSM", UseDSM);
            pRecord.SetValue("Bits", 0);
            pRecord.SetValue("Parity", 0);
            pRecord.SetValue("COMPort", 0);
            pRecord.SetValue("Baud", 0);
            pRecord.SetValue("Outstation", "");
            pRecord.SetValue("Telephone", "");
            pRecord.SetValue("Host", Host);
            pRecord.SetValue("Port", Port);
            pRecord.SetValue("ModemInitString", "");
        }

        public override List<string> GetMPL()
        {
            List<string> vLines = new List<string>();

            vLines.Add("\tMethod \"" + MPLMethod + "\"");
            // Example: Host localhost and Port 5001 give Port "PRX:localhost:5001", the same
            // three-part shape that ImportFromV2 parses.
            vLines.Add("\tPort \"PRX:" + Host + ":" + Port.ToString() + "\"");

            return vLines;
        }

        #endregion
        #region IELocalProxy Members
        private string FHost = "localhost";

        public string Host
        {
            get
            {
                return this.FHost;
            }
            set
            {
                // Assigning an unchanged value does not mark the object dirty.
                if (this.FHost != value)
                {
                    this.FHost = value;
                    base.SetDirty();
                }
            }
        }

        public override string MPLMethod
        {
            get { return "proxyflag"; }
        }
        private int FPort = 5001;

        public int Port
        {
            get
            {
                return this.FPort;
            }
            set
            {
                if (this.FPort != value)
                {
                    this.FPort = value;
                    base.SetDirty();
                }
            }
        }
        #endregion
    }
}
