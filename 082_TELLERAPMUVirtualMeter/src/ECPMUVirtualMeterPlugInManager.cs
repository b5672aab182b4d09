/*
 * Runs a virtual meter session over a comms-app mini meter manager and passes what the meter shows
 * to the bound form. InitialiseVirtualMeter attaches the open, command and close handlers, checks
 * that the registered plug-in holds all eight parameters, opens the connection, then checks the
 * sign-on against a list of supported meter types before telling the form to start polling. Each
 * PollMeter call checks for failure and, when the form allows polling and the last poll has
 * finished, reads the meter in the background; replies arrive through the command handler, which
 * decodes the display data and section for the form. Next, Activate and the section commands turn
 * polling off and send a control packet in the background, and a command reply starting with
 * "send" turns polling back on. FIsLoggedOn, FSignOn and the form's PollMeter and PollComplete
 * flags are the state these paths share, and Form must be set before any of them runs.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU;
using SelteTra.CommsAppDotNet;
using System.Globalization;

namespace TELLERA.PMUVirtualMeter
{
    /// <summary>
    /// Manage all aspects of PMU virtual meter control
    /// </summary>
    internal class ECPMUVirtualMeterPlugInManager : IEPMUVirtualMeterPlugInManager
    {
        // variables
        private readonly IEMiniMeterManager FMeterManager = EGComms.Factory.NewMiniMeterManager();
        /// <summary>
        /// Sign-on text from the open event; both InitialiseVirtualMeter and PollMeter treat fewer
        /// than 10 characters as a failed connection.
        /// </summary>
        private string FSignOn = "";
        /// <summary>
        /// Set by the open and close handlers; every background send and read checks it under the
        /// lock.
        /// </summary>
        private bool FIsLoggedOn = false;
        /// <summary>
        /// Once PollMeter records a failure it stays set, and later PollMeter calls do nothing;
        /// only InitialiseVirtualMeter resets it to NotFailed.
        /// </summary>
        private ENFailureReason FReason;

        // Comms App
        private const string COMMSAPP_HOST_NAME = "CommsAppHost";
        private const string COMMSAPP_PORT_NUMBER = "CommsAppPortNumber";

        // commands
        private const string NEXT_COMMAND = "11";
        private const string ACTIVATE_COMMAND = "12";
        private const string ENTER_CONSUMER_COMMAND = "13";
        private const string ENTER_UTILITY_COMMAND = "21";

        // Local Functions
        private void DoNext()
        {
            // lock(this) serialises the background sends and poll reads, so only one packet from
            // these methods is in progress at a time.
            lock (this)
            {
                if (FIsLoggedOn)
                {
                    FMeterManager.WritePacket("984", // MTE Write Control
                      "001", // Echo address (mini level 1)
                      NEXT_COMMAND, // data to write (mini level 1/2)
                      1); // Read timeout (mini level 1)
                }
            }
        }

        private void DoActivate()
        {
            lock (this)
            {
                if (FIsLoggedOn)
                {
                    FMeterManager.WritePacket("984", // MTE Write Control
                      "001", // Echo address (mini level 1)
                      ACTIVATE_COMMAND, // data to write (mini level 1/2)
                      1); // Read timeout (mini level 1)
                }
            }
        }

        private void DoEnterConsumerSection()
        {
            lock (this)
            {
                if (FIsLoggedOn)
                {
                    FMeterManager.WritePacket("984", // MTE Write Control
                      "001", // Echo address (mini level 1)
                      ENTER_CONSUMER_COMMAND, // data to write (mini level 1/2)
                      1); // Read timeout (mini level 1)
                }
            }
        }

        private void DoEnterUtilitySection()
        {
            lock (this)
            {
                if (FIsLoggedOn)
                {
                    FMeterManager.WritePacket("984", // MTE Write Control
                      "001", // Echo address (mini level 1)
                      ENTER_UTILITY_COMMAND, // data to write (mini level 1/2)
                      1); // Read timeout (mini level 1)
                }
            }
        }

        private void DoPollMeter()
        {
            lock (this)
            {
                // PollMeter is read again inside the lock, so a poll queued before Next or a
                // section command turned polling off is dropped.
                if (FIsLoggedOn && Form.PollMeter)
                {
                    FMeterManager.ReadPacket("983", // MTE Read Virtual Meter
                      "001", // Echo address (mini level 1)
                      45); // Read timeout (mini level 1)
                }
            }
        }

        private void FMeterManager_OnOpen(object sender, ECMiniMeterManagerOpenEventArgs e)
        {
            // The sign-on is kept only on a successful log-on; a failed open leaves the "" set
            // just before Open.
            if (e.IsLoggedOn)
            {
                FSignOn = e.SignOn;
            }

            FIsLoggedOn = e.IsLoggedOn;
        }

        private void FMeterManager_OnCommand(object sender, ECMiniMeterManagerCommandEventArgs e)
        {
            if (!FIsLoggedOn)
            {
                return;
            }

            // A poll reply is accepted only if it is longer than 8 characters, carries no errors,
            // and characters 1 to 6 read "983001"; the first character is skipped.
            if (Form.PollMeter && e.result.Length > 8 && e.errors.Count == 0 && e.result.Substring(1, 6) == "983001")
            {
                // A full reply needs at least 90 characters: two 32-hex-character (16-byte) fields
                // at offsets 8 and 40, a status byte at 72 and an 8-hex-character (4-byte) field
                // at 82. Shorter replies still mark the poll complete, so the next PollMeter can
                // read again.
                if (e.result.Length >= 90)
                {
                    Form.SetMatrixData(EGFwk.HexToByteArray(e.result.Substring(8, 32)),
                        EGFwk.HexToByteArray(e.result.Substring(40, 32)),
                        EGFwk.HexToByteArray(e.result.Substring(82, 8)));
                    // Only bits 5 and 6 of the status byte select the section: "A5" is 0xA5, and
                    // 0xA5 & 0x60 gives 0x20.
                    Form.CurrentSection = (ENCurrentSection)(int.Parse(e.result.Substring(72, 2), NumberStyles.HexNumber) & 0x60);
                }

                Form.PollComplete = true;
            }

            // A command beginning with "send", in any case, turns polling back on after Next,
            // Activate or a section command turned it off.
            if (!Form.PollMeter && e.command.Length >= 4 && e.command.Substring(0, 4).ToLower() == "send")
            {
                Form.PollMeter = true;
            }
        }

        private void FMeterManager_OnClose(object sender, ECMiniMeterManagerCloseEventArgs e)
        {
            // Only an actual log-off clears the flag; other close events leave it as it was.
            if (e.IsLoggedOff)
            {
                FIsLoggedOn = false;
            }
        }

        #region IEPMUVirtualMeterPlugInManager Members

        /// <summary>
        /// Initialise the virtual meter
        /// </summary>
        public void InitialiseVirtualMeter()
        {
            FReason = ENFailureReason.NotFailed;
            // FSignOn is read as soon as Open returns, so the handlers must be attached before
            // Open is called.
            FMeterManager.OnClose += new ECMeterClosed(FMeterManager_OnClose);
            FMeterManager.OnCommand += new ECMeterCommand(FMeterManager_OnCommand);
            FMeterManager.OnOpen += new ECMeterOpened(FMeterManager_OnOpen);

            string lHostName = EGFwk.GetAppSetting<string>(COMMSAPP_HOST_NAME, "localhost");
            // int.Parse throws FormatException if the port setting is not numeric.
            int lPortNumber = int.Parse(EGFwk.GetAppSetting<string>(COMMSAPP_PORT_NUMBER, "1007"));

            // Each missing key shows an error and returns before the comms server is started or
            // the connection opened.
            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_PASSWORD))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_PASSWORD));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_BAUD))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_BAUD));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_BITS))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_BITS));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_PARITY))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_PARITY));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_PORT))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_PORT));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_OUTSTATION))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_OUTSTATION));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_TELEPHONE))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_TELEPHONE));
                return;
            }

            if (!EGPMUVirtualMeterPlugIn.PlugIn.Parameters.ContainsKey(ECPMUVirtualMeterPlugIn.PARAM_METHOD))
            {
                EGFwk.ShowError(string.Format(ELPMUVirtualMeterPlugIn.MissingParameter, ECPMUVirtualMeterPlugIn.PARAM_METHOD));
                return;
            }

            EGComms.Manager.InvokeCommsServer();

            // Every value is cast to string, so a non-string value in Parameters throws
            // InvalidCastException.
            string lPassword = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_PASSWORD];
            string lBaud = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_BAUD];
            string lBits = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_BITS];
            string lParity = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_PARITY];
            string lPort = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_PORT];
            string lOutstation = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_OUTSTATION];
            string lTelephone = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_TELEPHONE];
            string lMethod = (string)EGPMUVirtualMeterPlugIn.PlugIn.Parameters[ECPMUVirtualMeterPlugIn.PARAM_METHOD];

            // Reset so that a sign-on left over from an earlier session cannot pass the length
            // check below.
            FSignOn = "";
            FMeterManager.Open(lHostName, lPortNumber, lPassword, lBaud, lBits, lParity, lPort, lOutstation, lTelephone, lMethod);

            if (FSignOn == null)
            {
                FSignOn = "";
            }

            // The sign-on carries three fields used for the lookup, at offsets 2, 5 and 8 with
            // lengths 3, 3 and 2, which is why at least 10 characters are needed; "xxAAABBBCC"
            // gives "AAA", "BBB" and "CC".
            if (FSignOn.Length >= 10)
            {
                VirtualMeterMeterType = EGMeterType.Manager.GetMeterType(ENSchemeType.VirtualMeter,
                  FSignOn.Substring(2, 3), FSignOn.Substring(5, 3), FSignOn.Substring(8, 2));

                // Only the meter types listed here are accepted; an unknown or unlisted type fails
                // as UnsupportedMeter and the connection is closed.
                if (VirtualMeterMeterType == null || (VirtualMeterMeterType.MeterType != ENMeterType.AlphaInpModVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaInpModVisionRestricted &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlus &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusCoP2 &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusPlus &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusPlus02004 &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusPlusChina &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusPlusEVVANIX &&
                    VirtualMeterMeterType.MeterType != ENMeterType.AlphaPlusPlusPlusVietnam &&
                    VirtualMeterMeterType.MeterType != ENMeterType.PPMAlphaVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.PPMAlphaVisionCTVTBug &&
                    VirtualMeterMeterType.MeterType != ENMeterType.Vietnam36BillingVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.Vietnam36HistoricalVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.VietnamPlusPlusVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.VietnamVision &&
                    VirtualMeterMeterType.MeterType != ENMeterType.VietnamVisionCTVTBug))
                {
                    Form.SetVirtualMeterFailed(ENFailureReason.UnsupportedMeter);
                    FMeterManager.Close();
                    return;
                }

                Form.StartPolling();
                Form.SetDisplayType(FSignOn);
            }
            else
            {
                // A sign-on shorter than 10 characters, including an empty one after a failed
                // log-on, is reported as FailedToConnect.
                Form.SetVirtualMeterFailed(ENFailureReason.FailedToConnect);
                FMeterManager.Close();
            }
        }

        /// <summary>
        /// Poll the meter for statistics
        /// </summary>
        public void PollMeter()
        {
            // The checks run in order, so a short sign-on is reported before a missing meter type,
            // and that before a lost log-on.
            if (FReason == ENFailureReason.NotFailed)
            {
                if (FSignOn.Length < 10)
                {
                    FReason = ENFailureReason.FailedToConnect;
                }
                else if (VirtualMeterMeterType == null)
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

                    // PollComplete is cleared before the read is queued, so later PollMeter calls
                    // cannot queue a second read before the reply arrives.
                    if (Form.PollMeter && Form.PollComplete)
                    {
                        Form.PollComplete = false;
                        new EHEmptyDelegate(DoPollMeter).BeginInvoke(null, null);
                    }
                }
                else
                {
                    Form.SetVirtualMeterFailed(FReason);
                    // After reporting, the meter type is dropped and FReason stays set, so later
                    // PollMeter calls skip everything.
                    FMeterType = null;
                }
            }
        }

        /// <summary>
        /// Close the virtual meter
        /// </summary>
        public void ShutdownVirtualMeter()
        {
            // Close is called only while logged on.
            if (FIsLoggedOn)
            {
                FMeterManager.Close();
            }
        }

        /// <summary>
        /// Send a next command to the target meter
        /// </summary>
        public void Next()
        {
            // Polling is turned off on the calling thread before the send is queued, so no new
            // poll read is queued while the command goes out.
            Form.PollMeter = false;
            new EHEmptyDelegate(DoNext).BeginInvoke(null, null);
        }

        /// <summary>
        /// Send an activate command to the target meter
        /// </summary>
        public void Activate()
        {
            Form.PollMeter = false;
            new EHEmptyDelegate(DoActivate).BeginInvoke(null, null);
        }

        /// <summary>
        /// Send an enter utility section command
        /// </summary>
        public void EnterUtilitySection()
        {
            Form.PollMeter = false;
            new EHEmptyDelegate(DoEnterUtilitySection).BeginInvoke(null, null);
        }

        /// <summary>
        /// Send an enter consumer section command
        /// </summary>
        public void EnterConsumerSection()
        {
            Form.PollMeter = false;
            new EHEmptyDelegate(DoEnterConsumerSection).BeginInvoke(null, null);
        }

        /// <summary>
        /// Wraps FMeterType; PollMeter clears the field directly rather than through this property.
        /// </summary>
        protected IEMeterType VirtualMeterMeterType
        {
            get
            {
                return FMeterType;
            }
            set
            {
                FMeterType = value;
            }
        }

        #endregion

        #region variables

        private IEMeterType FMeterType;
        private UIPMUVirtualMeterPlugIn FForm;
        /// <summary>
        /// Parameterless delegate, used only to run the Do methods through BeginInvoke.
        /// </summary>
        private delegate void EHEmptyDelegate();

        #endregion

        #region members

        /// <summary>
        /// Get/set the form to which virtual meter commands must be returned
        /// </summary>
        public UIPMUVirtualMeterPlugIn Form
        {
            // Every method above reads Form without a null check, so it must be set before
            // InitialiseVirtualMeter or any command is called.
            get { return FForm; }
            set { FForm = value; }
        }

        #endregion
    }
}
