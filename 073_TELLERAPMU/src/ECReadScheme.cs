using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// This class defines a scheme used to read meters
    /// </summary>
    public class ECReadScheme : ECScheme, IEReadScheme
    {
        #region Constructors

        /// <summary>
        /// This function constructs a <see cref="ECReadScheme"/> object.
        /// </summary>
        /// <param name="pDB">This parameter specifies the database to use.</param>
        /// <param name="pDefaults">This parameter specifies the default meter types for the scheme.</param>
        /// <param name="pFamily">This parameter specifies the meter family for the scheme.</param>
        /// <param name="pEditorParent">This parameter specifies the editor parent.</param>
        public ECReadScheme(IEDBConnection pDB, IEnumerable<ENMeterType> pDefaults, ENMeterFamily pFamily, Control pEditorParent)
            : base(pDB, pDefaults, pFamily, pEditorParent) { }

        /// <summary>
        /// This function constructs a <see cref="ECReadScheme"/> object.
        /// </summary>
        /// <param name="pDB">This parameter specifies the database to use.</param>
        /// <param name="pID">This parameter specifies the ID of the scheme that has to be instanciated from the database.</param>
        /// <param name="pEditorParent">This parameter specifies the editor parent.</param>
        public ECReadScheme(IEDBConnection pDB, int pID, Control pEditorParent)
            : base(pDB, pID, pEditorParent) { }

        #endregion

        #region Protected Methods
        /// <summary>
        /// This procedure generates a script for this scheme and executes it.
        /// </summary>
        protected override void Execute()
        {
            // The comms options offered depend on the scheme type and on the comms methods that
            // the scheme's meter types support, so the dialogue only lists servers these meters
            // can use.
            using (IUCommsSettings lDialogue = EGConnection.Factory.NewCommsSettingsForm(EGComms.Manager.GetCommsOptions(SchemeType, MeterTypes.SupportedCommsMethods), this))
            {
                // Cancelling the settings dialogue means nothing is generated or run.
                if (lDialogue.ShowDialog() == DialogResult.OK)
                {
                    // The chosen comms server decides both the generator used and how the result
                    // is handed on; any server not listed here does nothing.
                    switch (lDialogue.CommsSettings.Connection.CommsServer)
                    {
                        case ENCommsServer.CommsApp:
                            IECodeGenerator lMPLScript = EGScheme.Factory.NewMPLGenerator();
                            // The MPL script is written to the shared scripts folder as the scheme
                            // name plus the MPLFileType app setting, "mmpl" when unset, so a
                            // second run of the same scheme overwrites the previous file.
                            if (lMPLScript.GenerateScript(EGComms.Manager.GetScriptsFolder() + @"\" + Name + "." + EGFwk.GetAppSetting<String>("MPLFileType", "mmpl"), this, true, lDialogue.CommsSettings, 0))
                            {
                                // The comms server is only started when generation reports
                                // success.
                                EGComms.Manager.InvokeCommsServer();
                            }
                            break;
                        case ENCommsServer.CHIRPS:
                            IECodeGenerator lChirpsScript = EGScheme.Factory.NewChirpsGenerator();
                            // The Chirps generator is given the scheme name, not a file path, so
                            // it decides where its output goes.
                            if (lChirpsScript.GenerateScript(Name, this, true, lDialogue.CommsSettings, 0))
                            {
                                EGChirps.Manager.InvokeChirps(false, true);
                            }
                            break;
                        case ENCommsServer.DLMSComms:
                            IECodeGenerator lMeterScriptGenerator = EGScheme.Factory.NewMeterScriptGenerator();
                            // The same script number is passed to the generator and to the DLMS
                            // comms server, so both sides refer to the one script.
                            UInt32 lScriptNumber = EGComms.Manager.ScriptCounter;
                            using (MemoryStream lMemoryStream = new MemoryStream())
                            {
                                using (StreamWriter lWriter = new StreamWriter(lMemoryStream))
                                {
                                    try
                                    {
                                        // The script is built in memory rather than on disk and
                                        // handed over as bytes.
                                        if (lMeterScriptGenerator.GenerateScript(lWriter, this, lDialogue.CommsSettings, lScriptNumber))
                                        {
                                            // ToArray still works on a MemoryStream after the
                                            // writer has closed it, but here it is read before the
                                            // finally block runs; if the writer has not been
                                            // flushed by the generator, buffered text would be
                                            // missing from the bytes.
                                            EGComms.Manager.InvokeDLMSCommsServer(Name, lMemoryStream.ToArray(), lScriptNumber);
                                        }
                                    }
                                    finally
                                    {
                                        // Closing the writer also closes the memory stream it
                                        // wraps.
                                        lWriter.Close();
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// This procedure generates a manufacturing script for this scheme.
        /// </summary>
        protected override void GenerateManufacturingScript()
        {
            SaveFileDialog lSaveFileDialog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Filter = string.Format("{0} (*.py)|*.py", ELSchemeManager.GeneratePythonScriptFilter),
                Title = ELSchemeManager.GeneratePythonScriptDialogueTitle
            };
            if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // No comms settings are passed and the script number is 0, so the manufacturing
                // script does not depend on a connection choice.
                EGScheme.Factory.NewMeterScriptGenerator().GenerateScript(lSaveFileDialog.FileName, this, false, null, 0);
            }
        }

        /// <summary>
		/// This function generates the scheme script.
		/// </summary>
		protected override void GenerateScript()
		{
			// The same comms dialogue as Execute is shown so the saved script matches what would
			// be run.
			using (IUCommsSettings lDialogue = EGConnection.Factory.NewCommsSettingsForm(EGComms.Manager.GetCommsOptions(SchemeType, MeterTypes.SupportedCommsMethods), this))
			{
				if (lDialogue.ShowDialog() == DialogResult.OK)
				{
					// One save dialogue is reused; each case sets its own filter and title before
					// showing it.
					SaveFileDialog lSaveFileDialog = new SaveFileDialog() { RestoreDirectory = true };
					switch (lDialogue.CommsSettings.Connection.CommsServer)
					{
						case ENCommsServer.CommsApp:
							lSaveFileDialog.Filter = string.Format("{0} (*.mmpl)|*.mmpl", ELSchemeManager.GenerateMPLFilter);
							lSaveFileDialog.Title = ELSchemeManager.GenerateMPLDialogueTitle;
							if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
							{
								EGScheme.Factory.NewMPLGenerator().GenerateScript(lSaveFileDialog.FileName, this, false, lDialogue.CommsSettings, 0);
							}
							break;
						case ENCommsServer.CHIRPS:
							// For IEC1107 no save dialogue is shown; the generator is given only
							// the scheme name.
							EGScheme.Factory.NewChirpsGenerator().GenerateScript(Name, this, false, lDialogue.CommsSettings, 0);
                            break;
                        case ENCommsServer.DLMSComms:
                            lSaveFileDialog.Filter = string.Format("{0} (*.py)|*.py", ELSchemeManager.GeneratePythonScriptFilter);
                            lSaveFileDialog.Title = ELSchemeManager.GeneratePythonScriptDialogueTitle;
                            if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                EGScheme.Factory.NewMeterScriptGenerator().GenerateScript(lSaveFileDialog.FileName, this, false, lDialogue.CommsSettings, 0);
                            }
                            break;
                        default:
							break;
					}
				}
			}
		}

		/// <summary>
		/// This procedure generates the quick command file for this scheme.
		/// </summary>
		protected override void GenerateQuickCommand()
		{
			SaveFileDialog lSaveFileDialog = new SaveFileDialog()
			{
				RestoreDirectory = true,
				Filter = string.Format("{0} (*.xml)|*.xml", ELSchemeManager.GenerateQuickCommandFilter),
				Title = ELSchemeManager.GenerateQuickCommandDialogueTitle
			};
			if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// No comms settings are passed, so the quick command file does not depend on a
				// connection.
				EGScheme.Factory.NewQuickCommandGenerator().GenerateScript(lSaveFileDialog.FileName, this, false, null, 0);
			}
		}

        /// <summary>
        /// This procedure generates the DLMS XML file for this scheme.
        /// </summary>
        protected override void GenerateDLMSXML()
        {
            SaveFileDialog lSaveFileDialog = new SaveFileDialog()
            {
                RestoreDirectory = true,
                Filter = string.Format("{0} (*.xml)|*.xml", ELSchemeManager.GenerateDLMSXMLFilter),
                Title = ELSchemeManager.GenerateDLMSXMLDialogueTitle
            };
            if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // No comms settings are passed, so the DLMS XML file does not depend on a
                // connection.
                EGScheme.Factory.NewDLMSXMLGenerator().GenerateScript(lSaveFileDialog.FileName, this, false, null, 0);
            }
        }

        /// <summary>
        /// This procedure write the specified <see cref="IEDBResult"/> instance with the properties specified by this instance.
        /// </summary>
        /// <param name="pRecord">This parameter specifies the <see cref="IEDBResult"/> instance to write.</param>
        protected override void WriteDataRecord(IEDBResult pRecord)
        {
            // The base fields are written first; the reading fields below are then always reset to
            // empty values, since a read scheme stored here carries no reading result yet.
            base.WriteDataRecord(pRecord);
            Mapping.SetValue(pRecord, "ReadingDate", default(DateTime));
            Mapping.SetValue(pRecord, "HasFailedResult", false);
            Mapping.SetValue(pRecord, "MDSName", "");
            Mapping.SetValue(pRecord, "MDSOriginator", "");
            Mapping.SetValue(pRecord, "PMUScriptVersion", "");
            Mapping.SetValue(pRecord, "PMUReadVersion", "");
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// This function gets the data items of this instance.
        /// </summary>
        /// <param name="pMeterTypes">This parameter specifies the <see cref="ECMeterTypeList"/> instance to use to find the
        /// data items to get.</param>
        /// <returns>Returns a collection of meter data items to read as specified by this instance.</returns>
        public override IEMeterDataItemsList GetDataItems(IEMeterTypeList pMeterTypes)
        {
            IEMeterDataItemsList lMeterDataItemsList = EGScheme.Factory.NewMeterDataItemsList(true);
            foreach (IESchemePage lPage in Pages)
            {
                // Only pages in read mode contribute data items to read.
                if (lPage.Page.PageMode == ENPageMode.Read)
                {
                    lMeterDataItemsList.Add(lPage.Page.GetDataItemsToRead(pMeterTypes));
                }
            }
            return lMeterDataItemsList;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// This property specifies whether the editor has read-only controls
        /// </summary>
        protected override Boolean EditorIsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// This property specifies the page modes that can be associated with this instance.
        /// </summary>
        protected override ENPageMode[] PageModes
        {
            // A read scheme only allows read-mode pages, which is what GetDataItems filters on.
            get { return new ENPageMode[] { ENPageMode.Read }; }
        }

        /// <summary>
        /// This property specifies the meter types associated with this instance.
        /// </summary>
        public IEMeterTypeList MeterTypes
        {
            get { return base.MeterTypes; }
            set { base.MeterTypes = value; }
        }
        #endregion
    }
}
