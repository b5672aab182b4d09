using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using TELLERA.PMU;
using System.Xml.Schema;
using System.Diagnostics;
using TELLERA.AppFwk;
using TELLERA;
using System.Linq;

namespace TELLERA.PMU
{
    partial class UIInstallCheckPlugIn : UIForm
    {
        /// <summary>
        /// The message type selects only the heading written above each entry in the message area.
        /// </summary>
        private enum ENMessageType
        {
            Information,
            Warning,
            Error,
            Debug
        };

        #region Allocation and deallocation

        public UIInstallCheckPlugIn()
        {
            this.InitializeComponent();

            //------------------------------------------------------
            // Update captions
            //------------------------------------------------------
            btnClose.Text = ELInstallCheckPlugIn.CloseBtn;
            lblXMLFileTitle.Text = ELInstallCheckPlugIn.XMLFile;

            //------------------------------------------------------
            // Subscribe events fired by Installation Check Tool
            //------------------------------------------------------
            EGInstallCheckPlugIn.Manager.Worksheet.OnStatusUpdate +=
                new ECWorksheet.EHStatusUpdateEvent(this.UIInstallCheckPlugIn_OnStatusUpdate);
            // These subscriptions are on the shared Manager's worksheet. They must exist before
            // Start calls Manager.Start.
            EGInstallCheckPlugIn.Manager.Worksheet.OnReadComplete +=
                new ECWorksheet.EHReadCompleteEvent(this.UIInstallCheckPlugIn_OnReadComplete);
            EGInstallCheckPlugIn.Manager.Worksheet.OnInstrBatchComplete +=
                new ECWorksheet.EHInstrBatchComplete(this.UIInstallCheckPlugIn_OnInstrBatchComplete);

            return;
        }

        #endregion Allocation and deallocation

        #region Private methods

        /// <summary>
        /// Method to add a message to the message area.
        /// </summary>
        /// <param name="pMessage">The message string</param>
        /// <param name="pMessageType">Message type indicator</param>
        private void AddMessage(string pMessage, ENMessageType pMessageType)
        {
            //------------------------------------------------------
            // The message type will be used to decide the 
            // heading for a message
            //------------------------------------------------------
            string heading = "";

            switch (pMessageType)
            {
                case ENMessageType.Information:
                    heading = ELInstallCheckPlugIn.MessageHeading;
                    break;
                case ENMessageType.Warning:
                    heading = ELInstallCheckPlugIn.WarningHeading;
                    break;
                case ENMessageType.Error:
                    heading = ELInstallCheckPlugIn.ErrorHeading;
                    break;
                case ENMessageType.Debug:
                    heading = ELInstallCheckPlugIn.DebugHeading;
                    break;
            }
            
            //------------------------------------------------------
            // Add the message heading and that along with the message
            // to the text area of Rich Text Box. Add necessary
            // line breaks.
            //------------------------------------------------------
            rtbErrors.Text += string.Format("{0}\n{1}\n{2}\n\n", heading, DateTime.Now, pMessage);

            //------------------------------------------------------
            // Move focus to the latest entry in the RichTextBox
            //------------------------------------------------------
            rtbErrors.Select(rtbErrors.TextLength, 0);
            rtbErrors.ScrollToCaret();
            // This lets the form repaint and stay responsive while the check runs on the UI
            // thread.
            Application.DoEvents();

            return;
        }

        /// <summary>
        /// The event handlers write to controls directly without Invoke, so the worksheet must
        /// raise these events on the UI thread.
        /// </summary>
        void UIInstallCheckPlugIn_OnReadComplete(ESReadEventHandlerArgs pArgs)
        {
            // Maximum is set before Value because ProgressBar throws if Value is outside
            // Minimum..Maximum. For example, with an old Maximum of 10, setting Value to 15 before
            // raising Maximum to 20 would throw.
            pbrProgress.Maximum = pArgs.TotalReads;
            pbrProgress.Value = pArgs.CompletedReadCount;

            Application.DoEvents();

            return;
        }

        void UIInstallCheckPlugIn_OnInstrBatchComplete(ESInstrBatchCompleteArgs pArgs)
        {
            // Same ordering as the read-complete handler: Maximum first, so the new Value is
            // within range.
            pbrProgress.Maximum = pArgs.TotalReads;
            pbrProgress.Value = pArgs.CompletedReadCount;

            Application.DoEvents();
        }

        void UIInstallCheckPlugIn_OnStatusUpdate(string pDescription)
        {
            lblCurrentStatus.Text = pDescription;

            Application.DoEvents();

            return;
        }

        #endregion Private methods
        #region Event handlers

