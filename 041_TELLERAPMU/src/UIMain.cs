/*
 * Hosts the plug-in editors as MDI children and keeps each editor's visibility, bounds and window
 * state in config values named "SET_" + plug-in type + a suffix. UIMain_Load gets the plug-ins
 * from EGPMU.Manager, restores each editor, and adds one Window menu item per plug-in with the
 * plug-in in its Tag. SelectPluginEditor_Click, Editor_Closed and StartPlugIn later find plug-ins
 * through those Tags. Closing an editor writes its layout back, and FAppClosing, set in
 * FormClosing, keeps shutdown from marking open editors hidden. The same load pass also sets up
 * scheme-manager sub-items, the language choice stored as "CULTURE", and the main window's saved
 * layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal partial class UIMain : UIForm, IUMain
    {
        /// <summary>
        /// Filled in UIMain_Load; stays null until then, which UIMain_OnSecurityUpdated checks
        /// before walking it.
        /// </summary>
        private List<IEPMUPlugIn> FPlugIns = null;
        /// <summary>
        /// Set by UIMain_FormClosing and read by Editor_Closed, so editors closed during shutdown
        /// keep their stored SHOW/HIDE state.
        /// </summary>
        private bool FAppClosing = false;
        /// <summary>
        /// Set only when a plug-in of type SchemeManager is found in UIMain_Load;
        /// SelectScheme_Click relies on it being set.
        /// </summary>
        private IESchemePlugIn SchemeManagerPlugIn = null;
        /// <summary>
        /// The Window menu item of the scheme manager plug-in; its drop-down holds one item per
        /// open scheme.
        /// </summary>
        private ToolStripMenuItem TSMISchemeManager = null;

        public UIMain()
        {
            InitializeComponent();
            base.OnSecurityUpdated += new EventHandler(UIMain_OnSecurityUpdated);
            // The page setup dialog opened from the File menu works on the printer and page
            // settings objects obtained from EGPMU.
            psdMain.PrinterSettings = EGPMU.PrinterSettings;
            psdMain.PageSettings = EGPMU.PageSettings;
        }

        private void ApplySecurity()
        {
            // All three items are gated by the same security item, so they are always enabled or
            // disabled together.
            tsmiDatabaseLocations.Enabled = EGPMUSecurity.CanExecute(ENSecurityItem.OtherApplicationConfiguration);
            tsmiCommunicationsServerSetup.Enabled = EGPMUSecurity.CanExecute(ENSecurityItem.OtherApplicationConfiguration);
            tsmiMaintainConnections.Enabled = EGPMUSecurity.CanExecute(ENSecurityItem.OtherApplicationConfiguration);
        }

        private void SchemeManager_SchemeOpened(string schemeName)
        {
            // Each open scheme gets a sub-item whose Text is the scheme name; the name is the only
            // key used to find or close it later.
            ToolStripMenuItem menuItem = new ToolStripMenuItem(schemeName);
            menuItem.Click += new EventHandler(SelectScheme_Click);
            TSMISchemeManager.DropDownItems.Add(menuItem);
        }

        private void SchemeManager_SchemeClosed(string schemeName)
        {
            // Removes only the first item whose text matches, so a scheme opened twice under the
            // same name leaves one item behind per extra open.
            foreach (ToolStripMenuItem mnuItem in TSMISchemeManager.DropDownItems)
            {
                if (mnuItem.Text == schemeName)
                {
                    TSMISchemeManager.DropDownItems.Remove(mnuItem);
                    // Returning right after Remove is needed because changing DropDownItems would
                    // break the foreach enumerator on its next step.
                    return;
                }
            }
        }

        private void SelectScheme_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnuItem = sender as ToolStripMenuItem;
            // The item's text is passed back as the scheme name, matching how
            // SchemeManager_SchemeOpened created it.
            SchemeManagerPlugIn.ShowSchemeEditor(mnuItem.Text);
        }

        public void SetupForConfigTool()
        {
            // Hides the communications server and connection maintenance items and their
            // separators; UIMain_Load can also hide the comms items when no comms app location is
            // set.
            tsmiCommunicationsServerSetup.Visible = false;
            tsmiViewCommsLog.Visible = false;
            tsmiLaunchCommsApp.Visible = false;
            tssSep3.Visible = false;
            tsmiMaintainConnections.Visible = false;
            tssSep4.Visible = false;
        }

        /// <summary>
        /// Scans the Window menu for items tagged with a plug-in of the given type and runs each
        /// match as a modal dialog. Returns false when nothing matches, including before
        /// UIMain_Load has added the items. The loop does not stop at the first match, so every
        /// plug-in of that type is started in turn.
        /// </summary>
        public bool StartPlugIn(ENPlugInType pType)
        {
            bool started = false;
            try
            {
                for (int i = 0; i < tsmiWindow.DropDownItems.Count; i++)
                {
                    if (tsmiWindow.DropDownItems[i] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem mnuItem = tsmiWindow.DropDownItems[i] as ToolStripMenuItem;
                        if (mnuItem.Tag is IEPMUPlugIn)
                        {
                            IEPMUPlugIn plugIn = mnuItem.Tag as IEPMUPlugIn;
                            if (plugIn.PlugInType == pType)
                            {
                                // On-demand items are created hidden; this shows the item while
                                // its editor is open, and Editor_Closed hides it again.
                                mnuItem.Visible = true;
                                mnuItem.Checked = true;
                                plugIn.Start();
                                // A form that is an MDI child cannot be shown modally, so the
                                // parent is cleared before ShowDialog, which blocks until the
                                // editor closes.
                                plugIn.Editor.MdiParent = null;
                                plugIn.Editor.ShowDialog(this);
                                started = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
            return started;
        }

        private void UIMain_Load(object sender, EventArgs e)
        {
            try
            {
                // Menu captions come from the ELPMU resource class and so follow the current UI
                // culture.
                tsmiPageSetup.Text = ELPMU.PageSetupMenuText;
                tsmiWindow.Text = ELPMU.WindowMenuText;
                tsmiArrange.Text = ELPMU.WindowArrangeMenuText;
                tsmiArrangeCascade.Text = ELPMU.WindowCascadeMenuText;
                tsmiArrangeHorizontally.Text = ELPMU.WindowHorizontalMenuText;
                tsmiArrangeVertically.Text = ELPMU.WindowVerticalMenuText;

                ApplySecurity();

                // Each plug-in is set up inside its own try, so one failing plug-in shows an error
                // and the rest still load.
                FPlugIns = EGPMU.Manager.GetSetOfPlugIns();

                foreach (IEPMUPlugIn plugIn in FPlugIns)
                {
                    try
                    {
                        // Only editors that are not OnDemand are MDI children; OnDemand editors
                        // are shown modally by StartPlugIn instead.
                        if (plugIn.StartUpMode != ENPMUPlugInStartupMode.OnDemand)
                        {
                            plugIn.Editor.MdiParent = this;
                        }
                        plugIn.OnEditorClosed += new EventHandler(Editor_Closed);

                        plugIn.ApplySecurity();
                        // show starts true only for AutomaticShow; a stored "SHOW" or "HIDE"
                        // overrides that, and any other stored value leaves the default in place.
                        bool show = false;
                        if (plugIn.StartUpMode != ENPMUPlugInStartupMode.OnDemand)
                        {
                            if (plugIn.StartUpMode == ENPMUPlugInStartupMode.AutomaticShow)
                            {
                                show = true;
                            }

                            switch (EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_STATE", ""))
                            {
                                case "SHOW":
                                    show = true;
                                    break;
                                case "HIDE":
                                    show = false;
                                    break;
                                case "":
                                    // With no stored state yet, the startup default is written
                                    // back, so from the next start the stored value decides.
                                    EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_STATE", show ? "SHOW" : "HIDE");
                                    break;
                            }

                            // Missing values default to "-1", which means keep the editor's own
                            // value. A stored value that is not a number makes int.Parse throw,
                            // and the plug-in's catch shows an error before its Window menu item
                            // is added.
                            int x = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_X", "-1"));
                            int y = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_Y", "-1"));
                            int h = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_H", "-1"));
                            int w = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_W", "-1"));
                            int ws = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_EDITORSTATE", "-1"));

                            FormWindowState state = FormWindowState.Normal;
                            // ws is the stored FormWindowState as an int: 0 Normal, 1 Minimized, 2
                            // Maximized; for example, a stored "2" reopens the editor maximized.
                            if (ws >= 0)
                            {
                                state = (FormWindowState)ws;
                            }

                            if (show)
                            {
                                plugIn.Editor.Show();
                            }

                            // Stored bounds are applied after Show, each one only if it is zero or
                            // more, and the window state is set last, on top of those bounds.
                            if (x >= 0)
                            {
                                plugIn.Editor.Left = x;
                            }

                            if (y >= 0)
                            {
                                plugIn.Editor.Top = y;
                            }

                            if (h >= 0)
                            {
                                plugIn.Editor.Height = h;
                            }

                            if (w >= 0)
                            {
                                plugIn.Editor.Width = w;
                            }

                            plugIn.Editor.WindowState = state;
                        }

                        // The item is checked when the editor was shown and is hidden for OnDemand
                        // plug-ins until StartPlugIn shows it.
                        ToolStripMenuItem mnuItem = new ToolStripMenuItem(plugIn.Name)
                        {
                            Checked = show,
                            Tag = plugIn,
                            Visible = plugIn.StartUpMode != ENPMUPlugInStartupMode.OnDemand
                        };
                        
                        mnuItem.Click += new EventHandler(SelectPluginEditor_Click);
                        tsmiWindow.DropDownItems.Add(mnuItem);

                        // Keeps the scheme manager plug-in and its menu item so its SchemeOpened
                        // and SchemeClosed events can add and remove sub-items under that item.
                        if (plugIn.PlugInType == ENPlugInType.SchemeManager)
                        {
                            SchemeManagerPlugIn = plugIn as IESchemePlugIn;
                            TSMISchemeManager = mnuItem;
                            (plugIn as IESchemePlugIn).SchemeOpened += new SchemeOpenedHandler(SchemeManager_SchemeOpened);
                            (plugIn as IESchemePlugIn).SchemeClosed += new SchemeClosedHandler(SchemeManager_SchemeClosed);
                        }                        
                    }
                    catch (Exception ex)
                    {
                        // The message is built from the plug-in type and the exception message.
                        EGFwk.ShowError(string.Format(ELPMU.PlugInInitialisationError, plugIn.PlugInType, ex.Message));
                    }
                }

                tsmiSystem.Text = ELPMU.SystemMenuText;
                tsmiDatabaseLocations.Text = ELPMU.DatabaseLocationsMenuText;
                tsmiCommunicationsServerSetup.Text = ELPMU.CommsServerSetupMenuText;
                tsmiViewCommsLog.Text = ELPMU.ViewCommsLogMenuText;
                tsmiLaunchCommsApp.Text = ELPMU.LaunchCommsAppMenuText;
                tsmiBackupDatabases.Text = ELPMU.BackupDatabasesMenuText;

                tsmiLanguage.Text = ELPMU.LanguageMenuText;
                tsmiLanguageDefault.Text = ELPMU.LanguageDefaultMenuText;
                tsmiLanguageEnglish.Text = ELPMU.LanguageEnglishMenuText;
                tsmiLanguageFrench.Text = ELPMU.LanguageFrenchMenuText;
                tsmiLanguageGerman.Text = ELPMU.LanguageGermanMenuText;
                tsmiLanguageRussian.Text = ELPMU.LanguageRussianMenuText;
                tsmiLanguageSpanish.Text = ELPMU.LanguageSpanishMenuText;

                tsmiAppSettings.Text = ELPMU.AppSettingsMenuText;
                tsmiMaintainConnections.Text = ELPMU.MaintainConnectionsMenuText;

                // Checks, for each tagged language item other than "en", whether ELPMU has
                // resources for exactly that culture (parent cultures are not tried) and hides the
                // item when none exist.
                ResourceManager rm = new ResourceManager(typeof(ELPMU));
                bool tagFound = false;
                foreach (ToolStripMenuItem mnuItem in tsmiLanguage.DropDownItems)
                {
                    // The Default item has no Tag, so tag is null and it skips the resource check.
                    string tag = (string)mnuItem.Tag;
                    if ((tag != null) && (tag!="en"))
                    {
                        if (rm.GetResourceSet(new CultureInfo(tag), true, false) == null)
                        {
                            mnuItem.Visible = false;
                            continue;
                        }
                    }
                    
                    // Hidden items are skipped by continue before this point, so an unavailable
                    // culture is never checked. The Default item's null tag never equals the
                    // stored string, so Default is only checked by the fallback below. Example:
                    // CULTURE "fr" with French resources checks French; without them French is
                    // hidden and Default is checked.
                    bool curr = (tag == EGPMU.Manager.GetConfigValue("CULTURE", ""));
                    mnuItem.Checked = curr;
                    if (curr)
                    {
                        tagFound = true;
                    }
                }
                if (!tagFound)
                {
                    tsmiLanguageDefault.Checked = true;
                }

                // The main window uses the same scheme as the editors: "-1" keeps the designer's
                // value, and a non-number throws into the outer catch, which skips the rest of
                // UIMain_Load.
                int mx = int.Parse(EGPMU.Manager.GetConfigValue("SET_MAIN_X", "-1"));
                int my = int.Parse(EGPMU.Manager.GetConfigValue("SET_MAIN_Y", "-1"));
                int mh = int.Parse(EGPMU.Manager.GetConfigValue("SET_MAIN_H", "-1"));
                int mw = int.Parse(EGPMU.Manager.GetConfigValue("SET_MAIN_W", "-1"));
                int mws = int.Parse(EGPMU.Manager.GetConfigValue("SET_MAIN_STATE", "-1"));

                FormWindowState mstate = FormWindowState.Normal;
                if (mws >= 0)
                {
                    mstate = (FormWindowState)mws;
                }

                if (mx >= 0)
                {
                    this.Left = mx;
                }

                if (my >= 0)
                {
                    this.Top = my;
                }

                if (mh >= 0)
                {
                    this.Height = mh;
                }

                if (mw >= 0)
                {
                    this.Width = mw;
                }

                this.WindowState = mstate;
                
                #region Release State
                // The window title is replaced with the release state text from the manager.
                this.Text = EGPMU.Manager.ReleaseState;
                #endregion

                // An empty comms app location hides and disables all three communications items
                // and their separator.
                if (EGComms.Manager.GetCommsAppLocation() == string.Empty)
                {
                    tsmiCommunicationsServerSetup.Enabled = false;
                    tsmiViewCommsLog.Enabled = false;
                    tsmiLaunchCommsApp.Enabled = false;

                    tsmiCommunicationsServerSetup.Visible = false;
                    tsmiViewCommsLog.Visible = false;
                    tsmiLaunchCommsApp.Visible = false;
                    tssSep3.Visible = false;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void Editor_Closed(object sender, EventArgs e)
        {
            try
            {
                // The sender is compared by reference with each menu item's plug-in, so the
                // plug-in has to pass itself as sender when it raises OnEditorClosed.
                for (int i = 0; i < tsmiWindow.DropDownItems.Count; i++)
                {
                    if (tsmiWindow.DropDownItems[i] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem mnuItem = tsmiWindow.DropDownItems[i] as ToolStripMenuItem;
                        if (mnuItem.Tag is IEPMUPlugIn)
                        {
                            IEPMUPlugIn plugIn = mnuItem.Tag as IEPMUPlugIn;
                            if (plugIn == sender)
                            {
                                // Bounds and window state are saved whatever the window state is;
                                // the main window's FormClosed handler differs by skipping bounds
                                // when maximized.
                                EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_X", plugIn.Editor.Left.ToString());
                                EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_Y", plugIn.Editor.Top.ToString());
                                EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_H", plugIn.Editor.Height.ToString());
                                EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_W", plugIn.Editor.Width.ToString());
                                EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_EDITORSTATE", ((int)plugIn.Editor.WindowState).ToString());
                                // During shutdown the stored state is left as it was, so an editor
                                // open at exit is shown again at the next start.
                                if (!FAppClosing)
                                {
                                    EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_STATE", "HIDE");
                                }
                                mnuItem.Checked = false;

                                if (plugIn.StartUpMode == ENPMUPlugInStartupMode.OnDemand)
                                {
                                    mnuItem.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void SelectPluginEditor_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem mnuItem = sender as ToolStripMenuItem;
                IEPMUPlugIn plugIn = mnuItem.Tag as IEPMUPlugIn;

                // A checked item means the editor is open, so a click closes it; an unchecked item
                // reopens it.
                if (mnuItem.Checked)
                {
                    // While any scheme sub-items exist, a click on the scheme manager item does
                    // nothing, so its editor stays open.
                    if ((plugIn.PlugInType == ENPlugInType.SchemeManager) && (TSMISchemeManager.DropDownItems.Count > 0))
                    {
                        return;
                    }
                    EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_STATE", "HIDE");
                    // This branch only stores "HIDE" and closes the editor; unchecking the item
                    // and saving its bounds are left to Editor_Closed.
                    plugIn.Editor.Close();
                }
                else
                {
                    EGPMU.Manager.SetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_STATE", "SHOW");
                    mnuItem.Checked = true;
                    // The editor is always reattached as an MDI child here, even if StartPlugIn
                    // had cleared its parent to show it modally.
                    plugIn.Editor.MdiParent = this;

                    // Same restore steps as in UIMain_Load: "-1" keeps the current value, and a
                    // non-number is passed to EGFwk.HandleException before the editor is shown.
                    int x = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_X", "-1"));
                    int y = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_Y", "-1"));
                    int h = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_H", "-1"));
                    int w = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_W", "-1"));
                    int ws = int.Parse(EGPMU.Manager.GetConfigValue("SET_" + plugIn.PlugInType.ToString() + "_EDITORSTATE", "-1"));

                    FormWindowState state = FormWindowState.Normal;
                    if (ws >= 0)
                    {
                        state = (FormWindowState)ws;
                    }

                    plugIn.Editor.Show();

                    if (x >= 0)
                    {
                        plugIn.Editor.Left = x;
                    }

                    if (y >= 0)
                    {
                        plugIn.Editor.Top = y;
                    }

                    if (h >= 0)
                    {
                        plugIn.Editor.Height = h;
                    }

                    if (w >= 0)
                    {
                        plugIn.Editor.Width = w;
                    }

                    plugIn.Editor.WindowState = state;
                }
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void tsmiCommunicationsServerSetup_Click(object sender, EventArgs e)
        {
            EGComms.Manager.InvokeCommsServerSetup();
        }

        private void tsmiDatabaseLocations_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends, after ShowDialog returns.
            using (UIDBLocations uiDB = new UIDBLocations()) 
            {
                uiDB.ShowDialog();
            }
        }

        private void tsmiBackupDatabases_Click(object sender, EventArgs e)
        {
            // The wait display is hidden in finally, so a failed backup still clears it. The
            // exception then propagates, and the completion message is skipped.
            EGFwk.ShowWait();
            try
            {
                EGDatabase.MainDB.Manager.Backup(EGPMU.BackupLocation);
                // The security database is backed up separately only when it is not the same
                // database as the main one, so a shared database is backed up once.
                if (EGDatabase.MainDB!= EGDatabase.SecurityDB)
                {
                    EGDatabase.SecurityDB.Manager.Backup(EGPMU.BackupLocation);
                }
            }
            finally
            {
                EGFwk.HideWait();
            }

            EGFwk.ShowInfo(string.Format(ELPMU.BackupComplete, EGPMU.BackupLocation));
        }

        private void tsmiArrangeCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void tsmiArrangeHorizontally_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void tsmiArrangeVertically_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void UIMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are saved only when not maximized, so the maximized size never overwrites the
            // restored size; the state itself is always saved and reapplied in UIMain_Load.
            if (this.WindowState != FormWindowState.Maximized)
            {
                EGPMU.Manager.SetConfigValue("SET_MAIN_X", this.Left.ToString());
                EGPMU.Manager.SetConfigValue("SET_MAIN_Y", this.Top.ToString());
                EGPMU.Manager.SetConfigValue("SET_MAIN_H", this.Height.ToString());
                EGPMU.Manager.SetConfigValue("SET_MAIN_W", this.Width.ToString());
            }
            EGPMU.Manager.SetConfigValue("SET_MAIN_STATE", ((int)this.WindowState).ToString());
        }

        private void tsmiViewCommsLog_Click(object sender, EventArgs e)
        {
            EGComms.Manager.ViewCommsLog();
        }

        private void tsmiLanguageDefault_Click(object sender, EventArgs e)
        {
            // An empty CULTURE value stands for the default language; UIMain_Load then checks the
            // Default item because no tag matches.
            EGPMU.Manager.SetConfigValue("CULTURE", "");
            EGFwk.ShowWarning(ELPMU.LanguageChangeWarning);
            // All language items are unchecked first so only one item stays checked.
            foreach (ToolStripMenuItem mnuItem in tsmiLanguage.DropDownItems)
            {
                mnuItem.Checked = false;
            }
            tsmiLanguageDefault.Checked = true;
        }

        private void tsmiLanguageNonDefault_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                // The item's Tag holds the culture name that is stored, for example "de" for the
                // German item.
                EGPMU.Manager.SetConfigValue("CULTURE", ((ToolStripMenuItem)sender).Tag as string);
                EGFwk.ShowWarning(ELPMU.LanguageChangeWarning);
                foreach (ToolStripMenuItem mnuItem in tsmiLanguage.DropDownItems)
                {
                    mnuItem.Checked = false;
                }
                ((ToolStripMenuItem)sender).Checked = true;
            }
        }

        private void tsmiLaunchCommsApp_Click(object sender, EventArgs e)
        {
            // A false return from InvokeCommsServer is reported to the user with the
            // already-started message.
            if (!EGComms.Manager.InvokeCommsServer())
            {
                EGFwk.ShowInfo(ELPMU.CommsAppAlreadyStarted);
            }
        }

        private void tsmiMaintainConnections_Click(object sender, EventArgs e)
        {
            EGConnection.Manager.BrowseConnections(false);
        }

        private void UIMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed, so Editor_Closed calls made during shutdown see it set.
            FAppClosing = true;
        }

        private void tsmiAppSettings_Click(object sender, EventArgs e)
        {
            using (UIAppSettings uiApp = new UIAppSettings())
            {
                uiApp.ShowDialog();
            }
        }

        private void UIMain_OnSecurityUpdated(object sender, EventArgs e)
        {
            // Re-applies the main menu rules and then each plug-in's own rules; the list is only
            // walked once UIMain_Load has filled it.
            ApplySecurity();
            if (FPlugIns != null)
            {
                foreach (IEPMUPlugIn plugIn in FPlugIns)
                {
                    plugIn.ApplySecurity();
                }
            }
        }

        private void tsmiPageSetup_Click(object sender, EventArgs e)
        {
            psdMain.ShowDialog(this);
        }
    }
}
