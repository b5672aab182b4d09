/*
 * Shows a meter's two-line matrix display and its section buttons on a form, and hands all meter
 * work to the shared EGPMUVirtualMeterPlugIn.Manager. StartVirtualMeter registers the form with
 * the manager before asking it to initialise. The form exposes methods and properties the manager
 * can use to start polling, set the display height, push display bytes, refresh button states or
 * report failure. Once polling is enabled, a one-second timer asks the manager to poll. Each
 * button click clears PollMeter and sets PollComplete before calling the manager, and closing the
 * form stops the timer before shutting the meter down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMUVirtualMeter
{
    public enum ENCurrentSection
    {
        Default = 0,
        Consumer = 0x20,
        Utility = 0x40
    }

    public enum ENDisplayHeight
    {
        Original = 0,
        Large = 1
    }

    public enum ENFailureReason
    {
        NotFailed = 0,
        UnsupportedMeter = 1,
        LostConnection = 2,
        FailedToConnect = 3
    }

    public interface IUPMUVirtualMeterPlugIn : IUForm, IDisposable
    {
        void StartVirtualMeter();
    }

    public class UIPMUVirtualMeterPlugIn : UIForm, IUPMUVirtualMeterPlugIn
    {
        #region DataMembers

        /// <summary>
        /// Chooses which section buttons UpdateData enables. It starts at Default (0) and is
        /// changed only through CurrentSection.
        /// </summary>
        private ENCurrentSection FCurrentSection;
        /// <summary>
        /// The distance from the top of btnNext to the bottom of the form. ResizeBegin captures it
        /// and Resize adds it to the minimum height.
        /// </summary>
        private int FHeightBeforeResizing;
        /// <summary>
        /// Starts true, and each button handler sets it back to true. It is exposed through
        /// PollComplete.
        /// </summary>
        private bool FPollComplete = true;
        /// <summary>
        /// Starts true, and each button handler clears it before calling the manager. It is exposed
        /// through PollMeter.
        /// </summary>
        private bool FPollMeter = true;

        private const string HELP_KEYWORD_MANAGER = "VirtualMeter";

        private IContainer components;
        private HelpProvider hlpVirtualMeter;
        private Timer timRefresh;
        private ECFormFooter ftrMain;
        private ECA1700MatrixDisplayControl ctlA1700MatrixDisplayControl;
        private Button btnConsumer;
        private Button btnUtility;
        private Button btnActivate;
        private Panel pnlDetails;
        private Label lblNoData;
        internal Button btnNext;

        #endregion

        /// <summary>
        /// The failure label is hidden here, so the "Please Wait..." text set by the designer never
        /// shows until SetVirtualMeterFailed runs.
        /// </summary>
        public UIPMUVirtualMeterPlugIn()
            : base()
        {
            InitializeComponent();
            lblNoData.Visible = false;
            hlpVirtualMeter.HelpNamespace = EGPMU.Manager.HelpNamespace;
            //Make the screen flicker free
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                                ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region IUVirtualMeterPlugIn Members

        public void StartVirtualMeter()
        {
            // Form must be assigned before InitialiseVirtualMeter so the manager has this form to
            // call back into.
            EGPMUVirtualMeterPlugIn.Manager.Form = this;
            EGPMUVirtualMeterPlugIn.Manager.InitialiseVirtualMeter();
        }

        public void StartPolling()
        {
            // Polling begins only here. The timer fires every 1000 ms, and each tick calls
            // Manager.PollMeter.
            timRefresh.Enabled = true;
        }

        public void UpdateData()
        {
            // Only the Utility section disables the Consumer button, and Utility stays enabled in
            // every case. Any other section value leaves both buttons as they were.
            if ((FCurrentSection == ENCurrentSection.Default) || (FCurrentSection == ENCurrentSection.Consumer))
            {
                btnConsumer.Enabled = true;
                btnUtility.Enabled = true;
            }
            else if (FCurrentSection == ENCurrentSection.Utility)
            {
                btnConsumer.Enabled = false;
                btnUtility.Enabled = true;
            }
        }

        public void SetVirtualMeterFailed(ENFailureReason pReason)
        {
            // Replaces the whole details panel with the message label, so the display and buttons
            // can no longer be reached.
            pnlDetails.Visible = false;
            lblNoData.Visible = true;

            switch (pReason)
            {
                case ENFailureReason.LostConnection:
                    lblNoData.Font = new Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELPMUVirtualMeterPlugIn.ConnectionLost;
                    break;
                case ENFailureReason.UnsupportedMeter:
                    lblNoData.Font = new Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELPMUVirtualMeterPlugIn.UnsupportedMeter;
                    break;
                case ENFailureReason.FailedToConnect:
                    lblNoData.Font = new Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELPMUVirtualMeterPlugIn.FailedToConnect;
                    break;
                // NotFailed and any unlisted value fall through to the generic Failed text.
                default:
                    lblNoData.Font = new Font(lblNoData.Font.FontFamily, 16);
                    lblNoData.Text = ELPMUVirtualMeterPlugIn.Failed;
                    break;
            }
        }

        internal void SetMatrixData(byte[] pFirstLine, byte[] pSecondLine, byte[] pDefinableChars)
        {
            // The arrays are assigned as given. Invalidate is needed because only a repaint draws
            // the new content.
            ctlA1700MatrixDisplayControl.FirstLine = pFirstLine;
            ctlA1700MatrixDisplayControl.SecondLine = pSecondLine;
            ctlA1700MatrixDisplayControl.DefinableChars = pDefinableChars;
            ctlA1700MatrixDisplayControl.Invalidate();
        }

        internal void SetDisplayType(string pSignOn)
        {
            // The sign-on string needs at least 10 characters, with digits at positions 5-7 and
            // 8-9. A shorter string makes Substring throw, and non-digits make int.Parse throw.
            var meterType = int.Parse(pSignOn.Substring(5, 3));
            var versionNo = int.Parse(pSignOn.Substring(8, 2));

            // Packs meter type and version into one number. For example, "012" and "05" give 12 *
            // 100 + 5 = 1205, which selects Original.
            int meterVersion = meterType * 100 + versionNo;

            switch (meterVersion)
            {
                //Different cases of display types
                case 103:
                case 203:
                case 303:
                case 703:
                case 803:
                case 504:
                case 1005:
                case 1204:
                case 1205:
                case 1403:
                case 1503:
                case 1704:
                case 2001:
                case 2701:
                    ctlA1700MatrixDisplayControl.DisplaySet = ENDisplayHeight.Original;
                    break;
                case 205:
                case 304:
                case 305:
                case 310:
                case 320:
                case 505:
                case 506:
                case 510:
                case 1207:
                case 1210:
                case 1212:
                case 1220:
                case 1240:
                case 1706:
                case 1707:
                case 1710:
                case 2002:
                case 2003:
                case 2101:
                case 2102:
                case 2401:
                case 2402:
                case 2601:
                case 2602:
                case 2610:
                case 2801:
                case 2802:
                case 2810:
                case 2901:
                case 2902:
                case 2910:
                case 3001:
                case 3002:
                case 3010:
                    ctlA1700MatrixDisplayControl.DisplaySet = ENDisplayHeight.Large;
                    break;
                // A meter version that is not listed leaves DisplaySet unchanged.
                default:
                    break;
            }
        }

        #endregion

        #region Properties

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

        public ENCurrentSection CurrentSection
        {
            get { return FCurrentSection; }
            set { FCurrentSection = value; }
        }

        #endregion

        #region Control event handlers 

        private void UIPMUVirtualMeterPlugIn_Load(object sender, EventArgs e)
        {
            // Help is wired to the form only when the manager returns a keyword for
            // "VirtualMeter". Otherwise only the namespace set in the constructor applies.
            if (EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER) != null)
            {
                this.hlpVirtualMeter.SetHelpNavigator(this, HelpNavigator.Topic);
                this.hlpVirtualMeter.SetHelpKeyword(this, EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER));
            }
            // Replaces the designer's fixed title and button captions with the texts from
            // ELPMUVirtualMeterPlugIn.
            this.Text = ELPMUVirtualMeterPlugIn.PlugInEditorTitle;
            btnActivate.Text = ELPMUVirtualMeterPlugIn.ActivateLabel;
            btnConsumer.Text = ELPMUVirtualMeterPlugIn.ConsumerLabel;
            btnNext.Text = ELPMUVirtualMeterPlugIn.NextLabel;
            btnUtility.Text = ELPMUVirtualMeterPlugIn.UtilityLabel;
        }

        private void timRefresh_Tick(object sender, EventArgs e)
        {
            EGPMUVirtualMeterPlugIn.Manager.PollMeter();
        }

        private void UIPMUVirtualMeterPlugIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped before shutdown so that no further tick calls PollMeter on a
            // meter that has been shut down.
            timRefresh.Enabled = false;
            EGPMUVirtualMeterPlugIn.Manager.ShutdownVirtualMeter();
        }

        private void UIPMUVirtualMeterPlugIn_Resize(object sender, EventArgs e)
        {
            // Keeps the display and the buttons below it fully visible. For example, a
            // 97-pixel-wide display with 3-pixel left and right padding gives a minimum width of
            // 103.
            this.MinimumSize = new Size(ctlA1700MatrixDisplayControl.Width + this.Padding.Left + this.Padding.Right,
                                        ctlA1700MatrixDisplayControl.Bottom + this.Padding.Bottom + FHeightBeforeResizing);
        }

        private void UIPMUVirtualMeterPlugIn_ResizeBegin(object sender, EventArgs e)
        {
            // Captured once per drag, before Resize uses it. Until the first drag it is 0, so the
            // minimum height then covers only the display.
            FHeightBeforeResizing = this.Height - btnNext.Top;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The same flag pair is set before every manager command, so the handlers must keep
            // this order.
            this.PollMeter = false;
            this.PollComplete = true;
            EGPMUVirtualMeterPlugIn.Manager.Next();
        }

        private void btnUtility_Click(object sender, EventArgs e)
        {
            this.PollMeter = false;
            this.PollComplete = true;           
            EGPMUVirtualMeterPlugIn.Manager.EnterUtilitySection();        
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            this.PollMeter = false;
            this.PollComplete = true;
            EGPMUVirtualMeterPlugIn.Manager.Activate();        
        }

        private void btnConsumer_Click(object sender, EventArgs e)
        {
            this.PollMeter = false;
            this.PollComplete = true;
            EGPMUVirtualMeterPlugIn.Manager.EnterConsumerSection();        
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the footer, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// lblNoData and pnlDetails both fill the same client area, and the constructor and
        /// SetVirtualMeterFailed choose which one is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.hlpVirtualMeter = new HelpProvider();
            this.timRefresh = new Timer(this.components);
            this.ftrMain = new ECFormFooter(this.components);
            this.btnNext = new Button();
            this.btnActivate = new Button();
            this.btnUtility = new Button();
            this.btnConsumer = new Button();
            this.pnlDetails = new Panel();
            this.ctlA1700MatrixDisplayControl = new ECA1700MatrixDisplayControl();
            this.lblNoData = new Label();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 1000;
            this.timRefresh.Tick += new EventHandler(this.timRefresh_Tick);
            // 
            // ftrMain
            // 
            this.ftrMain.CancelText = "&Cancel";
            this.ftrMain.CloseText = "&Close";
            this.ftrMain.Dock = DockStyle.Bottom;
            this.ftrMain.HasOK = false;
            this.ftrMain.Location = new Point(3, 192);
            this.ftrMain.Name = "ftrMain";
            this.ftrMain.OKEnabled = true;
            this.ftrMain.OKText = "&OK";
            this.ftrMain.Size = new Size(197, 36);
            this.ftrMain.Status = "";
            this.ftrMain.TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnNext.Location = new Point(15, 79);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 23);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "&Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnActivate
            // 
            this.btnActivate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnActivate.Location = new Point(116, 79);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(75, 23);
            this.btnActivate.TabIndex = 3;
            this.btnActivate.Text = "&Activate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            // 
            // btnUtility
            // 
            this.btnUtility.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUtility.Location = new Point(15, 108);
            this.btnUtility.Name = "btnUtility";
            this.btnUtility.Size = new Size(75, 23);
            this.btnUtility.TabIndex = 3;
            this.btnUtility.Text = "&Utility";
            this.btnUtility.UseVisualStyleBackColor = true;
            this.btnUtility.Click += new EventHandler(this.btnUtility_Click);
            // 
            // btnConsumer
            // 
            this.btnConsumer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnConsumer.Location = new Point(116, 108);
            this.btnConsumer.Name = "btnConsumer";
            this.btnConsumer.Size = new Size(75, 23);
            this.btnConsumer.TabIndex = 3;
            this.btnConsumer.Text = "C&onsumer";
            this.btnConsumer.UseVisualStyleBackColor = true;
            this.btnConsumer.Click += new EventHandler(this.btnConsumer_Click);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.ctlA1700MatrixDisplayControl);
            this.pnlDetails.Controls.Add(this.btnConsumer);
            this.pnlDetails.Controls.Add(this.btnNext);
            this.pnlDetails.Controls.Add(this.btnActivate);
            this.pnlDetails.Controls.Add(this.btnUtility);
            this.pnlDetails.Dock = DockStyle.Fill;
            this.pnlDetails.Location = new Point(3, 3);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Padding = new Padding(3);
            this.pnlDetails.Size = new Size(197, 189);
            this.pnlDetails.TabIndex = 4;
            // 
            // ctlA1700MatrixDisplayControl
            // 
            this.ctlA1700MatrixDisplayControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ctlA1700MatrixDisplayControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ctlA1700MatrixDisplayControl.Location = new Point(50, 6);
            this.ctlA1700MatrixDisplayControl.Name = "ctlA1700MatrixDisplayControl";
            this.ctlA1700MatrixDisplayControl.Size = new Size(97, 17);
            this.ctlA1700MatrixDisplayControl.TabIndex = 2;
            // 
            // lblNoData
            // 
            this.lblNoData.Dock = DockStyle.Fill;
            this.lblNoData.Font = new Font("Microsoft Sans Serif", 36F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblNoData.Location = new Point(3, 3);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new Size(197, 225);
            this.lblNoData.TabIndex = 5;
            this.lblNoData.Text = "Please Wait...";
            this.lblNoData.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UIPMUVirtualMeterPlugIn
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(203, 231);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.ftrMain);
            this.Controls.Add(this.lblNoData);
            this.Name = "UIPMUVirtualMeterPlugIn";
            this.Padding = new Padding(3);
            this.Text = "Microsoft® Visual Studio® 2005 - PMU Virtual Meter";
            this.FormClosed += new FormClosedEventHandler(this.UIPMUVirtualMeterPlugIn_FormClosed);
            this.Load += new EventHandler(this.UIPMUVirtualMeterPlugIn_Load);
            this.ResizeBegin += new EventHandler(this.UIPMUVirtualMeterPlugIn_ResizeBegin);
            this.Resize += new EventHandler(this.UIPMUVirtualMeterPlugIn_Resize);
            this.pnlDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
