/*
 * Hosts the editor of a LiveLink page in a fill-docked panel, polls the meter through the shared
 * EGPMULiveLinkPlugIn.Manager once a second, and writes PDF reports from a Print menu.
 * StartLiveLink registers this form with the manager and then initialises the link. StartPolling
 * starts the one-second timer. Closing the form stops the timer and then shuts the link down. Each
 * Print item carries its PrintRequest in Tag, and one click handler passes it to PrintReport,
 * which captures the form as an image and hands it to LivelinkPDFHelper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Fonts;
using PdfSharp.Snippets.Font;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
    /// <summary>
    /// The LiveLink window: the page chosen by the plug-in (instrumentation or verification) in
    /// its editor area, refreshed from the meter every second, and a Print menu for the PDF
    /// report.
    /// </summary>
    public class UIPMULiveLinkPlugIn : UIForm, IUPMULiveLinkPlugIn
    {
        /// <summary>
        /// Keyword name looked up in Load; when the manager returns null for it, no help topic is
        /// attached to the form.
        /// </summary>
        private const string HELP_KEYWORD_MANAGER = "LiveLink";

        private IContainer components;
        private Timer timRefresh;
        private Panel pnlEditor;
        private MenuStrip mnsMain;
        private ToolStripMenuItem tsmiPrint;
        private ToolStripMenuItem tsmiPrintBasic;
        private ToolStripMenuItem tsmiPrintAdvance;
        private ToolStripMenuItem tsmiPrintComplete;
        private ECFormFooter ftrMain;
        private HelpProvider hlpLiveLink;

        public UIPMULiveLinkPlugIn()
        {
            InitializeComponent();
            // The help namespace comes from the PMU manager, so F1 help resolves against the same
            // help source as the rest of the PMU screens.
            hlpLiveLink.HelpNamespace = EGPMU.Manager.HelpNamespace;
        }

        #region IUPMULiveLinkPlugIn

        public void StartLiveLink()
        {
            // Form is set before InitialiseLiveLink, so the manager already has this form when the
            // link is initialised.
            EGPMULiveLinkPlugIn.Manager.Form = this;
            EGPMULiveLinkPlugIn.Manager.InitialiseLiveLink();
            // Only the verification plug-in gets the Complete item, because PrintReport casts the
            // page to ECVerificationPage to read its historical sets.
            tsmiPrintComplete.Enabled = EGPMULiveLinkPlugIn.PlugIn is ECPMUVerificationPlugIn;
        }

        #endregion

        public void StartPolling()
        {
            // Ticks (1000 ms, set in InitializeComponent) start only once this is called; each
            // tick calls PollMeter.
            timRefresh.Enabled = true;
        }

        /// <summary>
        /// Where the manager puts the page's editor.
        /// </summary>
        public Control EditorParent
        {
            get { return pnlEditor; }
        }

        /// <summary>
        /// Prints the window and, by request, the values shown and the historical sets into a PDF
        /// file the user names.
        /// </summary>
        internal void PrintReport(PrintRequest pRequest)
        {
            // A GUID in "N" format (32 hex digits, no hyphens) gives the image a file name unique
            // within the temp folder.
            string lImage = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            using (Bitmap lBitmap = new Bitmap(Width, Height))
            {
                // The capture covers the form's full Width and Height, so the menu and the footer
                // appear in the image.
                DrawToBitmap(lBitmap, new Rectangle(0, 0, Width, Height));
                lBitmap.Save(lImage, ImageFormat.Png);
            }
            // Where the platform has none of the report's fonts, PDFsharp's own Segoe WP fonts stand in.
            if (GlobalFontSettings.FallbackFontResolver == null)
                GlobalFontSettings.FallbackFontResolver = new FailsafeFontResolver();
            // Expects the first control in pnlEditor to be an IEPMUEditor whose Page is an
            // ECLiveLinkPage; otherwise the cast throws, and tsmiPrint_Click passes the exception
            // to EGFwk.HandleException.
            ECLiveLinkPage lPage = (ECLiveLinkPage)((IEPMUEditor)pnlEditor.Controls[0]).Page;
            using (LivelinkPDFHelper lHelper = new LivelinkPDFHelper())
            {
                switch (pRequest)
                {
                    case PrintRequest.Basic:
                        lHelper.PrintBasic(lImage);
                        break;
                    case PrintRequest.Advance:
                        lHelper.PrintAdvance(lImage, lPage.GetInstrumentationData().Measures);
                        break;
                    case PrintRequest.Complete:
                        lHelper.PrintComplete(lImage, lPage.GetInstrumentationData().Measures, ((ECVerificationPage)lPage).GetHistoricalSets());
                        break;
                }
                // Runs after whichever content was written; a request outside the three cases
                // still reaches here with only the helper's defaults.
                lHelper.SaveAndClose();
            }
        }

        #region Control event handlers

        private void UIPMULiveLinkPlugIn_Load(object sender, EventArgs e)
        {
            // The keyword is read twice, once to test it for null and once to assign it.
            if (EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER) != null)
            {
                hlpLiveLink.SetHelpNavigator(this, HelpNavigator.Topic);
                hlpLiveLink.SetHelpKeyword(this, EGPMU.Manager.GetHelpKeyword(HELP_KEYWORD_MANAGER));
            }
            // Replaces the designer's placeholder title with the localised editor title.
            Text = ELPMULiveLinkPlugIn.PlugInEditorTitle;
        }

        private void timRefresh_Tick(object sender, EventArgs e)
        {
            EGPMULiveLinkPlugIn.Manager.PollMeter();
        }

        private void UIPMULiveLinkPlugIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is disabled first so that no tick calls PollMeter once ShutdownLiveLink
            // has begun.
            timRefresh.Enabled = false;
            EGPMULiveLinkPlugIn.Manager.ShutdownLiveLink();
        }

        private void tsmiPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the PrintRequest set on each item in InitializeComponent; a sender
                // without a PrintRequest tag throws here and is handled below.
                PrintReport((PrintRequest)((ToolStripMenuItem)sender).Tag);
            }
            catch (Exception lException)
            {
                // Failures from capture, casting or PDF writing are reported by the framework
                // instead of escaping the menu click.
                EGFwk.HandleException(lException);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            timRefresh = new Timer(components);
            pnlEditor = new Panel();
            mnsMain = new MenuStrip();
            tsmiPrint = new ToolStripMenuItem();
            tsmiPrintBasic = new ToolStripMenuItem();
            tsmiPrintAdvance = new ToolStripMenuItem();
            tsmiPrintComplete = new ToolStripMenuItem();
            ftrMain = new ECFormFooter(components);
            hlpLiveLink = new HelpProvider();
            mnsMain.SuspendLayout();
            SuspendLayout();
            // 
            // timRefresh
            // 
            timRefresh.Interval = 1000;
            timRefresh.Tick += new EventHandler(timRefresh_Tick);
            // 
            // mnsMain
            // 
            mnsMain.Items.AddRange(new ToolStripItem[] { tsmiPrint });
            mnsMain.Location = new Point(0, 0);
            mnsMain.Name = "mnsMain";
            mnsMain.Size = new Size(660, 24);
            // 
            // tsmiPrint
            // 
            tsmiPrint.DropDownItems.AddRange(new ToolStripItem[] { tsmiPrintBasic, tsmiPrintAdvance, tsmiPrintComplete });
            tsmiPrint.Name = "tsmiPrint";
            tsmiPrint.Text = "&Print";
            tsmiPrintBasic.Name = "tsmiPrintBasic";
            tsmiPrintBasic.Text = "&Screen...";
            tsmiPrintBasic.Tag = PrintRequest.Basic;
            tsmiPrintBasic.Click += new EventHandler(tsmiPrint_Click);
            tsmiPrintAdvance.Name = "tsmiPrintAdvance";
            tsmiPrintAdvance.Text = "Screen and &values...";
            tsmiPrintAdvance.Tag = PrintRequest.Advance;
            tsmiPrintAdvance.Click += new EventHandler(tsmiPrint_Click);
            tsmiPrintComplete.Name = "tsmiPrintComplete";
            tsmiPrintComplete.Text = "Screen, values and &historical sets...";
            tsmiPrintComplete.Tag = PrintRequest.Complete;
            tsmiPrintComplete.Click += new EventHandler(tsmiPrint_Click);
            // 
            // pnlEditor
            // 
            pnlEditor.Dock = DockStyle.Fill;
            pnlEditor.Name = "pnlEditor";
            // 
            // ftrMain
            // 
            ftrMain.CancelText = "&Cancel";
            ftrMain.CloseText = "&Close";
            ftrMain.Dock = DockStyle.Bottom;
            ftrMain.HasOK = false;
            ftrMain.Name = "ftrMain";
            ftrMain.OKEnabled = true;
            ftrMain.OKText = "&OK";
            ftrMain.Size = new Size(660, 36);
            ftrMain.Status = "";
            // 
            // UIPMULiveLinkPlugIn
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(660, 480);
            Controls.Add(pnlEditor);
            Controls.Add(ftrMain);
            Controls.Add(mnsMain);
            MainMenuStrip = mnsMain;
            Name = "UIPMULiveLinkPlugIn";
            Text = "UIPMULiveLinkPlugIn";
            FormClosed += new FormClosedEventHandler(UIPMULiveLinkPlugIn_FormClosed);
            Load += new EventHandler(UIPMULiveLinkPlugIn_Load);
            mnsMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
