/*
 * Plugs the install check tool into the application framework as an on-demand plug-in that needs
 * the meter manager. InitialiseFromMeter fills the Parameters dictionary from the chosen meter,
 * and Start publishes this instance through EGInstallCheckPlugIn.PlugIn so the factory and manager
 * can read those parameters. Editor builds its form lazily; when the form closes, OnEditorClosed
 * is raised and the form is dropped, so the next access builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The installation and verification check tool, started from the meter manager for the
    /// selected meter with the check file as parameter XMLFile.
    /// </summary>
    [ECPMUPlugIn]
    public class ECInstallCheckPlugIn : IEPMUPlugIn
    {
        /// <summary>
        /// One dictionary for the plug-in's whole life; other code looks entries up by key name, so
        /// the names added below must match what they read.
        /// </summary>
        private readonly Dictionary<string, object> FParameters = new Dictionary<string, object>();
        /// <summary>
        /// Null until Editor first builds the form, and null again once that form has closed.
        /// </summary>
        private IUForm FInstallCheckUI;

        public event EventHandler OnEditorClosed;

        public void ApplySecurity()
        {
        }

        public List<string> GetAboutInfo()
        {
            return new List<string>();
        }

        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
        }

        /// <summary>
        /// Takes the meter's level 3 password and its connection's settings, with the defaults of a
        /// plain optical connection where the connection has no such setting.
        /// </summary>
        public bool InitialiseFromMeter(IEMeter pMeter)
        {
            // Cleared first because Dictionary.Add throws on a key that already exists, so a
            // second call for another meter would otherwise fail.
            Parameters.Clear();
            Parameters.Add("password", pMeter.Level3Password);
            // Only a multi-drop connection supplies an outstation; every other connection uses
            // "001".
            Parameters.Add("outstation", pMeter.Connection is IEMultiDropConnection ? (pMeter.Connection as IEMultiDropConnection).Outstation : "001");
            // Serial connections supply their own baud code, bits and parity; any other connection
            // gets baud code "5", 7 bits and even parity.
            if (pMeter.Connection is IESerialConnection)
            {
                Parameters.Add("baud", (pMeter.Connection as IESerialConnection).BaudMPLCode);
                Parameters.Add("bits", (pMeter.Connection as IESerialConnection).Bits.ToString());
                Parameters.Add("parity", EGConnection.Manager.ParityToCommsAppCode((pMeter.Connection as IESerialConnection).Parity));
            }
            else
            {
                Parameters.Add("baud", "5");
                Parameters.Add("bits", "7");
                Parameters.Add("parity", EGConnection.Manager.ParityToCommsAppCode(ENParity.Even));
            }
            // A COM port connection gives "COM" plus its port, so port 3 gives "COM3"; a TCP/IP
            // one gives "NET:" with host and port joined by a colon; anything else falls back to
            // "COM1".
            if (pMeter.Connection is IECOMPortConnection)
                Parameters.Add("port", "COM" + (pMeter.Connection as IECOMPortConnection).COMPort);
            else if (pMeter.Connection is IETCPIPConnection)
                Parameters.Add("port", "NET:" + (pMeter.Connection as IETCPIPConnection).Host + ":" + (pMeter.Connection as IETCPIPConnection).Port);
            else
                Parameters.Add("port", "COM1");
            // The telephone number is empty unless the connection is a modem connection.
            Parameters.Add("telephone", pMeter.Connection is IEModemConnection ? (pMeter.Connection as IEModemConnection).Telephone : "");
            Parameters.Add("method", pMeter.Connection.MPLMethod);
            // Returns true on every path that runs to completion.
            return true;
        }

        public bool IsOldStyleSchemaUpgradeRequired(IEDBConnection pDB)
        {
            return false;
        }

        public void OldStyleSchemaUpgrade(IEDBConnection pDB)
        {
        }

        public void RegisterDBTables()
        {
        }

        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
        }

        /// <summary>
        /// Must run before the factory builds a meter data cache or the manager starts, since both
        /// reach the parameters through this static.
        /// </summary>
        public void Start()
        {
            EGInstallCheckPlugIn.PlugIn = this;
        }

        public bool IsCompatible(ENMeterType pMeterType)
        {
            return true;
        }

        public IUForm Editor
        {
            get
            {
                // Created on first access, so a form exists only after something asks for the
                // editor.
                if (FInstallCheckUI == null)
                {
                    FInstallCheckUI = EGInstallCheckPlugIn.Factory.NewUIInstallCheckPlugIn();
                    // Subscribed once for each new form; the handler clears the field, so a closed
                    // form is never handed out again.
                    FInstallCheckUI.Closed += FInstallCheckUI_Closed;
                }
                return FInstallCheckUI;
            }
        }

        public uint FrameworkVersion
        {
            get { return EGFrameworkVersion.FRAMEWORK_VERSION; }
        }

        public ENPlugInType PlugInType
        {
            get { return ENPlugInType.InstallCheckPlugIn; }
        }

        public ENPlugInType[] Prerequisites
        {
            get { return new[] { ENPlugInType.MeterManager }; }
        }

        public string Name
        {
            get { return ELInstallCheckPlugIn.PlugInName; }
        }

        public Dictionary<string, object> Parameters
        {
            get { return FParameters; }
        }

        public ENPMUPlugInStartupMode StartUpMode
        {
            get { return ENPMUPlugInStartupMode.OnDemand; }
        }

        public Keys ShortcutKeys
        {
            get { return Keys.Control | Keys.N; }
        }

        public bool Enabled
        {
            get { return true; }
        }

        /// <summary>
        /// Handlers run before the field is cleared, so reading Editor inside one still returns the
        /// closing form; afterwards the next Editor access builds a new form.
        /// </summary>
        private void FInstallCheckUI_Closed(object sender, EventArgs e)
        {
            if (OnEditorClosed != null)
                OnEditorClosed(this, new EventArgs());
            FInstallCheckUI = null;
        }
    }
}