        private void UIInstallCheckPlugIn_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = ELInstallCheckPlugIn.PlugInEditorTitle;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Obtain the XML file name from the parameters dict. If not 
        /// found, or not set, throw up a dialog box.
        /// </summary>
        /// <returns>Full XML file name path</returns>
        private string GetXMLFileName()
        {
            var lParameters = EGInstallCheckPlugIn.PlugIn.Parameters;
            bool lGetFile = true;
            string lXMLFile = "";

            if (lParameters.ContainsKey("XMLFile"))
            {
                lXMLFile = (string)lParameters["XMLFile"];
                if (File.Exists(lXMLFile))
                {
                    lGetFile = false;
                }
                else
                {
                    // The saved path no longer exists, so the dialog opens in that path's folder
                    // to make re-selection easier.
                    if (!string.IsNullOrEmpty(lXMLFile))
                    {
                        ofdXML.InitialDirectory = Path.GetDirectoryName(lXMLFile);
                    }
                }
            }

            if (lGetFile)
            {
                if (ofdXML.ShowDialog() == DialogResult.OK)
                {
                    lXMLFile = ofdXML.FileName;
                    // The chosen path is stored back into the plug-in parameters, so a later run
                    // with the file still present skips the dialog.
                    lParameters["XMLFile"] = lXMLFile;
                }
                else
                {
                    // Cancelling the dialog aborts the run. The general catch in Start reports
                    // this as an error and then enables Close.
                    throw new Exception(ELInstallCheckPlugIn.Aborted);
                }
            }

            return lXMLFile;
        }

        /// <summary>
        /// Runs the installation check once the form is shown and
        /// reports progress and results in the message area.
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">Event arguments</param>
        private void Start(object sender, EventArgs e)
        {
            //------------------------------------------------------
            // Enclose overall control within a try-catch
            //------------------------------------------------------
            try
            {
                //------------------------------------------------------
                // Get the file name and set the label
                //------------------------------------------------------
                string xmlFile = this.GetXMLFileName();
                lblXMLFileName.Text = xmlFile;

                //------------------------------------------------------
                // Disable the Close button until the operation completes
                // A processing status message will appear in the RTB
                // during the processing, and the progress bar will be
                // updated.
                //------------------------------------------------------
                btnClose.Enabled = false;
                // The progress bar is reset before the first read event sets its range.
                pbrProgress.Value = 0;
                AddMessage(ELInstallCheckPlugIn.CheckStarted, ENMessageType.Information);

                // This runs synchronously inside the Shown handler, on the UI thread. Progress
                // reaches the form only through the worksheet events and their DoEvents calls.
                EGInstallCheckPlugIn.Manager.Start();

                //------------------------------------------------------
                // Process complete
                //------------------------------------------------------
                AddMessage(string.Format(ELInstallCheckPlugIn.SuccessSummary,
                                         EGInstallCheckPlugIn.Manager.LastOutFileName),
                           ENMessageType.Information);
            }
            catch (EXXmlParseFailException)
            {
                //------------------------------------------------------
                // An error occurred - probably in XML parsing. Even in that
                // case, there might be errors from multiple entries.
                // Hence read the error list (using linq) and output the
                // error messages.
                //------------------------------------------------------
                var lErrorList = EGInstallCheckPlugIn.Manager.XmlErrorList.
                             Aggregate("",
                                       (pCurrent,
                                        pError) => pCurrent + string.Format("{0}\n", pError));
                // Each XML error is on its own line. An empty error list gives an empty message
                // body under the error heading.
                AddMessage(lErrorList, ENMessageType.Error);
            }
            catch (Exception ex)
            {
                //------------------------------------------------------
                // An error occurred - may primarily be an error in spreadhsheet
                // processing. Please report this to the developer so adequate 
                // debugging messages can be added.
                //------------------------------------------------------
                string lMessageText = ex.Message;
                // This walks the whole InnerException chain. Each inner message goes on its own
                // line under the InnerException caption, so nested causes are shown as well as the
                // outermost one.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                    lMessageText += "\n" + string.Format(ELInstallCheckPlugIn.InnerException, ex.Message)
                        + "\n";
                }

                // A failure while writing the error report must not escape the Shown handler. It
                // would skip enabling the Close button and leave the window with no way to close
                // from the form.
                try
                {
                    AddMessage(lMessageText, ENMessageType.Error);
                }
                catch (Exception)
                {
                }
            }

            // Both catch blocks swallow their exceptions, so this line runs after success, failure
            // or a cancelled file dialog. It is the only place the Close button is enabled.
            this.btnClose.Enabled = true;

            return;
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion Event handlers

    }
}
