/*
 * Shows and controls one meter's contactor in a WinForms window that works with the shared
 * contactor manager. StartContactorControl registers the form with the manager and initialises it.
 * The Set methods only store status words, options and the serial number, and UpdateData turns
 * those values into controls and button states. StartPolling enables a one-second timer, and each
 * tick asks the manager to poll. The open, arm and close buttons send commands and start a
 * 30-second wait that keeps all buttons disabled until the expected state appears. Closing the
 * window stops the timer and shuts the manager down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUContactorControl
{
    /// <summary>
    /// Chooses the message SetContactorControlFailed shows; NotFailed has no case of its own and
    /// falls through to the generic failure text.
    /// </summary>
    public enum ENFailureReason
    {
        NotFailed,
        UnsupportedMeter,
        LostConnection,
        FailedToConnect
    }

    public class UIPMUContactorControlPlugIn : UIForm, IUPMUContactorControlPlugIn
    {
        /// <summary>
        /// Command whose result is still awaited; any value other than Nothing keeps all three
        /// command buttons disabled in UpdateData until the state matches or FWaitUntil passes.
        /// </summary>
        private enum ENWaitFor
        {
            Nothing,
            Close,
            Arm,
            Open
        }

        /// <summary>
        /// Contactor status word; UpdateData reads only bits 0x1 and 0x2 from it to choose the
        /// closed, open or armed text.
        /// </summary>
        private int FContactorStatus = 0;
        /// <summary>
        /// Status word whose bits 0x8 to 0x80 drive the five read-only status check boxes and,
        /// through them, the buttons.
        /// </summary>
        private int FStatus = 0;
        /// <summary>
        /// Option word; only bit 0x2 is read, as the enabled flag that every command button
        /// requires.
        /// </summary>
        private int FManufacturingOptions = 0;

        private string FSerialNumber = "";

        private ENWaitFor FWaitFor = ENWaitFor.Nothing;
        /// <summary>
        /// Deadline for FWaitFor, set by each command button to now plus WAIT_TIMEOUT seconds; it
        /// matters only while FWaitFor is not Nothing.
        /// </summary>
        private DateTime FWaitUntil;

        private const double WAIT_TIMEOUT = 30.0;

        /// <summary>
        /// Polling flags exposed through PollMeter and PollComplete; each command sets the first
        /// false and the second true before it is sent.
        /// </summary>
        private bool FPollMeter = true;
        private bool FPollComplete = true;
        /// <summary>
        /// Time of the last timer tick, used only in the debug message.
        /// </summary>
        private DateTime FLastPollTriggered;

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Ticks every 1000 ms once StartPolling enables it; it is disabled again only when the
        /// form closes.
        /// </summary>
        private System.Windows.Forms.Timer timRefresh;
        /// <summary>
        /// Hidden by the constructor and shown in place of pnlDetails only by
        /// SetContactorControlFailed.
        /// </summary>
        private System.Windows.Forms.Label lblNoData;
        private System.Windows.Forms.Panel pnlDetails;
        private ECTypedTextBox txtContactorState;
        private System.Windows.Forms.Label lblContactorState;
        private ECTypedTextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private ECFormFooter ftrContactorControl;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnArm;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblStatusArmed;
        private ECReadOnlyCheckBox ckStatusClosing;
        private System.Windows.Forms.Label lblStatusClosing;
        private ECReadOnlyCheckBox ckStatusSafetyDisconnect;
        private System.Windows.Forms.Label lblStatusSafetyDisconnect;
        private ECReadOnlyCheckBox ckStatusOpening;
        private System.Windows.Forms.Label lblStatusOpening;
        private ECReadOnlyCheckBox ckStatusOpen;
        private System.Windows.Forms.Label lblStatusOpen;
        private ECReadOnlyCheckBox ckStatusArmed;
        private ECReadOnlyCheckBox ckEnabled;
        private System.Windows.Forms.Label lblEnabled;
        private System.Windows.Forms.HelpProvider hlpContactorControl;

        /// <summary>
        /// Disposes the designer container, to which the timer was added, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a details panel docked at the top, a large Please Wait label and a footer; all
        /// command buttons start disabled, and Load replaces most captions with
        /// ELPMUContactorControlPlugIn strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.ckEnabled = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblEnabled = new System.Windows.Forms.Label();
            this.ckStatusClosing = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblStatusClosing = new System.Windows.Forms.Label();
            this.ckStatusSafetyDisconnect = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblStatusSafetyDisconnect = new System.Windows.Forms.Label();
            this.ckStatusOpening = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblStatusOpening = new System.Windows.Forms.Label();
            this.ckStatusOpen = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblStatusOpen = new System.Windows.Forms.Label();
            this.ckStatusArmed = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
            this.lblStatusArmed = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnArm = new System.Windows.Forms.Button();
            this.txtSerialNumber = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtContactorState = new TELLERA.AppFwk.ECTypedTextBox(this.components);
            this.lblContactorState = new System.Windows.Forms.Label();
            this.lblNoData = new System.Windows.Forms.Label();
            this.ftrContactorControl = new TELLERA.AppFwk.ECFormFooter(this.components);
            this.hlpContactorControl = new System.Windows.Forms.HelpProvider();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 1000;
            this.timRefresh.Tick += new System.EventHandler(this.timRefresh_Tick);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.ckEnabled);
            this.pnlDetails.Controls.Add(this.lblEnabled);
            this.pnlDetails.Controls.Add(this.ckStatusClosing);
            this.pnlDetails.Controls.Add(this.lblStatusClosing);
            this.pnlDetails.Controls.Add(this.ckStatusSafetyDisconnect);
            this.pnlDetails.Controls.Add(this.lblStatusSafetyDisconnect);
            this.pnlDetails.Controls.Add(this.ckStatusOpening);
            this.pnlDetails.Controls.Add(this.lblStatusOpening);
            this.pnlDetails.Controls.Add(this.ckStatusOpen);
            this.pnlDetails.Controls.Add(this.lblStatusOpen);
            this.pnlDetails.Controls.Add(this.ckStatusArmed);
            this.pnlDetails.Controls.Add(this.lblStatusArmed);
            this.pnlDetails.Controls.Add(this.btnClose);
            this.pnlDetails.Controls.Add(this.btnOpen);
            this.pnlDetails.Controls.Add(this.btnArm);
            this.pnlDetails.Controls.Add(this.txtSerialNumber);
            this.pnlDetails.Controls.Add(this.lblSerialNumber);
            this.pnlDetails.Controls.Add(this.txtContactorState);
            this.pnlDetails.Controls.Add(this.lblContactorState);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDetails.Size = new System.Drawing.Size(323, 414);
            this.pnlDetails.TabIndex = 0;
            this.pnlDetails.DoubleClick += new System.EventHandler(this.pnlDetails_DoubleClick);
            // 
            // ckEnabled
            // 
            this.ckEnabled.AutoSize = true;
            this.ckEnabled.Location = new System.Drawing.Point(144, 61);
            this.ckEnabled.Name = "ckEnabled";
            this.ckEnabled.ReadOnly = true;
            this.ckEnabled.Size = new System.Drawing.Size(15, 14);
            this.ckEnabled.TabIndex = 3;
            this.ckEnabled.UseVisualStyleBackColor = true;
            // 
            // lblEnabled
            // 
            this.lblEnabled.AutoSize = true;
            this.lblEnabled.Location = new System.Drawing.Point(26, 61);
            this.lblEnabled.Name = "lblEnabled";
            this.lblEnabled.Size = new System.Drawing.Size(101, 13);
            this.lblEnabled.TabIndex = 2;
            this.lblEnabled.Text = "Contactor Enabled?";
            // 
            // ckStatusClosing
            // 
            this.ckStatusClosing.AutoSize = true;
            this.ckStatusClosing.Location = new System.Drawing.Point(268, 209);
            this.ckStatusClosing.Name = "ckStatusClosing";
            this.ckStatusClosing.ReadOnly = true;
            this.ckStatusClosing.Size = new System.Drawing.Size(15, 14);
            this.ckStatusClosing.TabIndex = 17;
            this.ckStatusClosing.UseVisualStyleBackColor = true;
            // 
            // lblStatusClosing
            // 
            this.lblStatusClosing.AutoSize = true;
            this.lblStatusClosing.Location = new System.Drawing.Point(26, 209);
            this.lblStatusClosing.Name = "lblStatusClosing";
            this.lblStatusClosing.Size = new System.Drawing.Size(106, 13);
            this.lblStatusClosing.TabIndex = 16;
            this.lblStatusClosing.Text = "Contactor is Closing?";
            // 
            // ckStatusSafetyDisconnect
            // 
            this.ckStatusSafetyDisconnect.AutoSize = true;
            this.ckStatusSafetyDisconnect.Location = new System.Drawing.Point(268, 187);
            this.ckStatusSafetyDisconnect.Name = "ckStatusSafetyDisconnect";
            this.ckStatusSafetyDisconnect.ReadOnly = true;
            this.ckStatusSafetyDisconnect.Size = new System.Drawing.Size(15, 14);
            this.ckStatusSafetyDisconnect.TabIndex = 15;
            this.ckStatusSafetyDisconnect.UseVisualStyleBackColor = true;
            // 
            // lblStatusSafetyDisconnect
            // 
            this.lblStatusSafetyDisconnect.AutoSize = true;
            this.lblStatusSafetyDisconnect.Location = new System.Drawing.Point(26, 187);
            this.lblStatusSafetyDisconnect.Name = "lblStatusSafetyDisconnect";
            this.lblStatusSafetyDisconnect.Size = new System.Drawing.Size(169, 13);
            this.lblStatusSafetyDisconnect.TabIndex = 14;
            this.lblStatusSafetyDisconnect.Text = "Déconnexion automatique active?";
            // 
            // ckStatusOpening
            // 
            this.ckStatusOpening.AutoSize = true;
            this.ckStatusOpening.Location = new System.Drawing.Point(268, 165);
            this.ckStatusOpening.Name = "ckStatusOpening";
            this.ckStatusOpening.ReadOnly = true;
            this.ckStatusOpening.Size = new System.Drawing.Size(15, 14);
            this.ckStatusOpening.TabIndex = 13;
            this.ckStatusOpening.UseVisualStyleBackColor = true;
            // 
            // lblStatusOpening
            // 
            this.lblStatusOpening.AutoSize = true;
            this.lblStatusOpening.Location = new System.Drawing.Point(26, 165);
            this.lblStatusOpening.Name = "lblStatusOpening";
            this.lblStatusOpening.Size = new System.Drawing.Size(203, 13);
            this.lblStatusOpening.TabIndex = 12;
            this.lblStatusOpening.Text = "Le contacteur est-il en cours d\'ouverture?";
            // 
            // ckStatusOpen
            // 
            this.ckStatusOpen.AutoSize = true;
            this.ckStatusOpen.Location = new System.Drawing.Point(268, 143);
            this.ckStatusOpen.Name = "ckStatusOpen";
            this.ckStatusOpen.ReadOnly = true;
            this.ckStatusOpen.Size = new System.Drawing.Size(15, 14);
            this.ckStatusOpen.TabIndex = 11;
            this.ckStatusOpen.UseVisualStyleBackColor = true;
            // 
            // lblStatusOpen
            // 
            this.lblStatusOpen.AutoSize = true;
            this.lblStatusOpen.Location = new System.Drawing.Point(26, 143);
            this.lblStatusOpen.Name = "lblStatusOpen";
            this.lblStatusOpen.Size = new System.Drawing.Size(136, 13);
            this.lblStatusOpen.TabIndex = 10;
            this.lblStatusOpen.Text = "Le contacteur est-il ouvert?";
            // 
            // ckStatusArmed
            // 
            this.ckStatusArmed.AutoSize = true;
            this.ckStatusArmed.Location = new System.Drawing.Point(268, 121);
            this.ckStatusArmed.Name = "ckStatusArmed";
            this.ckStatusArmed.ReadOnly = true;
            this.ckStatusArmed.Size = new System.Drawing.Size(15, 14);
            this.ckStatusArmed.TabIndex = 9;
            this.ckStatusArmed.UseVisualStyleBackColor = true;
            // 
            // lblStatusArmed
            // 
            this.lblStatusArmed.AutoSize = true;
            this.lblStatusArmed.Location = new System.Drawing.Point(26, 121);
            this.lblStatusArmed.Name = "lblStatusArmed";
            this.lblStatusArmed.Size = new System.Drawing.Size(156, 13);
            this.lblStatusArmed.TabIndex = 8;
            this.lblStatusArmed.Text = "Le contacteur est-il enclenché?";
            // 
            // btnClose
            // 
            this.btnClose.Enabled = false;
            this.btnClose.Location = new System.Drawing.Point(66, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(185, 34);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "&Fermer le contacteur";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Enabled = false;
            this.btnOpen.Location = new System.Drawing.Point(66, 250);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(185, 34);
            this.btnOpen.TabIndex = 18;
            this.btnOpen.Text = "&Ouvrir le contacteur";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnArm
            // 
            this.btnArm.Enabled = false;
            this.btnArm.Location = new System.Drawing.Point(66, 304);
            this.btnArm.Name = "btnArm";
            this.btnArm.Size = new System.Drawing.Size(185, 34);
            this.btnArm.TabIndex = 19;
            this.btnArm.Text = "&Enclencher le contacteur pour fermeture";
            this.btnArm.UseVisualStyleBackColor = true;
            this.btnArm.Click += new System.EventHandler(this.btnArm_Click);
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.AllowBlank = true;
            this.txtSerialNumber.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtSerialNumber.DecimalPlaces = 2;
            this.txtSerialNumber.ErrorIndicator = null;
            this.txtSerialNumber.Location = new System.Drawing.Point(144, 28);
            this.txtSerialNumber.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSerialNumber.MaxValue = 1.7976931348623157E+308D;
            this.txtSerialNumber.MinDateTime = new System.DateTime(((long)(0)));
            this.txtSerialNumber.MinValue = -1.7976931348623157E+308D;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.ReadOnly = true;
            this.txtSerialNumber.ShowHoursIfZero = false;
            this.txtSerialNumber.ShowSeconds = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(139, 20);
            this.txtSerialNumber.TabIndex = 1;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(26, 31);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(73, 13);
            this.lblSerialNumber.TabIndex = 0;
            this.lblSerialNumber.Text = "Serial Number";
            // 
            // txtContactorState
            // 
            this.txtContactorState.AllowBlank = true;
            this.txtContactorState.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtContactorState.DecimalPlaces = 2;
            this.txtContactorState.ErrorIndicator = null;
            this.txtContactorState.Location = new System.Drawing.Point(144, 84);
            this.txtContactorState.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtContactorState.MaxValue = 1.7976931348623157E+308D;
            this.txtContactorState.MinDateTime = new System.DateTime(((long)(0)));
            this.txtContactorState.MinValue = -1.7976931348623157E+308D;
            this.txtContactorState.Name = "txtContactorState";
            this.txtContactorState.ReadOnly = true;
            this.txtContactorState.ShowHoursIfZero = false;
            this.txtContactorState.ShowSeconds = true;
            this.txtContactorState.Size = new System.Drawing.Size(139, 20);
            this.txtContactorState.TabIndex = 5;
            // 
            // lblContactorState
            // 
            this.lblContactorState.AutoSize = true;
            this.lblContactorState.Location = new System.Drawing.Point(26, 87);
            this.lblContactorState.Name = "lblContactorState";
            this.lblContactorState.Size = new System.Drawing.Size(81, 13);
            this.lblContactorState.TabIndex = 4;
            this.lblContactorState.Text = "Contactor State";
            // 
            // lblNoData
            // 
            this.lblNoData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNoData.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(0, 414);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(323, 36);
            this.lblNoData.TabIndex = 1;
            this.lblNoData.Text = "Please Wait...";
            this.lblNoData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ftrContactorControl
            // 
            this.ftrContactorControl.CancelText = "&Cancel";
            this.ftrContactorControl.CloseText = "&Close";
            this.ftrContactorControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrContactorControl.HasOK = false;
            this.ftrContactorControl.Location = new System.Drawing.Point(0, 414);
            this.ftrContactorControl.Name = "ftrContactorControl";
            this.ftrContactorControl.OKEnabled = true;
            this.ftrContactorControl.OKText = "&OK";
            this.ftrContactorControl.Size = new System.Drawing.Size(323, 36);
            this.ftrContactorControl.Status = "";
            this.ftrContactorControl.TabIndex = 2;
            // 
            // UIPMUContactorControlPlugIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 450);
            this.Controls.Add(this.ftrContactorControl);
            this.Controls.Add(this.lblNoData);
            this.Controls.Add(this.pnlDetails);
            this.hlpContactorControl.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "UIPMUContactorControlPlugIn";
            this.hlpContactorControl.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UIPMUContactorControlPlugIn";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UIPMUContactorControlPlugIn_FormClosed);
            this.Load += new System.EventHandler(this.UIPMUContactorControlPlugIn_Load);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Key looked up in the PMU manager on load; help opens on a topic only when this lookup
        /// yields a keyword.
        /// </summary>
        private const string HELP_KEYWORD_MANAGER = "ContactorControl";

        public UIPMUContactorControlPlugIn()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // Until Load finds a keyword, help shows the table of contents, as set in the
            // designer.
            this.hlpContactorControl.HelpNamespace = EGPMU.Manager.HelpNamespace;

            // The label stays hidden until a failure, and the panel is stretched to fill the form.
            this.lblNoData.Visible = false;
            this.pnlDetails.Dock = DockStyle.Fill;

            // Double-buffered user painting limits flicker while UpdateData rewrites the controls.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Hides the details panel and shows lblNoData with a message chosen by the reason.
        /// </summary>
        public void SetContactorControlFailed(ENFailureReason pReason)
        {
            this.pnlDetails.Visible = false;
            this.lblNoData.Visible = true;
            switch (pReason)
            {
                case ENFailureReason.LostConnection:
                    // Each branch shrinks the label from its designer size of 36 points to 16
                    // points and keeps the same font family.
                    this.lblNoData.Font = new Font(this.lblNoData.Font.FontFamily, 16.0F);
                    this.lblNoData.Text = ELPMUContactorControlPlugIn.ContactorControlConnectionLost;
                    break;
                case ENFailureReason.UnsupportedMeter:
                    this.lblNoData.Font = new Font(this.lblNoData.Font.FontFamily, 16.0F);
                    this.lblNoData.Text = ELPMUContactorControlPlugIn.ContactorControlUnsupportedMeter;
                    break;
                case ENFailureReason.FailedToConnect:
                    this.lblNoData.Font = new Font(this.lblNoData.Font.FontFamily, 16.0F);
                    this.lblNoData.Text = ELPMUContactorControlPlugIn.ContactorControlFailedToConnect;
                    break;
                default:
                    this.lblNoData.Font = new Font(this.lblNoData.Font.FontFamily, 16.0F);
                    this.lblNoData.Text = ELPMUContactorControlPlugIn.ContactorControlFailed;
                    break;
            }
        }

        /// <summary>
        /// Only stores the value; the screen changes only when UpdateData next runs, as with the
        /// other setters.
        /// </summary>
        public void SetContactorStatus(int pStatus)
        {
            this.FContactorStatus = pStatus;
        }

        public void SetManufacturingOptions(int pOptions)
        {
            this.FManufacturingOptions = pOptions;
        }

        public void SetSerialNumber(string pSerialNumber)
        {
            this.FSerialNumber = pSerialNumber;
        }

        public void SetStatus(int pStatus)
        {
            this.FStatus = pStatus;
        }

        /// <summary>
        /// Form is set before InitialiseContactorControl runs, so the manager already holds this
        /// form while it initialises.
        /// </summary>
        public void StartContactorControl()
        {
            EGPMUContactorControlPlugIn.Manager.Form = this;
            EGPMUContactorControlPlugIn.Manager.InitialiseContactorControl();
        }

        /// <summary>
        /// Until this is called, the form makes no poll requests.
        /// </summary>
        public void StartPolling()
        {
            this.timRefresh.Enabled = true;
        }

        /// <summary>
        /// Copies the stored values into the controls, ends a finished or expired wait, then works
        /// out which single command is allowed. Example: options 0x2, status 0x18 and contactor
        /// status 0x3 with no wait give the text Armed, tick Armed and Open, and enable only Close.
        /// </summary>
        public void UpdateData()
        {
            this.txtSerialNumber.Text = this.FSerialNumber;
            this.ckEnabled.Checked = (this.FManufacturingOptions & 2) != 0;

            // Bit 0x1 clear means closed whatever bit 0x2 says; with 0x1 set, bit 0x2 separates
            // open (clear) from armed (set). A matching state ends the wait for that command.
            if ((this.FContactorStatus & 0x1) == 0)
            {
                this.txtContactorState.Text = ELPMUContactorControlPlugIn.StateClosed;

                if (this.FWaitFor == ENWaitFor.Close)
                {
                    this.FWaitFor = ENWaitFor.Nothing;
                }
            }
            else
                if ((this.FContactorStatus & 0x2) == 0)
                {
                    this.txtContactorState.Text = ELPMUContactorControlPlugIn.StateOpen;

                    if (this.FWaitFor == ENWaitFor.Open)
                    {
                        this.FWaitFor = ENWaitFor.Nothing;
                    }
                }
                else
                {
                    this.txtContactorState.Text = ELPMUContactorControlPlugIn.StateArmed;
                    
                    if (this.FWaitFor == ENWaitFor.Arm)
                    {
                        this.FWaitFor = ENWaitFor.Nothing;
                    }
                }

            // A wait still pending after its deadline is dropped, so the buttons can enable again
            // even if the expected state never appears.
            if ((ENWaitFor.Nothing != this.FWaitFor) && (DateTime.Now > this.FWaitUntil))
            {
                this.FWaitFor = ENWaitFor.Nothing;
            }

            // These flags come from FStatus, not from the word behind the state text, and they
            // alone decide the buttons below.
            this.ckStatusArmed.Checked = (this.FStatus & 0x8) != 0;
            this.ckStatusOpen.Checked = (this.FStatus & 0x10) != 0;
            this.ckStatusOpening.Checked = (this.FStatus & 0x20) != 0;
            this.ckStatusSafetyDisconnect.Checked = (this.FStatus & 0x40) != 0;
            this.ckStatusClosing.Checked = (this.FStatus & 0x80) != 0;

            // Open needs the contactor enabled, not open or opening, and no pending wait.
            this.btnOpen.Enabled = this.ckEnabled.Checked && !this.ckStatusOpen.Checked && !this.ckStatusOpening.Checked
                                                          && (ENWaitFor.Nothing == this.FWaitFor);
            // Arm needs it open, not closing and not yet armed. Close differs only in needing it
            // armed, so the buttons allow only Open, then Arm, then Close.
            this.btnArm.Enabled = this.ckEnabled.Checked && this.ckStatusOpen.Checked && !this.ckStatusClosing.Checked
                                                         && !this.ckStatusArmed.Checked && (ENWaitFor.Nothing == this.FWaitFor);
            this.btnClose.Enabled = this.ckEnabled.Checked && this.ckStatusOpen.Checked && !this.ckStatusClosing.Checked
                                                         && this.ckStatusArmed.Checked && (ENWaitFor.Nothing == this.FWaitFor);
        }

        #region IUPMUContactorControlPlugIn Members

        /// <summary>
        /// This form only sets the flag to true on each command and passes it to the debug message.
        /// </summary>
        public bool PollComplete
        {
            get { return FPollComplete; }
            set { FPollComplete = value; }
        }

        public bool PollMeter
        {
            get { return FPollMeter; }
            set { FPollMeter = value; }
        }

        #endregion

        /// <summary>
        /// Stores the tick time for the debug message before asking the manager to poll.
        /// </summary>
        private void timRefresh_Tick(object sender, EventArgs e)
        {
            this.FLastPollTriggered = DateTime.Now;
            EGPMUContactorControlPlugIn.Manager.PollMeter();
        }

        /// <summary>
        /// Switches help to a topic only when the manager returns a keyword. It then replaces the
        /// designer captions with ELPMUContactorControlPlugIn strings.
        /// </summary>
        private void UIPMUContactorControlPlugIn_Load(object sender, EventArgs e)
        {
            if (EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER) != null)
            {
                this.hlpContactorControl.SetHelpNavigator(this, HelpNavigator.Topic);
                this.hlpContactorControl.SetHelpKeyword(this, EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER));
            }

            this.Text = ELPMUContactorControlPlugIn.PlugInEditorTitle;
            this.lblSerialNumber.Text = ELPMUContactorControlPlugIn.SerialNumberLabel;
            this.lblEnabled.Text = ELPMUContactorControlPlugIn.ContactorEnabledLabel;
            this.lblContactorState.Text = ELPMUContactorControlPlugIn.ContactorStateLabel;
            this.lblStatusArmed.Text = ELPMUContactorControlPlugIn.StatusArmedLabel;
            this.lblStatusOpen.Text = ELPMUContactorControlPlugIn.StatusOpenLabel;
            this.lblStatusOpening.Text = ELPMUContactorControlPlugIn.StatusOpeningLabel;
            this.lblStatusSafetyDisconnect.Text = ELPMUContactorControlPlugIn.SafetyDisconnectLabel;
            this.lblStatusClosing.Text = ELPMUContactorControlPlugIn.StatusClosingLabel;
            this.btnOpen.Text = ELPMUContactorControlPlugIn.OpenContactorLabel;
            this.btnArm.Text = ELPMUContactorControlPlugIn.ArmContactorLabel;
            this.btnClose.Text = ELPMUContactorControlPlugIn.CloseContactorLabel;
        }

        /// <summary>
        /// The timer is stopped first, so no tick can ask for a poll once the manager is being shut
        /// down.
        /// </summary>
        private void UIPMUContactorControlPlugIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timRefresh.Enabled = false;
            EGPMUContactorControlPlugIn.Manager.ShutdownContactorControl();
        }

        /// <summary>
        /// Disables the button and starts a 30-second wait for Open before sending the command.
        /// UpdateData keeps it disabled until the open state appears or the wait expires.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.FPollMeter = false;
            this.FPollComplete = true;
            this.btnOpen.Enabled = false;
            this.FWaitFor = ENWaitFor.Open;
            this.FWaitUntil = DateTime.Now.AddSeconds(WAIT_TIMEOUT);
            EGPMUContactorControlPlugIn.Manager.OpenContactor();
        }

        /// <summary>
        /// Follows the same steps as btnOpen_Click, but waits for the armed state.
        /// </summary>
        private void btnArm_Click(object sender, EventArgs e)
        {
            this.FPollMeter = false;
            this.FPollComplete = true;
            this.btnArm.Enabled = false;
            this.FWaitFor = ENWaitFor.Arm;
            this.FWaitUntil = DateTime.Now.AddSeconds(WAIT_TIMEOUT);
            EGPMUContactorControlPlugIn.Manager.ArmContactor();
        }

        /// <summary>
        /// Asks first for a password, masked with asterisks, and compares it exactly with the meter
        /// manager's closure password. Only a match sends the command, with the same wait steps as
        /// Open and Arm; a mismatch shows an error, and a cancelled dialog does nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            using (IUInputBox inputbox = EGFwk.Factory.NewUIInputBox(ELPMUContactorControlPlugIn.ClosurePassword))
            {
                inputbox.PasswordChar = '*';
                if (inputbox.ShowDialog() == DialogResult.OK)
                {
                    if (inputbox.Answer == EGMeter.Manager.ContactorClosurePassword)
                    {
                        this.FPollMeter = false;
                        this.FPollComplete = true;
                        this.btnClose.Enabled = false;
                        this.FWaitFor = ENWaitFor.Close;
                        this.FWaitUntil = DateTime.Now.AddSeconds(WAIT_TIMEOUT);
                        EGPMUContactorControlPlugIn.Manager.CloseContactor();
                    }
                    else
                    {
                        EGFwk.ShowError(ELPMUContactorControlPlugIn.ClosurePasswordIncorrect);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the manager's debug text, built from the polling flags, the last tick time and
        /// whether the timer is running.
        /// </summary>
        private void pnlDetails_DoubleClick(object sender, EventArgs e)
        {
            EGFwk.ShowInfo(EGPMUContactorControlPlugIn.Manager.GetDebugMessage(this.FPollMeter, this.FPollComplete, this.FLastPollTriggered, this.timRefresh.Enabled));
        }
    }
}
