/*
 * Plug-in for the PMU host that registers three meter tables and a Meter Manager security group
 * with six items. It also hands out the meter manager window. Editor creates the window on first
 * read and hooks its Closed event. When the window closes, OnEditorClosed is raised and the field
 * is cleared, so the next read of Editor builds a new window. ApplySecurity and the close handler
 * act only on the window that is currently open. ImportFromV2 resets the static V2 ID map on
 * EGMeter before delegating to the meter manager. Most other members return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The Meter Manager PMU plug-in: registers the meter tables and security items and shows the
    /// meter manager window, built on first use and dropped when it closes.
    /// </summary>
    [ECPMUPlugIn]
    public class ECMeterManagerPlugIn : IEPMUPlugIn
    {
        #region Members

        /// <summary>
        /// Holds the open window, or null when none is open. Editor sets it and
        /// FMeterManagerUI_Closed clears it.
        /// </summary>
        private IUMeterManager FMeterManagerUI;
        /// <summary>
        /// Created empty and never filled in this class. Parameters returns this same instance, so
        /// callers add entries to it directly.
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
            if (FMeterManagerUI != null)
            {
                FMeterManagerUI.ApplySecurity();
            }
        }

        public List<string> GetAboutInfo()
        {
            return new List<string>();
        }

        /// <summary>
        /// The map of version 2 meter IDs to new ones is rebuilt here; the meter list import reads it.
        /// </summary>
        public void ImportFromV2(IEDBConnection pDB, XmlDocument pDocument, EPReportProgress pCallback, string pImportLocation)
        {
            // A new map replaces the old one before the import runs, so ID pairs from an earlier
            // import do not carry over into this one.
            EGMeter.V2Import = new Dictionary<int, int>();
            EGMeter.Manager.ImportFromV2(pDB, pDocument, pCallback);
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
            // Registers the meter, meter tree item and meter security tables.
            EGDatabase.RegisterDBTable(new EDMeter());
            EGDatabase.RegisterDBTable(new EDMeterTreeItem());
            EGDatabase.RegisterDBTable(new EDMeterSecurity());
        }

        public void SetupSecurityItems(IEPMUSecurityManager pManager)
        {
            pManager.AddGroup(ENSecurityGroup.MeterManager, ELMeterManager.PlugInName);
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.ChangeContactorClosurePassword, ELMeterManager.ChangeContactorClosurePasswordSecurityItemName, "E", "ENN");
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.MeterPasswords, ELMeterManager.MeterPasswordsSecurityItemName, "FV", "NFF");
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.MaintainMeters, ELMeterManager.MaintainMetersSecurityItemName, "FV", "NFF");
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.MoveMeterToTrashCan, ELMeterManager.MoveMeterToTrashCanSecurityItemName, "E", "NEE");
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.ExportMeter, ELMeterManager.ExportMeterSecurityItemName, "E", "NEE");
            pManager.AddItem(ENSecurityGroup.MeterManager, ENSecurityItem.ImportMeter, ELMeterManager.ImportMeterSecurityItemName, "E", "NEE");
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
                // Only the first read after start-up or after a close creates a window and hooks
                // Closed. Later reads return the same instance.
                if (FMeterManagerUI == null)
                {
                    FMeterManagerUI = EGMeter.Factory.NewUIMeterManager();
                    FMeterManagerUI.Closed += FMeterManagerUI_Closed;
                }
                return FMeterManagerUI;
            }
        }

        public uint FrameworkVersion
        {
            get { return 52; }
        }

        public ENPlugInType PlugInType
        {
            get { return ENPlugInType.MeterManager; }
        }

        public ENPlugInType[] Prerequisites
        {
            // An empty array means this plug-in depends on no other plug-in type.
            get { return new ENPlugInType[0]; }
        }

        public string Name
        {
            get { return ELMeterManager.PlugInName; }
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

        private void FMeterManagerUI_Closed(object sender, EventArgs e)
        {
            // The null check covers the case where nothing has subscribed to OnEditorClosed.
            if (OnEditorClosed != null)
            {
                OnEditorClosed(this, new EventArgs());
            }
            // The field is cleared only after the event is raised, so handlers that read Editor
            // still get the closing window.
            FMeterManagerUI = null;
        }

        #endregion
    }
}
