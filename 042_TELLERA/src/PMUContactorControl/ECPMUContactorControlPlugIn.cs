/*
 * Contactor control plug-in that records itself as the current plug-in when it is built, builds
 * its editor form on demand, and needs the meter manager plug-in. InitialiseFromMeter fills the
 * shared Parameters dictionary from a meter's password and connection. The contactor manager reads
 * Parameters by these keys when it connects, so without this step the manager reports a missing
 * parameter. Start asks the editor to begin contactor control. When the editor closes, the plug-in
 * raises OnEditorClosed and drops the form so that the next use builds a new one. The schema,
 * security and import members do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUContactorControl
{
    /// <summary>
    /// Plug-in that opens, arms and closes the contactor of a meter chosen in the meter manager. It
    /// hands the meter's connection settings to the manager through Parameters.
    /// </summary>
    [ECPMUPlugIn]
    public class ECPMUContactorControlPlugIn : IEPMUPlugIn
    {
        /// <summary>
        /// These are the keys of Parameters. The manager requires every one of them and casts each
        /// value to string.
        /// </summary>
        public const string PARAM_PASSWORD = "password";
        public const string PARAM_OUTSTATION = "outstation";
        public const string PARAM_BAUD = "baud";
        public const string PARAM_BITS = "bits";
        public const string PARAM_PARITY = "parity";
        public const string PARAM_PORT = "port";
        public const string PARAM_TELEPHONE = "telephone";
        public const string PARAM_METHOD = "method";

        /// <summary>
        /// Reached by the manager through the static PlugIn property, and refilled from scratch by
        /// each InitialiseFromMeter.
        /// </summary>
        private readonly Dictionary<string, object> FParameters = new Dictionary<string, object>();
        private IUForm FPMUContactorControlPlugInUI;

        public ECPMUContactorControlPlugIn()
        {
            // The most recently constructed instance becomes the one the manager reads its
            // parameters from.
            EGPMUContactorControlPlugIn.PlugIn = this;
        }

        #region IEPMUPlugIn Members

        public event EventHandler OnEditorClosed;

        public void ApplySecurity()
        {
        }

        public List<string> GetAboutInfo()
        {
            return new List<string>();
        }

        public IUForm Editor
        {
            get
            {
                // The form is built when first read and cached until it closes, when the Closed
                // handler clears the cache.
                if (FPMUContactorControlPlugInUI == null)
                {
                    FPMUContactorControlPlugInUI = EGPMUContactorControlPlugIn.Factory.NewPMUContactorControlForm(this);
                    FPMUContactorControlPlugInUI.Closed += new EventHandler(FPMUContactorControlPlugInUI_Closed);
                }
                return FPMUContactorControlPlugInUI;
            }
        }

        public uint FrameworkVersion
        {
            get { return EGFrameworkVersion.FRAMEWORK_VERSION; }
        }

        public bool IsOldStyleSchemaUpgradeRequired(IEDBConnection pDB)
        {
            return false;
        }

        public void OldStyleSchemaUpgrade(IEDBConnection pDB)
        {
        }

        public ENPlugInType PlugInType
        {
            get { return ENPlugInType.PMUContactorControlPlugIn; }
        }

        public string Name
        {
            get { return ELPMUContactorControlPlugIn.PlugInName; }
        }

        public void RegisterDBTables()
        {
        }

        public Dictionary<string, object> Parameters
        {
            get { return FParameters; }
        }

        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
        }

        public ENPMUPlugInStartupMode StartUpMode
        {
            get { return ENPMUPlugInStartupMode.OnDemand; }
        }

        public ENPlugInType[] Prerequisites
        {
            get { return new ENPlugInType[] { ENPlugInType.MeterManager }; }
        }

        public void ImportFromV2(IEDBConnection pDB, System.Xml.XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
        }

        /// <summary>
        /// Takes the meter's level 3 password and its connection's settings, with the defaults of a
        /// plain optical connection where the connection has no such setting.
        /// </summary>
        public bool InitialiseFromMeter(IEMeter pMeter)
        {
            // Cleared first so that Add does not throw on keys left over from an earlier meter.
            Parameters.Clear();
            Parameters.Add(PARAM_PASSWORD, pMeter.Level3Password);
            // The outstation falls back to "001" for any connection that is not multi-drop.
            Parameters.Add(PARAM_OUTSTATION, pMeter.Connection is IEMultiDropConnection ? (pMeter.Connection as IEMultiDropConnection).Outstation : "001");
            if (pMeter.Connection is IESerialConnection)
            {
                Parameters.Add(PARAM_BAUD, (pMeter.Connection as IESerialConnection).BaudMPLCode);
                Parameters.Add(PARAM_BITS, (pMeter.Connection as IESerialConnection).Bits.ToString());
                Parameters.Add(PARAM_PARITY, EGConnection.Manager.ParityToCommsAppCode((pMeter.Connection as IESerialConnection).Parity));
            }
            else
            {
                Parameters.Add(PARAM_BAUD, "5");
                Parameters.Add(PARAM_BITS, "7");
                // The fallback parity goes through the same conversion as the serial branch, so
                // both branches store the comms application's code.
                Parameters.Add(PARAM_PARITY, EGConnection.Manager.ParityToCommsAppCode(ENParity.Even));
            }
            // The port string becomes, for example, "COM3" for a COM port connection on port 3,
            // "NET:{host}:{port}" for TCP/IP, and "COM1" for anything else.
            if (pMeter.Connection is IECOMPortConnection)
                Parameters.Add(PARAM_PORT, string.Format("COM{0}", (pMeter.Connection as IECOMPortConnection).COMPort));
            else if (pMeter.Connection is IETCPIPConnection)
                Parameters.Add(PARAM_PORT, string.Format("NET:{0}:{1}", (pMeter.Connection as IETCPIPConnection).Host, (pMeter.Connection as IETCPIPConnection).Port));
            else
                Parameters.Add(PARAM_PORT, "COM1");
            // The telephone number is empty unless the connection is a modem connection.
            Parameters.Add(PARAM_TELEPHONE, pMeter.Connection is IEModemConnection ? (pMeter.Connection as IEModemConnection).Telephone : "");
            // The meter's Connection must not be null, because it is dereferenced here; the type
            // checks above pass safely on null.
            Parameters.Add(PARAM_METHOD, pMeter.Connection.MPLMethod);
            return true;
        }

        /// <summary>
        /// True for the meter types the meter types plug-in offers contactor control for.
        /// </summary>
        public bool IsCompatible(ENMeterType pMeterType)
        {
            // Compatible only when the type has a family and that family supports the contactor
            // control scheme type; a missing family gives false.
            IEMeterType lMeterType = EGMeterType.Manager.GetMeterType(pMeterType);
            IEMeterFamily lFamily = EGMeterType.Manager.GetFamilyForMeterType(lMeterType);
            return lFamily != null && lFamily.SupportsSchemeType(ENSchemeType.ContactorControl);
        }

        public bool Enabled
        {
            get { return true; }
        }

        public Keys ShortcutKeys
        {
            get { return Keys.Control | Keys.Shift | Keys.C; }
        }

        public void Start()
        {
            // Reading Editor builds the form if none is cached. Start does nothing when the form
            // lacks the contactor interface.
            if (Editor is IUPMUContactorControlPlugIn)
            {
                (Editor as IUPMUContactorControlPlugIn).StartContactorControl();
            }
        }

        #endregion

        private void FPMUContactorControlPlugInUI_Closed(object sender, EventArgs e)
        {
            if (OnEditorClosed != null)
            {
                OnEditorClosed(this, new EventArgs());
            }
            // The field is cleared after the event is raised, so the next Editor read builds a
            // fresh form.
            FPMUContactorControlPlugInUI = null;
        }
    }
}
