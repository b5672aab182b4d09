/*
 * Implements a PMU plug-in that turns a meter's stored connection into a flat, string-keyed
 * parameter set and opens an editor form for it on demand. The constructor puts the instance into
 * the static EGPMUVirtualMeterPlugIn.PlugIn slot, which is where the virtual meter manager reads
 * Parameters from, so InitialiseFromMeter has to fill the dictionary before the virtual meter is
 * initialised. Editor creates the form through the factory on first read and caches it until the
 * form's Closed event clears the cache and raises OnEditorClosed. Start goes through Editor, so it
 * creates the form if none exists before asking it to start.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUVirtualMeter
{
    [ECPMUPlugIn]
    public class ECPMUVirtualMeterPlugIn : IEPMUPlugIn
    {
        // constants
        public const string PARAM_PASSWORD = "password";
        public const string PARAM_OUTSTATION = "outstation";
        public const string PARAM_BAUD = "baud";
        public const string PARAM_BITS = "bits";
        public const string PARAM_PARITY = "parity";
        public const string PARAM_PORT = "port";
        public const string PARAM_TELEPHONE = "telephone";
        public const string PARAM_METHOD = "method";

        // variables
        private readonly Dictionary<string, object> FParameters = new Dictionary<string, object>();
        /// <summary>
        /// Cached editor form: null until Editor is first read, and null again after the form
        /// closes.
        /// </summary>
        private IUForm FPMUVirtualMeterPlugInUI = null;

        public ECPMUVirtualMeterPlugIn()
        {
            // Building another instance replaces the one the static slot points at, so the manager
            // reads parameters from whichever instance was constructed last.
            EGPMUVirtualMeterPlugIn.PlugIn = this;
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
                // The Closed handler is attached once per new form, so each form raises
                // OnEditorClosed at most once through this plug-in.
                if (FPMUVirtualMeterPlugInUI == null)
                {
                    FPMUVirtualMeterPlugInUI = EGPMUVirtualMeterPlugIn.Factory.NewForm(this);
                    FPMUVirtualMeterPlugInUI.Closed += new EventHandler(FPMUVirtualMeterPlugInUI_Closed);
                }

                return FPMUVirtualMeterPlugInUI;
            }
        }

        public uint FrameworkVersion
        {
            get
            {
                return 52;
            }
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
            get
            {
                return ENPlugInType.PMUVirtualMeterPlugIn;
            }
        }

        public string Name
        {
            get
            {
                return ELPMUVirtualMeterPlugIn.PlugInName;
            }
        }

        public void RegisterDBTables()
        {
        }

        public Dictionary<string, object> Parameters
        {
            get
            {
                return FParameters;
            }
        }

        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
        }

        public ENPMUPlugInStartupMode StartUpMode
        {
            get
            {
                return ENPMUPlugInStartupMode.OnDemand;
            }
        }

        public ENPlugInType[] Prerequisites
        {
            get
            {
                return new ENPlugInType[] { ENPlugInType.MeterManager, default(ENPlugInType) };
            }
        }

        public void ImportFromV2(IEDBConnection pDB, System.Xml.XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
        }

        public bool InitialiseFromMeter(IEMeter pMeter)
        {
            // Clear must come first because Dictionary.Add throws on a duplicate key, so
            // re-initialising from another meter would otherwise fail at the first Add.
            Parameters.Clear();
            Parameters.Add(PARAM_PASSWORD, pMeter.Level3Password);

            if (pMeter.Connection is IEMultiDropConnection)
            {
                Parameters.Add(PARAM_OUTSTATION, (pMeter.Connection as IEMultiDropConnection).Outstation);
            }
            else
            {
                Parameters.Add(PARAM_OUTSTATION, "001");
            }

            if (pMeter.Connection is IESerialConnection)
            {
                Parameters.Add(PARAM_BAUD, (pMeter.Connection as IESerialConnection).BaudMPLCode);
                Parameters.Add(PARAM_BITS, (pMeter.Connection as IESerialConnection).Bits.ToString());
                // Parity is stored as the comms-app code from the connection manager, not as the
                // enum; the non-serial fallback converts even parity the same way.
                Parameters.Add(PARAM_PARITY, EGConnection.Manager.ParityToCommsAppCode((pMeter.Connection as IESerialConnection).Parity));
            }
            else
            {
                // Connections that are not serial get fixed defaults of baud code "5", 7 bits and
                // even parity.
                Parameters.Add(PARAM_BAUD, "5");
                Parameters.Add(PARAM_BITS, "7");
                Parameters.Add(PARAM_PARITY, EGConnection.Manager.ParityToCommsAppCode(ENParity.Even));
            }

            // The tests run in order, so a connection that is both COM and TCP/IP gets the COM
            // form; COM port 3 gives "COM3", host "meterhost" on port 4000 gives
            // "NET:meterhost:4000".
            if (pMeter.Connection is IECOMPortConnection)
            {
                Parameters.Add(PARAM_PORT, string.Format("COM{0}", (pMeter.Connection as IECOMPortConnection).COMPort));
            }
            else if (pMeter.Connection is IETCPIPConnection)
            {
                Parameters.Add(PARAM_PORT, string.Format("NET:{0}:{1}", (pMeter.Connection as IETCPIPConnection).Host, (pMeter.Connection as IETCPIPConnection).Port));
            }
            else
            {
                Parameters.Add(PARAM_PORT, "COM1");
            }

            if (pMeter.Connection is IEModemConnection)
            {
                Parameters.Add(PARAM_TELEPHONE, (pMeter.Connection as IEModemConnection).Telephone);
            }
            else
            {
                // An empty telephone keeps the key present for connections that are not modems,
                // which the manager requires.
                Parameters.Add(PARAM_TELEPHONE, "");
            }

            // Connection must not be null: the is-tests above simply fall through to defaults for
            // null, but this read would throw.
            Parameters.Add(PARAM_METHOD, pMeter.Connection.MPLMethod);

            // Always reports success; every key has been given a value by this point.
            return true;
        }

        public bool IsCompatible(ENMeterType pMeterType)
        {
            // A meter type whose family cannot be found counts as incompatible rather than
            // throwing.
            IEMeterFamily lFamily = EGMeterType.Manager.GetFamilyForMeterType(EGMeterType.Manager.GetMeterType(pMeterType));
            return (lFamily != null && lFamily.FamilyType == ENMeterFamily.Alpha);
        }

        public bool Enabled
        {
            get
            {
                return true;
            }
        }

        public Keys ShortcutKeys
        {
            get
            {
                return Keys.Control | Keys.M;
            }
        }

        public void Start()
        {
            // Reading Editor here creates the form if needed; StartVirtualMeter is only called
            // when that form implements the virtual meter interface.
            if (Editor is IUPMUVirtualMeterPlugIn)
            {
                (Editor as IUPMUVirtualMeterPlugIn).StartVirtualMeter();
            }
        }

        #endregion

        /// <summary>
        /// OnEditorClosed is raised while the cache still holds the closing form; only after
        /// handlers return is it cleared, so the next Editor read builds a new form.
        /// </summary>
        private void FPMUVirtualMeterPlugInUI_Closed(object sender, EventArgs e)
        {
            if (OnEditorClosed != null)
            {
                OnEditorClosed(this, new EventArgs());
            }

            FPMUVirtualMeterPlugInUI = null;
        }
    }
}
