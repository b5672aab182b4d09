/*
 * A connection that reaches a meter through a proxy given by host and port. It loads and saves
 * these values through the database record mapping, checks that a host is set, and builds the MPL
 * lines for the proxy method. Changing the host or port marks the connection dirty only when the
 * value actually differs.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECLocalProxy : ECConnection, IELocalProxy
    {
        #region Members
        /// <summary>
        /// These defaults match the fallbacks used when a stored record has no value.
        /// </summary>
        private string FHost = "localhost";
        private ushort FPort = 5001;
        #endregion

        #region Construction
        /// <summary>
        /// Lets subclasses reuse the host and port handling under a different connection type.
        /// </summary>
        protected ECLocalProxy(IEDBConnection pDB, ENConnectionType pType) : base(pDB, pType)
        {
        }

        public ECLocalProxy(IEDBConnection pDB)
            : this(pDB, ENConnectionType.LocalProxy)
        {
        }
        #endregion

        #region Private/Protected
        protected override void DoValidate()
        {
            base.DoValidate();
            // Only the empty string is rejected here. A host made of spaces passes.
            if (Host == "")
            {
                throw EGFwk.Factory.NewValidationException(ELConnection.ConnectionMissingHostError, "ConnectionHost", this);
            }
        }

        protected override void ReadDataRecord(IEDBResult pRecord)
        {
            // The base record fields are read first, then the host and port. Going through the
            // properties sets the dirty flag if the loaded values differ from the current ones.
            base.ReadDataRecord(pRecord);
            Host = Mapping.GetValue<string>(pRecord, "Host", "localhost");
            Port = Mapping.GetValue<ushort>(pRecord, "Port", 5001);
        }

        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // Does not call the base writer. The shared ID, type, name and DSM columns are written
            // here, and every column that does not apply to a proxy is filled with zero or an
            // empty string so the full row is always set.
            Mapping.SetValue(pRecord, "ConnectionID", ID);
            Mapping.SetValue(pRecord, "ConnectionType", (int)ConnectionType);
            Mapping.SetValue(pRecord, "ConnectionName", Name);
            Mapping.SetValue(pRecord, "UseDSM", UseDSM);
            Mapping.SetValue(pRecord, "Bits", 0);
            Mapping.SetValue(pRecord, "Parity", 0);
            Mapping.SetValue(pRecord, "COMPort", 0);
            Mapping.SetValue(pRecord, "Baud", 0);
            Mapping.SetValue(pRecord, "Outstation", "");
            Mapping.SetValue(pRecord, "Telephone", "");
            Mapping.SetValue(pRecord, "Host", Host);
            Mapping.SetValue(pRecord, "Port", Port);
            Mapping.SetValue(pRecord, "ModemInitString", "");
            Mapping.SetValue(pRecord, "TimeOut", 0);
            Mapping.SetValue(pRecord, "LocalAddress", "");
            Mapping.SetValue(pRecord, "LocalPort", 0);
            Mapping.SetValue(pRecord, "ResponseTimeOut", 0);
            Mapping.SetValue(pRecord, "MaxInformationFieldTransmit", 0);
            Mapping.SetValue(pRecord, "MaxInformationFieldReceive", 0);
            Mapping.SetValue(pRecord, "PhysicalDeviceLength", 0);
        }

        #endregion

        #region Public
        /// <summary>
        /// With host "localhost" and port 5001 this gives a tab-indented Method "proxyflag" line
        /// and a Port "PRX:localhost:5001" line.
        /// </summary>
        public override List<string> GetMPL()
        {
            List<string> aList = new List<string>();
            aList.Add("\tMethod \"" + MPLMethod + "\"");
            aList.Add("\tPort \"PRX:" + Host + ":" + Port.ToString() + "\"");
            return aList;
        }

        #endregion //Public

        #region IELocalProxy Members

        #region IELocalProxy Members

        public string Host
        {
            get { return FHost; }
            set
            {
                if (FHost != value)
                {
                    FHost = value;
                    SetDirty();
                }
            }
        }

        public override string MPLMethod
        {
            get { return "proxyflag"; }
        }

        public ushort Port
        {
            get { return FPort; }
            set
            {
                if (FPort != value)
                {
                    FPort = value;
                    SetDirty();
                }
            }
        }

        public override bool IsDSMAvailable { get { return true; } }

        #endregion

        #endregion
    }
}
