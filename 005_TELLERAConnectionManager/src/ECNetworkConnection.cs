/*
 * Network connection entity that adds an outstation value to the shared local-proxy behaviour.
 * Outstation is padded through its setter, checked in validation, stored with the other connection
 * fields in a data record, and emitted as MPL lines together with the host and port.
 */
using System;
using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    // This file implements the Local Network connection object in the Connection Manager.
    // This implementation is required because the base "Connection" object does not
    // support an "Outstation" value which is required when connecting over various
    // media systems.
    internal class ECNetworkConnection : ECLocalProxy, IENetworkConnection
    {
        /// <summary>
        /// The setter left-pads shorter values with zeros up to this length.
        /// </summary>
        const int MIN_OUT_STATION_LENGTH = 3;
        const string VALID_OUTSTATION_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz ";

        private string FOutstation = "001";

        public ECNetworkConnection()
            : base(ENConnectionType.Network)
        { }
        #region " Standard Entity Methods "
        protected override void DoValidate()
        {
            base.DoValidate();
            if (this.Outstation == "")
            {
                throw EGGlobal.Factory.NewValidationException(ELConnection.ConnectionMissingOutstationError, "ConnectionOutstation", this);
            }
        }
        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);
            // Assigning through the property pads the stored value, so "7" is read back as "007";
            // a missing field gives "001".
            this.Outstation = pRecord.GetStringByName("Outstation", "001");
        }
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            // Writes every column itself, without calling the base, and fills the serial and modem
            // columns with 0 or an empty string.
            pRecord.SetValue("ConnectionID", this.ID);
            pRecord.SetValue("ConnectionType", (int)this.ConnectionType);
            pRecord.SetValue("ConnectionName", this.Name);
            pRecord.SetValue("UseDSM", this.UseDSM);
            pRecord.SetValue("Bits", 0);
            pRecord.SetValue("Parity", 0);
            pRecord.SetValue("COMPort", 0);
            pRecord.SetValue("Baud", 0);
            pRecord.SetValue("Outstation", this.Outstation);
            pRecord.SetValue("Telephone", "");
            pRecord.SetValue("Host", this.Host);
            pRecord.SetValue("Port", this.Port);
            pRecord.SetValue("ModemInitString", "");
        }
        #endregion

        /// <summary>
        /// Example: host "rtu1", port 20000 and outstation "007" produce lines ending in Port
        /// "NET:rtu1:20000" and Outstn "007", each starting with a tab.
        /// </summary>
        public override List<string> GetMPL()
        {
            List<string> lTemp = new List<string>();
            lTemp.Add("\tMethod \"" + this.MPLMethod + "\"");
            lTemp.Add("\tPort \"NET:" + this.Host + ":" + this.Port.ToString() + "\"");
            lTemp.Add("\tOutstn \"" + this.Outstation + "\"");
            return lTemp;
        }
        /// <summary>
        /// Allows up to 32 letters, digits or spaces; an empty string passes because the loop never
        /// runs.
        /// </summary>
        public bool IsValidOutstation(string pOutstation)
        {
            if (pOutstation.Length > 32)
            {//Greater than 32 characters will throw an exception in connection manager
                return false;
            }
            foreach (char lCh in pOutstation)
            {
                if (!VALID_OUTSTATION_CHARS.Contains(lCh.ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        #region " Properties "
        public string Outstation
        {
            get { return FOutstation; }
            set
            {
                // "" becomes "000" and "12" becomes "012"; values of three or more characters are
                // kept as given.
                string lValue = value;
                if (lValue.Length < MIN_OUT_STATION_LENGTH)
                {
                    lValue = lValue.PadLeft(MIN_OUT_STATION_LENGTH, '0');
                }
                // The entity is marked dirty only when the padded value actually differs.
                if (FOutstation != lValue)
                {
                    FOutstation = lValue;
                    SetDirty();
                }
            }
        }
        public override string MPLMethod
        {
            get { return "networkflag"; }
        }
        #endregion
    }
}
