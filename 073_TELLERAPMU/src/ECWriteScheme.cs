/*
 * Turns a meter-write scheme into scripts or command files and sends them to a comms server or
 * saves them to disk. Execute and GenerateScript first ask for comms settings through a settings
 * form, then pick a code generator from the chosen comms server. The other Generate methods go
 * straight to a save dialog with no comms settings. GetDataItems and GetComments read only pages
 * in WriteOnly or ReadWrite mode, and Execute uses GetDataItems to decide whether there is
 * anything to send. WriteDataRecord resets the reading-result fields whenever a record is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.IO;

namespace TELLERA.PMU
{
    /// <summary>
    /// Editable write scheme; the two constructors just forward application defaults or a stored
    /// scheme ID to ECScheme.
    /// </summary>
    public class ECWriteScheme : ECScheme, IEWriteScheme
    {
        #region Constructors


        /// <summary>
        /// Constructor for application defaults
        /// </summary>
        public ECWriteScheme(IEDBConnection pDB,
                             IEnumerable<ENMeterType> pDefaults,
                             ENMeterFamily pFamily,
                             Control pEditorParent)
            : base(pDB, pDefaults, pFamily, pEditorParent)
        {
        }

        /// <summary>
        /// Constructor for a named default
        /// </summary>
        public ECWriteScheme(IEDBConnection pDB, int pID, Control pEditorParent)
            : base(pDB, pID, pEditorParent)
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Sends the scheme to a comms server. It stops early with a warning when there are no
        /// items to write, or does nothing when the settings dialog is cancelled.
        /// </summary>
        protected override void Execute()
        {
            // Uses the same page filter as GetDataItems, so a scheme whose pages are all ReadOnly
            // counts as having nothing to write.
            if (GetDataItems(MeterTypes).Count == 0)
            {
                EGFwk.ShowWarning(ELSchemeManager.NothingToWrite);
                return;
            }

            // The comms options offered are limited by the scheme type and the comms methods the
            // meter types support; the form is disposed when the using block ends.
            using (IUCommsSettings lForm = EGConnection.Factory.NewCommsSettingsForm(EGComms.Manager.GetCommsOptions(SchemeType, MeterTypes.SupportedCommsMethods), this))
            {
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    switch (lForm.CommsSettings.Connection.CommsServer)
                    {
                        // Writes the script into the comms scripts folder as Name plus the
                        // MPLFileType extension, which falls back to "mmpl"; for example, Name
                        // "Tariff" gives "<scripts folder>\Tariff.mmpl". The server starts only if
                        // generation returns true.
                        case ENCommsServer.CommsApp:
                            IECodeGenerator lGMPL = EGScheme.Factory.NewMPLGenerator();
                            if (lGMPL.GenerateScript(EGComms.Manager.GetScriptsFolder() + @"\" + Name + "." + EGFwk.GetAppSetting<string>("MPLFileType", "mmpl"), this, true, lForm.CommsSettings, 0))
                                EGComms.Manager.InvokeCommsServer();
                            break;
                        case ENCommsServer.DLMSComms:
                            IECodeGenerator lGDLMSServer = EGScheme.Factory.NewMeterScriptGenerator();
                            // Reads the counter once so that the generator and
                            // InvokeDLMSCommsServer get the same value.
                            uint lScriptCounter = EGComms.Manager.ScriptCounter;
                            // The script is built in memory, and its bytes are passed to the DLMS
                            // server with the scheme name, so no file is written.
                            using (MemoryStream lMS = new MemoryStream())
                            {
                                using (StreamWriter lSW = new StreamWriter(lMS))
                                {
                                    try
                                    {
                                        if (lGDLMSServer.GenerateScript(lSW, this, lForm.CommsSettings, lScriptCounter))
                                            EGComms.Manager.InvokeDLMSCommsServer(Name, lMS.ToArray(), lScriptCounter);
                                    }
                                    finally
                                    {
                                        lSW.Close();
                                    }
                                }
                            }
                            break;
                        // CHIRPS gets the scheme name rather than a file path; InvokeChirps runs
                        // only if generation succeeds.
                        case ENCommsServer.CHIRPS:
                            IECodeGenerator lGChirps = EGScheme.Factory.NewChirpsGenerator();
                            if (lGChirps.GenerateScript(Name, this, true, lForm.CommsSettings, 0))
                                EGChirps.Manager.InvokeChirps(false, true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Saves a Python manufacturing script. It passes no comms settings and false for the flag
        /// that Execute sets to true.
        /// </summary>
        protected override void GenerateManufacturingScript()
        {
            SaveFileDialog lDialog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Filter = string.Format("{0} (*.py)|*.py", ELSchemeManager.GeneratePythonScriptFilter),
                Title = ELSchemeManager.GeneratePythonScriptDialogueTitle
            };
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                IECodeGenerator lGenerator = EGScheme.Factory.NewMeterScriptGenerator();
                lGenerator.GenerateScript(lDialog.FileName, this, false, null, 0);
            }
        }

        /// <summary>
        /// Saves the generated script to a file the user picks, with the file type set by the comms
        /// server chosen in the settings form.
        /// </summary>
        protected override void GenerateScript()
        {
            using (IUCommsSettings lForm = EGConnection.Factory.NewCommsSettingsForm(EGComms.Manager.GetCommsOptions(SchemeType, MeterTypes.SupportedCommsMethods), this))
            {
                if (lForm.ShowDialog() == DialogResult.OK)
                {
                    SaveFileDialog lDialog = new SaveFileDialog()
                    {
                        RestoreDirectory = true,
                    };
                    // This first switch sets only the save dialog's filter and title. CHIRPS
                    // generates at once from the scheme name and returns without showing a save
                    // dialog. Any server not listed returns without producing anything.
                    switch (lForm.CommsSettings.Connection.CommsServer)
                    {
                        case ENCommsServer.CommandFile:
                            lDialog.Filter = string.Format("{0} (*.cmd)|*.cmd", ELSchemeManager.GenerateCommandFileFilter);
                            lDialog.Title = ELSchemeManager.GenerateCommandFileDialogueTitle;
                            break;
                        case ENCommsServer.DLMSComms:
                            lDialog.Filter = string.Format("{0} (*.py)|*.py", ELSchemeManager.GeneratePythonScriptFilter);
                            lDialog.Title = ELSchemeManager.GeneratePythonScriptDialogueTitle;
                            break;
                        case ENCommsServer.CommsApp:
                            lDialog.Filter = string.Format("{0} (*.mmpl)|*.mmpl", ELSchemeManager.GenerateMPLFilter);
                            lDialog.Title = ELSchemeManager.GenerateMPLDialogueTitle;
                            break;
                        case ENCommsServer.CHIRPS:
                            IECodeGenerator lGChirps = EGScheme.Factory.NewChirpsGenerator();
                            lGChirps.GenerateScript(this.Name, this, false, lForm.CommsSettings, 0);
                            return;
                        default:
                            return;
                    }
                    if (lDialog.ShowDialog() == DialogResult.OK)
                    {
                        IECodeGenerator lGenerator = null;
                        // Repeats the cases of the first switch to pick the generator. A server
                        // added above also needs a case here, or the dialog will appear but
                        // nothing will be written.
                        switch (lForm.CommsSettings.Connection.CommsServer)
                        {
                            case ENCommsServer.CommandFile:
                                lGenerator = EGScheme.Factory.NewCommandFileGenerator();
                                lGenerator.GenerateScript(lDialog.FileName, this, false, lForm.CommsSettings, 0);
                                break;
                            case ENCommsServer.DLMSComms:
                                lGenerator = EGScheme.Factory.NewMeterScriptGenerator();
                                lGenerator.GenerateScript(lDialog.FileName, this, false, lForm.CommsSettings, 0);
                                break;
                            case ENCommsServer.CommsApp:
                                lGenerator = EGScheme.Factory.NewMPLGenerator();
                                lGenerator.GenerateScript(lDialog.FileName, this, false, lForm.CommsSettings, 0);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves an XML quick-command file. No comms settings are needed, so no settings form is
        /// shown.
        /// </summary>
        protected override void GenerateQuickCommand()
        {
            SaveFileDialog lDialog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Filter = string.Format("{0} (*.xml)|*.xml", ELSchemeManager.GenerateQuickCommandFilter),
                Title = ELSchemeManager.GenerateQuickCommandDialogueTitle
            };
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                IECodeGenerator lGenerator = EGScheme.Factory.NewQuickCommandGenerator();
                lGenerator.GenerateScript(lDialog.FileName, this, false, null, 0);
            }
        }

        /// <summary>
        /// Saves a DLMS XML description of the scheme. Like the other save-only generators, it
        /// passes null settings and counter 0.
        /// </summary>
        protected override void GenerateDLMSXML()
        {
            SaveFileDialog lDialog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Filter = string.Format("{0} (*.xml)|*.xml", ELSchemeManager.GenerateDLMSXMLFilter),
                Title = ELSchemeManager.GenerateDLMSXMLDialogueTitle
            };
            if (lDialog.ShowDialog() == DialogResult.OK)
            {
                IECodeGenerator lGenerator = EGScheme.Factory.NewDLMSXMLGenerator();
                lGenerator.GenerateScript(lDialog.FileName, this, false, null, 0);
            }
        }

        /// <summary>
        /// Runs the base write first, then overwrites the result and provenance fields, so a stored
        /// write scheme carries no reading data: ReadingDate gets the default DateTime value,
        /// HasFailedResult false, and the name and version strings empty.
        /// </summary>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            base.WriteDataRecord(pRecord);
            Mapping.SetValue(pRecord, "ReadingDate", new DateTime());
            Mapping.SetValue(pRecord, "HasFailedResult", false);
            Mapping.SetValue(pRecord, "MDSName", "");
            Mapping.SetValue(pRecord, "MDSOriginator", "");
            Mapping.SetValue(pRecord, "PMUScriptVersion", "");
            Mapping.SetValue(pRecord, "PMUReadVersion", "");
        }
        #endregion
         
        #region Public members

        /// <summary>
        /// Collects the comments from each WriteOnly or ReadWrite page in page order. ReadOnly
        /// pages add nothing, and the list is empty when no page qualifies.
        /// </summary>
        public List<string> GetComments()
        {
            List<string> lComments = new List<string>();
            foreach (IESchemePage lSchemePage in this.Pages)
            {
                if ((lSchemePage.Page.PageMode == ENPageMode.WriteOnly) || (lSchemePage.Page.PageMode == ENPageMode.ReadWrite) || (lSchemePage.Page.PageMode == ENPageMode.ReadWrite))
                    lComments.AddRange(lSchemePage.Page.GetComments());
            }
            return lComments;
        }
        
        /// <summary>
        /// Builds a new item list by adding the write items for the given meter types from each
        /// WriteOnly or ReadWrite page. ReadOnly pages are skipped, so the result can be empty.
        /// </summary>
        public override IEMeterDataItemsList GetDataItems(IEMeterTypeList pMeterTypes)
        {
            IEMeterDataItemsList lIList = EGScheme.Factory.NewMeterDataItemsList(false);
            foreach (IESchemePage lSchemePage in this.Pages)
            {
                if ((lSchemePage.Page.PageMode == ENPageMode.WriteOnly) || (lSchemePage.Page.PageMode == ENPageMode.ReadWrite) || (lSchemePage.Page.PageMode == ENPageMode.ReadWrite))
                    lIList.Add(lSchemePage.Page.GetDataItemsToWrite(pMeterTypes));
            }
            return lIList;
        }

        #endregion

        #region Protected members

        /// <summary>
        /// Write schemes are always editable.
        /// </summary>
        protected override bool EditorIsReadOnly
        {
            get { return false;}
        }

        /// <summary>
        /// The page modes this scheme offers; it includes ReadOnly, although ReadOnly pages add no
        /// items or comments here.
        /// </summary>
        protected override ENPageMode[] PageModes
        {
            get { return new ENPageMode[] { ENPageMode.WriteOnly, ENPageMode.ReadWrite, ENPageMode.ReadOnly, ENPageMode.ReadWrite }; }
        }

        #endregion

        #region IEWriteScheme Members

        /// <summary>
        /// Exposes the base meter-type list through IEWriteScheme; reads and writes go straight to
        /// ECScheme.MeterTypes.
        /// </summary>
        public IEMeterTypeList MeterTypes 
        {
            get { return base.MeterTypes; }
            set { base.MeterTypes = value; }
        }

        #endregion
    }
}
