/*
 * Drives one contactor session through a mini meter manager. Its open, command and close events
 * set the logged-on flag, the sign-on and the serial number, and they pass status replies to the
 * form. InitialiseContactorControl needs the form set and the plug-in's parameters filled. It
 * opens the session, looks up the sign-on among the contactor meter types and starts the form's
 * polling. The form's timer then calls PollMeter, which reads the status on a background thread,
 * and the open, arm and close commands also run on background threads. Reads and writes share this
 * object's lock, and the form's PollMeter and PollComplete flags hand each read round.
 */
using System;
using System.Globalization;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUContactorControl
{
    /// <summary>
    /// Talks to the meter for the contactor form: reads the contactor state every poll and sends the
    /// open, arm and close commands.
    /// </summary>
    internal class ECPMUContactorControlPlugInManager : IEPMUContactorControlPlugInManager
    {
        /// <summary>
        /// App setting keys for the comms application's host and port; their defaults are given in
        /// InitialiseContactorControl.
        /// </summary>
        private const string COMMSAPP_HOST_NAME = "CommsAppHost";
        private const string COMMSAPP_PORT_NUMBER = "CommsAppPortNumber";

        /// <summary>
        /// Contactor status packet: contactor state, status flags and manufacturing options, one
        /// byte each.
        /// </summary>
        private const string STATUS_IDENT = "985";
        /// <summary>
        /// This is the byte count for ReadPacket. The reply carries the bytes as six hex digits,
        /// hence the 14-character minimum in the command handler.
        /// </summary>
        private const uint STATUS_LENGTH = 3;

        /// <summary>
        /// Contactor control packet: one command byte.
        /// </summary>
        private const string CONTROL_IDENT = "986";
        private const string OPEN_COMMAND = "01";
        private const string ARM_COMMAND = "02";
        private const string CLOSE_COMMAND = "03";

        /// <summary>
        /// One session per manager, with the handlers wired in the constructor keeping the fields
        /// below up to date.
        /// </summary>
        private readonly IEMiniMeterManager FMeterManager = EGComms.Factory.NewMiniMeterManager();
        /// <summary>
        /// PollMeter treats a sign-on of fewer than ten characters as a failed connection.
        /// </summary>
        private string FSignOn = "";
        private string FSerialNumber = "";
        private bool FIsLoggedOn;
        /// <summary>
        /// Holds the first failure PollMeter sees. Any value other than NotFailed stops polling
        /// until InitialiseContactorControl resets it.
        /// </summary>
        private ENFailureReason FReason;
        private IEMeterType FMeterType;
        private UIPMUContactorControlPlugIn FForm;

        /// <summary>
        /// Used with BeginInvoke to run meter reads and writes off the calling thread.
        /// </summary>
        private delegate void EHEmptyDelegate();

        public ECPMUContactorControlPlugInManager()
        {
            FMeterManager.OnClose += new ECMeterClosed(FMeterManager_OnClose);
            FMeterManager.OnCommand += new ECMeterCommand(FMeterManager_OnCommand);
            FMeterManager.OnOpen += new ECMeterOpened(FMeterManager_OnOpen);
        }

        #region Private methods

        private void SendCommand(string pCommand)
        {
            // This lock is shared with DoPollMeter, so a command write and a status read never
            // overlap on the session.
            lock (this)
            {
                // A command sent while logged off is dropped without notice.
                if (FIsLoggedOn)
                {
                    FMeterManager.WritePacket(CONTROL_IDENT, "001", pCommand, 1);
                }
            }
        }

        private void DoPollMeter()
        {
            lock (this)
            {
                // No read is made while the form has polling off; the command handler turns it
                // back on when a command's echo arrives.
                if (FIsLoggedOn && Form.PollMeter)
                {
                    FMeterManager.ReadPacket(STATUS_IDENT, "001", STATUS_LENGTH);
                }
            }
        }

        private void FMeterManager_OnOpen(object sender, ECMiniMeterManagerOpenEventArgs e)
        {
            if (e.IsLoggedOn)
            {
                // The sign-on and serial number are kept only from a logged-on open. A failed open
                // leaves the blank sign-on that InitialiseContactorControl set.
                FSignOn = e.SignOn;
                FSerialNumber = e.SerialNumber;
            }
            FIsLoggedOn = e.IsLoggedOn;
        }

        /// <summary>
        /// A status reply ("@985001 " and three bytes) gives the form the contactor's state; the echo
        /// of a command ("Send ...") starts polling again.
        /// </summary>
        private void FMeterManager_OnCommand(object sender, ECMiniMeterManagerCommandEventArgs e)
        {
            // Events that arrive after log-off are ignored.
            if (!FIsLoggedOn)
            {
                return;
            }
            // The length check makes all three substrings exist. For "@985001 0A02FF",
            // Substring(1,6) is "985001" and the hex pairs give contactor 10, status 2 and options
            // 255.
            if (Form.PollMeter && e.result.Length >= 14 && e.errors.Count == 0 && e.result.Substring(1, 6) == STATUS_IDENT + "001")
            {
                Form.SetContactorStatus(int.Parse(e.result.Substring(8, 2), NumberStyles.HexNumber));
                Form.SetStatus(int.Parse(e.result.Substring(10, 2), NumberStyles.HexNumber));
                Form.SetManufacturingOptions(int.Parse(e.result.Substring(12, 2), NumberStyles.HexNumber));
                // Setting this lets PollMeter start the next read only after this one has been
                // answered.
                Form.PollComplete = true;
            }
            // Any command whose text starts with "send", in any letter case, turns polling back
            // on.
            if (!Form.PollMeter && e.command.Length >= 4 && e.command.Substring(0, 4).ToLower() == "send")
            {
                Form.PollMeter = true;
            }
        }

        private void FMeterManager_OnClose(object sender, ECMiniMeterManagerCloseEventArgs e)
        {
            if (e.IsLoggedOff)
            {
                FIsLoggedOn = false;
            }
        }

        #endregion

        #region IEPMUContactorControlPlugInManager Members

        public UIPMUContactorControlPlugIn Form
        {
            get { return FForm; }
            set { FForm = value; }
        }

        /// <summary>
        /// Logs on to the meter with the plug-in's parameters; a meter whose type has no contactor
        /// control is logged off again.
        /// </summary>
        public void InitialiseContactorControl()
        {
            // Reset so that PollMeter reports the failures of this session afresh.
            FReason = ENFailureReason.NotFailed;
            string lHostName = EGFwk.GetAppSetting<string>(COMMSAPP_HOST_NAME, "localhost");
            // The port setting is read as a string and parsed, so a non-numeric setting throws
            // here.
            int lPortNumber = int.Parse(EGFwk.GetAppSetting<string>(COMMSAPP_PORT_NUMBER, "1007"));
            foreach (string lParameter in new[] { ECPMUContactorControlPlugIn.PARAM_PASSWORD, ECPMUContactorControlPlugIn.PARAM_BAUD, ECPMUContactorControlPlugIn.PARAM_BITS,
                ECPMUContactorControlPlugIn.PARAM_PARITY, ECPMUContactorControlPlugIn.PARAM_PORT, ECPMUContactorControlPlugIn.PARAM_OUTSTATION,
                ECPMUContactorControlPlugIn.PARAM_TELEPHONE, ECPMUContactorControlPlugIn.PARAM_METHOD })
            {
                // The first missing key is reported and nothing is opened.
                if (!EGPMUContactorControlPlugIn.PlugIn.Parameters.ContainsKey(lParameter))
                {
                    EGFwk.ShowError(string.Format(ELPMUContactorControlPlugIn.MissingParameter, lParameter));
                    return;
                }
            }
            EGComms.Manager.InvokeCommsServer();
            // Each value is cast to string, so a parameter stored as another type throws here.
            Func<string, string> lParameterValue = pName => (string)EGPMUContactorControlPlugIn.PlugIn.Parameters[pName];
            // The check below reads FSignOn as soon as Open returns. Blanking it first means only
            // a sign-on the open event has stored by then counts.
            FSignOn = "";
            FMeterManager.Open(lHostName, lPortNumber, lParameterValue(ECPMUContactorControlPlugIn.PARAM_PASSWORD), lParameterValue(ECPMUContactorControlPlugIn.PARAM_BAUD),
                lParameterValue(ECPMUContactorControlPlugIn.PARAM_BITS), lParameterValue(ECPMUContactorControlPlugIn.PARAM_PARITY), lParameterValue(ECPMUContactorControlPlugIn.PARAM_PORT),
                lParameterValue(ECPMUContactorControlPlugIn.PARAM_OUTSTATION), lParameterValue(ECPMUContactorControlPlugIn.PARAM_TELEPHONE), lParameterValue(ECPMUContactorControlPlugIn.PARAM_METHOD));
            // A null sign-on from the open event is normalised so that the length checks here and
            // in PollMeter cannot throw.
            if (FSignOn == null)
            {
                FSignOn = "";
            }
            if (FSignOn.Length >= 10)
            {
                // Characters 2–4, 5–7 and 8–9 are the lookup keys; for example "ab12345678" gives
                // "123", "456" and "78".
                FMeterType = EGMeterType.Manager.GetMeterType(ENSchemeType.ContactorControl, FSignOn.Substring(2, 3), FSignOn.Substring(5, 3), FSignOn.Substring(8, 2));
                if (FMeterType == null)
                {
                    // FMeterType stays null, so any later PollMeter call also settles on
                    // UnsupportedMeter.
                    Form.SetContactorControlFailed(ENFailureReason.UnsupportedMeter);
                    FMeterManager.Close();
                    return;
                }
                Form.SetSerialNumber(FSerialNumber);
                Form.StartPolling();
            }
            else
            {
                // A sign-on shorter than ten characters, or none at all, counts as a failure to
                // connect.
                Form.SetContactorControlFailed(ENFailureReason.FailedToConnect);
                FMeterManager.Close();
            }
        }

        /// <summary>
        /// Called by the form's timer: shows the last state read and starts the next read once the
        /// last one has been answered. A lost session is reported once.
        /// </summary>
        public void PollMeter()
        {
            // The checks run in order: no sign-on, then unknown type, then lost logon. The first
            // one that holds becomes the reason.
            if (FReason == ENFailureReason.NotFailed)
            {
                if (FSignOn.Length < 10)
                {
                    FReason = ENFailureReason.FailedToConnect;
                }
                else if (FMeterType == null)
                {
                    FReason = ENFailureReason.UnsupportedMeter;
                }
                else if (!FIsLoggedOn)
                {
                    FReason = ENFailureReason.LostConnection;
                }

                if (FReason == ENFailureReason.NotFailed)
                {
                    Form.UpdateData();
                    // PollComplete is cleared before the read starts, so a later tick cannot queue
                    // a second read before the reply arrives.
                    if (Form.PollMeter && Form.PollComplete)
                    {
                        Form.PollComplete = false;
                        new EHEmptyDelegate(DoPollMeter).BeginInvoke(null, null);
                    }
                }
                else
                {
                    Form.SetContactorControlFailed(FReason);
                    FMeterType = null;
                }
            }
        }

        public void ShutdownContactorControl()
        {
            // The close event's log-off then clears FIsLoggedOn.
            if (FIsLoggedOn)
            {
                FMeterManager.Close();
            }
        }

        public void OpenContactor()
        {
            // Each command runs on a background thread through SendCommand, which drops it unless
            // the session is logged on.
            new EHEmptyDelegate(() => SendCommand(OPEN_COMMAND)).BeginInvoke(null, null);
        }

        public void ArmContactor()
        {
            new EHEmptyDelegate(() => SendCommand(ARM_COMMAND)).BeginInvoke(null, null);
        }

        public void CloseContactor()
        {
            new EHEmptyDelegate(() => SendCommand(CLOSE_COMMAND)).BeginInvoke(null, null);
        }

        public string GetDebugMessage(bool pPollMeter, bool pPollComplete, DateTime pLastPollTriggered, bool pTimerEnabled)
        {
            // Combines the form's poll state, passed in, with this session's logon flag and
            // failure reason.
            return string.Format(ELPMUContactorControlPlugIn.DebugMessage, pPollMeter, pPollComplete, pLastPollTriggered, pTimerEnabled, FIsLoggedOn, FReason);
        }

        #endregion
    }
}
