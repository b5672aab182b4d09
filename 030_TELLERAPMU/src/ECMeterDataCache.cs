using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The meter data a check reads, fetched once per packet over a live session with the meter
    /// chosen in the meter manager. Instrumentation values are asked for through the meter's
    /// request queue, six at a time: the request codes are written to 605001, read back served
    /// (each byte with its top bit set), and the six seven-byte values read from 606001.
    /// </summary>
    internal class ECMeterDataCache : IDisposable
    {
        private const string COMMSAPP_HOST_NAME = "CommsAppHost";
        private const string COMMSAPP_PORT_NUMBER = "CommsAppPortNumber";
        private const int VALUES_PER_REQUEST = 6;
        private const int VALUE_LENGTH = 7;

        public delegate void EHInstrBatchComplete(ESInstrBatchCompleteArgs pArgs);
        public event EHInstrBatchComplete OnInstrBatchComplete;

        private readonly Dictionary<string, object> FParameters;
        private readonly Dictionary<string, string> FPackets = new Dictionary<string, string>();
        private readonly List<string> FInstrumentationCodes = new List<string>();
        private IEMiniMeterManager FMeterManager;
        private bool FIsLoggedOn;
        private string FSignOn = "";
        private string FLastAddress;
        private string FLastData;

        public ECMeterDataCache(Dictionary<string, object> pParameters)
        {
            FParameters = pParameters;
        }

        #region Private methods

        /// <summary>
        /// Logs on to the meter on first use; a meter that cannot be logged on to fails the check.
        /// </summary>
        private void Open()
        {
            if (FMeterManager != null)
                return;
            FMeterManager = EGComms.Factory.NewMiniMeterManager();
            FMeterManager.OnOpen += FMeterManager_OnOpen;
            FMeterManager.OnCommand += FMeterManager_OnCommand;
            FMeterManager.OnClose += FMeterManager_OnClose;
            Func<string, string> lParameter = pName => FParameters.ContainsKey(pName) ? (string)FParameters[pName] : "";
            FMeterManager.Open(EGFwk.GetAppSetting<string>(COMMSAPP_HOST_NAME, "localhost"), int.Parse(EGFwk.GetAppSetting<string>(COMMSAPP_PORT_NUMBER, "1007")),
                lParameter("password"), lParameter("baud"), lParameter("bits"), lParameter("parity"), lParameter("port"), lParameter("outstation"), lParameter("telephone"), lParameter("method"));
            if (!FIsLoggedOn || FSignOn == null || FSignOn.Length < 10)
                throw new Exception(ELInstallCheckPlugIn.CannotLogOn);
        }

        /// <summary>
        /// Reads one packet; the reply's data, or "ER" and the reason when the meter gave none.
        /// </summary>
        private string ReadPacket(string pAddress, uint pLength)
        {
            FLastAddress = pAddress;
            FLastData = null;
            if (FIsLoggedOn)
                FMeterManager.ReadPacket(pAddress.Substring(0, 3), pAddress.Substring(3, 3), pLength);
            return FLastData ?? "ER " + ELInstallCheckPlugIn.NoReply;
        }

        private void FMeterManager_OnOpen(object sender, ECMiniMeterManagerOpenEventArgs e)
        {
            FIsLoggedOn = e.IsLoggedOn;
            if (e.IsLoggedOn)
                FSignOn = e.SignOn;
        }

        /// <summary>
        /// A reply is "@CCCBBB data" and a line end; a failed command leaves no data.
        /// </summary>
        private void FMeterManager_OnCommand(object sender, ECMiniMeterManagerCommandEventArgs e)
        {
            if (FLastAddress != null && !e.HasError && e.result.Length > 8 && e.result.Substring(1, 6) == FLastAddress)
                FLastData = e.result.Substring(8).TrimEnd('\r', '\n');
        }

        private void FMeterManager_OnClose(object sender, ECMiniMeterManagerCloseEventArgs e)
        {
            FIsLoggedOn = false;
        }

        #endregion

        #region Public methods

        public void Purge()
        {
            FPackets.Clear();
            FInstrumentationCodes.Clear();
        }

        /// <summary>
        /// The meter's model: product code, device number and issue from its sign-on.
        /// </summary>
        public string MeterModel
        {
            get
            {
                Open();
                return FSignOn.Substring(2, 8);
            }
        }

        /// <summary>
        /// Queues an instrumentation value: its data ID (three characters) followed by its request
        /// code.
        /// </summary>
        public void QueueInstrumentationRead(string pDataId)
        {
            string lCode = pDataId.Substring(3);
            if (!FInstrumentationCodes.Contains(lCode))
                FInstrumentationCodes.Add(lCode);
        }

        /// <summary>
        /// Reads every queued instrumentation value, six per request; a value is kept as "606" and
        /// its request code.
        /// </summary>
        public void FlushInstrumentationReads()
        {
            Open();
            for (int lFirst = 0; lFirst < FInstrumentationCodes.Count; lFirst += VALUES_PER_REQUEST)
            {
                List<string> lCodes = FInstrumentationCodes.Skip(lFirst).Take(VALUES_PER_REQUEST).ToList();
                string lRequest = string.Concat(lCodes).PadRight(VALUES_PER_REQUEST * 2, '0');
                if (FIsLoggedOn)
                    FMeterManager.WritePacket("605", "001", lRequest, VALUES_PER_REQUEST);
                string lServed = string.Concat(Enumerable.Range(0, VALUES_PER_REQUEST).Select(i => (byte.Parse(lRequest.Substring(i * 2, 2), NumberStyles.HexNumber) | 0x80).ToString("X2")));
                if (ReadPacket("605001", VALUES_PER_REQUEST) == lServed)
                {
                    string lValues = ReadPacket("606001", VALUES_PER_REQUEST * VALUE_LENGTH);
                    for (int i = 0; i < lCodes.Count && lValues.Length >= (i + 1) * VALUE_LENGTH * 2; i++)
                        FPackets["606" + lCodes[i]] = lValues.Substring(i * VALUE_LENGTH * 2, VALUE_LENGTH * 2);
                }
                if (OnInstrBatchComplete != null)
                    OnInstrBatchComplete(new ESInstrBatchCompleteArgs(Math.Min(lFirst + VALUES_PER_REQUEST, FInstrumentationCodes.Count), FInstrumentationCodes.Count));
            }
        }

        /// <summary>
        /// pLength bytes of a packet (CCCBBB) as hex, or of an instrumentation value ("606" and its
        /// request code). A packet is read from the meter once.
        /// </summary>
        public string Read(string pDataId, uint pLength)
        {
            string lData;
            if (!FPackets.TryGetValue(pDataId, out lData))
            {
                if (pDataId.Length != 6)
                    return "ER " + ELInstallCheckPlugIn.NoReply;
                Open();
                lData = ReadPacket(pDataId, pLength);
                if (!lData.StartsWith("ER"))
                    FPackets[pDataId] = lData;
            }
            return lData;
        }

        public void Dispose()
        {
            if (FMeterManager != null && FIsLoggedOn)
                FMeterManager.Close();
        }

        #endregion
    }
}
