/*
 * Connection kind for OpticalRelay records. It adds a COM port number to the shared fields and
 * writes a complete Connection row, setting the columns it does not use to zero or an empty
 * string. It produces three MPL lines. ECRS232Connection builds on this class through the
 * protected constructor.
 */
using System.Collections.Generic;

using TELLERA.Base;
using TELLERA.PMU;

namespace TELLERA.ConnectionManager
{
    class ECOpticalConnection : ECConnection, IEOpticalConnection
    {

        private int FCOMPort = 1;

        public ECOpticalConnection() : base(ENConnectionType.OpticalRelay) { }
        /// <summary>
        /// Lets subclasses pass their own type while reusing COMPort and its storage.
        /// </summary>
        protected ECOpticalConnection(ENConnectionType pType) : base(pType) { }

        protected override void ReadDataRecord(IEDataRecord pRecord)
        {
            base.ReadDataRecord(pRecord);
            COMPort = pRecord.GetIntByName("COMPort", 1);
        }

        /// <summary>
        /// Every column of the table is written so the row is complete; the serial, modem and
        /// network columns get fixed empty values.
        /// </summary>
        protected override void WriteDataRecord(IEDataRecord pRecord)
        {
            pRecord.SetValue("ConnectionID", ID);
            pRecord.SetValue("ConnectionType", (int)ConnectionType);
            pRecord.SetValue("ConnectionName", Name);
            pRecord.SetValue("UseDSM", UseDSM);
            pRecord.SetValue("Bits", 0);
            pRecord.SetValue("Parity", 0);
            pRecord.SetValue("COMPort", COMPort);
            pRecord.SetValue("Baud", 0);
            pRecord.SetValue("Outstation", "");
            pRecord.SetValue("Telephone", "");
            pRecord.SetValue("Host", "");
            pRecord.SetValue("Port", 0);
            pRecord.SetValue("ModemInitString", "");
        }

        /// <summary>
        /// Example: COMPort 3 gives three tab-indented lines, Method "flag", Port "COM3", and the
        /// fixed Utility "0000".
        /// </summary>
        public override List<string> GetMPL()
        {
            List<string> sl = new List<string>();
            sl.Add("\tMethod \"" + MPLMethod + "\"" );
            sl.Add("\tPort \"COM" + COMPort.ToString() + "\"");
            sl.Add("\tUtility \"0000\"" );
            
            return sl;

        }
        #region IEOpticalConnection Members

        public int COMPort
        {
            get { return FCOMPort;}
            set { if (FCOMPort != value) { FCOMPort = value; SetDirty(); } }
        }
        public override string MPLMethod { get { return "flag"; } }

        #endregion
    }
}
