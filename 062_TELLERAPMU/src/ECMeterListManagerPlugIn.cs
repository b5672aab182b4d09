/*
 * Connects the meter list manager to the PMU host. It registers three database tables and two
 * security items, passes v2 imports to the meter list manager, and supplies the manager window.
 * The window is built the first time Editor is read. Its Closed handler raises OnEditorClosed and
 * then clears the field, so the next read builds a new window. ApplySecurity reaches the window
 * only while it exists, and most other members return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Meter List Manager PMU plug-in: registers the meter list tables and security items and
    /// shows the meter list manager window, built on first use and dropped when it closes.
    /// </summary>
    [ECPMUPlugIn]
    public class ECMeterListManagerPlugIn : IEPMUPlugIn
    {
        #region Members

        /// <summary>
        /// Null until Editor is first read, and null again after the window closes.
        /// </summary>
        private IUMeterListManager FMeterListManagerUI;
        /// <summary>
        /// Starts empty, and Parameters always returns this same instance.
        /// </summary>
        private readonly Dictionary<string, object> FParameters = new Dictionary<string, object>();

        #endregion

        #region Events

        public event EventHandler OnEditorClosed;

        #endregion

        #region IEPMUPlugIn

        public void ApplySecurity()
        {
            // With no window open there is nothing to update.
            if (FMeterListManagerUI != null)
            {
                FMeterListManagerUI.ApplySecurity();
            }
        }

        public List<string> GetAboutInfo()
        {
            return new List<string>();
        }

        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
            // The import location is not passed on; only the database, document and progress
            // callback are.
            EGMeterList.Manager.ImportFromV2(pDB, pDocument, pCallback);
        }

        public bool InitialiseFromMeter(IEMeter pMeter)
        {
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
            // Registers the tables for meter lists, scheme sequences and sequence items.
            EGDatabase.RegisterDBTable(new EDMeterList());
            EGDatabase.RegisterDBTable(new EDSchemeSequence());
            EGDatabase.RegisterDBTable(new EDSchemeSequenceItem());
        }

        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
            pManager.AddGroup(ENSecurityGroup.MeterListManager, ELMeterListManager.PlugInName);
            pManager.AddItem(ENSecurityGroup.MeterListManager, ENSecurityItem.MaintainMeterList, ELMeterListManager.MaintainMeterListSecurityItemName, "FV", "NFF");
            pManager.AddItem(ENSecurityGroup.MeterListManager, ENSecurityItem.ExecuteMeterList, ELMeterListManager.ExecuteMeterListSecurityItemName, "E", "NEE");
        }

        public void Start()
        {
        }

        public bool IsCompatible(ENMeterType pMeterType)
        {
            return true;
        }

        public IUForm Editor
        {
            get
            {
                // The window is built once and its Closed event is hooked, so closing it resets
                // this field.
                if (FMeterListManagerUI == null)
                {
                    FMeterListManagerUI = EGMeterList.Factory.NewUIMeterListManager();
                    FMeterListManagerUI.Closed += FMeterListManagerUI_Closed;
                }
                return FMeterListManagerUI;
            }
        }

        public uint FrameworkVersion
        {
            get { return EGFrameworkVersion.FRAMEWORK_VERSION; }
        }

        public ENPlugInType PlugInType
        {
            get { return ENPlugInType.MeterListManager; }
        }

        /// <summary>
        /// A meter list holds meters and schemes.
        /// </summary>
        public ENPlugInType[] Prerequisites
        {
            // Builds a new array on every read.
            get { return new ENPlugInType[] { ENPlugInType.MeterManager, ENPlugInType.SchemeManager }; }
        }

        public string Name
        {
            get { return ELMeterListManager.PlugInName; }
        }

        public Dictionary<string, object> Parameters
        {
            get { return FParameters; }
        }

        public ENPMUPlugInStartupMode StartUpMode
        {
            get { return ENPMUPlugInStartupMode.AutomaticHide; }
        }

        public Keys ShortcutKeys
        {
            get { return Keys.None; }
        }

        public bool Enabled
        {
            get { return true; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Listeners are told first, so a handler that reads Editor during the notice still gets
        /// the closing window.
        /// </summary>
        private void FMeterListManagerUI_Closed(object sender, EventArgs e)
        {
            if (OnEditorClosed != null)
            {
                OnEditorClosed(this, new EventArgs());
            }
            // The next read of Editor builds a new window.
            FMeterListManagerUI = null;
        }

        #endregion
    }
}
