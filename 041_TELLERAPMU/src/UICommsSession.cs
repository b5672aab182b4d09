/*
 * Runs one script through ECPythonInvoker and shows its output in three read-only rich text panes:
 * console, errors and data messages. Load arms a 500 ms timer whose single tick calls StartScript,
 * which zeroes EGPMU.IdleTimeOut and starts the invoker on a thread-pool thread. The public Write
 * and Do methods are entry points that may run on other threads: each re-invokes itself on the UI
 * thread and then skips control updates once the form has closed. DoFinish or DoFailed ends the
 * run, restores the saved idle timeout and resets the Quit button caption. Pane visibility and the
 * timestamp option persist as per-user registry values read in both constructors.
 */
namespace TELLERA.PMU
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::TELLERA.AppFwk;

	internal class UICommsSession : UIForm
	{
		/// <summary>
		/// Empty when the form is built from in-memory script bytes; FScript is null when it is
		/// built from a file, and both go unchanged to ECPythonInvoker.
		/// </summary>
		private readonly string FFileName;
		private readonly byte[] FScript;
		private readonly uint FScriptCounter;

		/// <summary>
		/// Non-null from StartScript until DoFinish or DoFailed; FormClosing and timClock_Tick
		/// treat null as "no script running".
		/// </summary>
		private ECPythonInvoker FPython;
		/// <summary>
		/// Counts nested WriteOutStreamInfo calls on the UI thread, which occur because its
		/// DoEvents can dispatch further queued Invoke calls before the current one returns.
		/// </summary>
		private uint FStackDepth;
		/// <summary>
		/// Ensures the overflow cancel and message happen once per excursion; cleared again only
		/// when depth falls below 190.
		/// </summary>
		private bool FOverflowWarningSent;
		/// <summary>
		/// When true, DoFinish leaves the window open so the user can read the errors.
		/// </summary>
		private bool FHadError;
		/// <summary>
		/// Set in FormClosed so callbacks arriving after close don't touch disposed controls.
		/// </summary>
		private bool FIsClosed;

		private DateTime FStartTime;
		private TimeSpan FElapsed;

		/// <summary>
		/// Idle timeout saved by StartScript and written back to EGPMU on finish, failure and
		/// close.
		/// </summary>
		private uint FIdleTimeOut;

		private bool FShowTimestamp = true;

		/// <summary>
		/// Caret position beyond any realistic text length, so setting SelectionStart to it puts
		/// the next insert at the end of the box.
		/// </summary>
		private const int DRBN = 2000000000;
		private const string REGISTRY_VALUE_SHOW_DATA = "DLMSCommsSessionShowData";
		private const string REGISTRY_VALUE_SHOW_ERRORS = "DLMSCommsSessionShowErrors";
		private const string REGISTRY_VALUE_SHOW_TIMESTAMP = "DLMSCommsSessionShowTimestamp";

		private IContainer components;
		private Panel pnlHeader;
		private ECTypedTextBox txtScriptFileName;
		private Label lblScriptFileName;
		private RichTextBox rtbMessages;
		private Label lblMessages;
		private RichTextBox rtbErrors;
		private Label lblErrors;
		private RichTextBox rtbConsole;
		private Label lblConsole;
		private Timer timRunScript;
		private StatusStrip sstCommsSession;
		private ToolStripStatusLabel tsslStatus;
		private ToolStripProgressBar tspbRunning;
		private ToolStrip tlsMain;
		private ToolStripButton tsbShowErrors;
		private ToolStripButton tsbShowData;
		private SplitContainer spcMain;
		private SplitContainer spcConsoleErrors;
		private ToolStripSeparator tssSep1;
		private ToolStripButton tsbShowTimestamp;
		private ToolStripSeparator tssSep2;
		private ToolStripLabel tslClock;
		private Timer timClock;
		private Button btnQuit;

		private delegate void EHFinished();
		private delegate void EHWriteMessage(string pMessage);

		/// <summary>
		/// Builds the form for a script file; the file name is both passed to the invoker and shown
		/// in the header.
		/// </summary>
		public UICommsSession(string pFileName, uint pScriptCounter) : base()
		{
			this.InitializeComponent();

			this.FFileName = pFileName;
			this.FScript = null;
			this.FScriptCounter = pScriptCounter;

			this.txtScriptFileName.Text = pFileName;

			// Default 1 means the errors pane is shown when no registry value exists yet.
			this.tsbShowErrors.Checked = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_ERRORS, 1);
			this.spcConsoleErrors.Panel2Collapsed = !this.tsbShowErrors.Checked;

			this.tsbShowData.Checked = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_DATA, 1);
			this.spcMain.Panel2Collapsed = !this.tsbShowData.Checked;

			this.FShowTimestamp = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_TIMESTAMP, 1);
			this.tsbShowTimestamp.Checked = this.FShowTimestamp;
			this.tslClock.Visible = false;
		}

		/// <summary>
		/// Builds the form for script bytes held in memory; the scheme name is only displayed.
		/// </summary>
		public UICommsSession(string pSchemeName, byte[] pScript, uint pScriptCounter) : base()
		{
			this.InitializeComponent();

			this.FFileName = string.Empty;
			this.FScript = pScript;
			this.FScriptCounter = pScriptCounter;

			this.txtScriptFileName.Text = pSchemeName;

			this.tsbShowErrors.Checked = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_ERRORS, 1);
			this.spcConsoleErrors.Panel2Collapsed = !this.tsbShowErrors.Checked;

			this.tsbShowData.Checked = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_DATA, 1);
			this.spcMain.Panel2Collapsed = !this.tsbShowData.Checked;

			this.FShowTimestamp = 0 != EGFwk.GetRegistryUserValue<int>(REGISTRY_VALUE_SHOW_TIMESTAMP, 1);
			this.tsbShowTimestamp.Checked = this.FShowTimestamp;
			this.tslClock.Visible = false;
		}

		private void StartScript()
		{
			this.FIdleTimeOut = EGPMU.IdleTimeOut;
			// Zeroed while the script runs and restored from FIdleTimeOut afterwards; DoEvents
			// lets pending messages run before the start.
			EGPMU.IdleTimeOut = 0;
			Application.DoEvents();

			this.FHadError = false;
			this.rtbConsole.Clear();
			this.rtbErrors.Clear();
			this.rtbMessages.Clear();

			this.FPython = new ECPythonInvoker(this, this.FFileName, this.FScript, this.FScriptCounter);
			// Start runs asynchronously on a thread-pool thread so the UI thread stays free to
			// handle the Invoke calls that marshal output back.
			new EHStartPython(this.FPython.Start).BeginInvoke(null, null);
			this.tsslStatus.Text = ELComms.CommsSessionRunningStatus;
			this.tspbRunning.Visible = true;

			this.FStartTime = DateTime.Now;
			this.timClock.Enabled = true;
			this.tslClock.Visible = true;
			this.btnQuit.Text = EGFwk.DefaultCancelButton;
		}

		/// <summary>
		/// Appends stderr text to the errors pane; FHadError is set even after close, and it keeps
		/// DoFinish from auto-closing the window.
		/// </summary>
		public void WriteErrStreamInfo(String pMessage)
		{
			if (this.InvokeRequired)
			{
				EHWriteMessage DelegateMethod = new EHWriteMessage(this.WriteErrStreamInfo);
				this.Invoke(DelegateMethod, new object[] { pMessage });
			}
			else
			{
				if (!this.FIsClosed)
				{
					this.rtbErrors.AppendText(pMessage);
					this.rtbErrors.SelectionStart = DRBN;
					this.rtbErrors.ScrollToCaret();
				}
				this.FHadError = true;
			}
		}

		/// <summary>
		/// Adds one data line with an optional timestamp; text starting "SENT: " is red, text
		/// starting "RECEIVED" is green, anything else uses the default text colour.
		/// </summary>
		public void WriteLogdata(string pMessage)
		{
			if (this.InvokeRequired)
			{
				EHWriteMessage DelegateMethod = new EHWriteMessage(this.WriteLogdata);
				this.Invoke(DelegateMethod, new object[] { pMessage });
			}
			else
			{
				if (!this.FIsClosed)
				{
					if (this.FShowTimestamp)
					{
						this.rtbMessages.SelectionStart = DRBN;
						this.rtbMessages.SelectionColor = SystemColors.ControlText;
						this.rtbMessages.SelectedText = "[" + DateTime.Now.ToLongTimeString() + "] ";
						this.rtbMessages.ScrollToCaret();
					}

					this.rtbMessages.SelectionStart = DRBN;
					if (pMessage.StartsWith("SENT: "))
					{
						this.rtbMessages.SelectionColor = Color.Red;
					}
					else if (pMessage.StartsWith("RECEIVED"))
					{
						this.rtbMessages.SelectionColor = Color.Green;
					}
					else
					{
						this.rtbMessages.SelectionColor = SystemColors.ControlText;
					}
					this.rtbMessages.SelectedText = pMessage;
					this.rtbMessages.ScrollToCaret();
				}
			}
		}

		public void WriteOutStreamInfo(string pMessage)
		{
			if (this.InvokeRequired)
			{
				EHWriteMessage DelegateMethod = new EHWriteMessage(this.WriteOutStreamInfo);
				this.Invoke(DelegateMethod, new object[] { pMessage });
			}
			else
			{
				if (!this.FIsClosed)
				{
					// Depth is decremented at the end on every path, so it measures only current
					// nesting.
					this.FStackDepth++;

					// Pump-out pending messages
					Application.DoEvents();

					if (this.FStackDepth < 200u)
					{
						string Buffer = pMessage;

						// Strip any trailing CRLF
						if (Buffer.EndsWith("\r\n"))
						{
							// For "a\r\nb\r\n" the buffer becomes "a\r\nb", giving two lines;
							// without stripping, Split would also yield an empty third line.
							Buffer = Buffer.Substring(0, Buffer.Length - 2);
						}

						string[] Lines = Buffer.Split(new string[] { "\r\n"}, StringSplitOptions.None);
						foreach (string Line in Lines)
						{
							if (this.FShowTimestamp)
							{
								this.rtbConsole.SelectionStart = DRBN;
								this.rtbConsole.SelectionColor = SystemColors.ControlText;
								this.rtbConsole.SelectedText = "[" + DateTime.Now.ToLongTimeString() + "] ";
								this.rtbConsole.ScrollToCaret();
							}

							this.rtbConsole.SelectionStart = DRBN;
							// Lines starting "WARNING: " are blue and "ERROR: " red; each line
							// gets its own timestamp when timestamps are on.
							if (Line.StartsWith("WARNING: "))
							{
								this.rtbConsole.SelectionColor = Color.Blue;
							}
							else if (Line.StartsWith("ERROR: "))
							{
								this.rtbConsole.SelectionColor = Color.Red;
							}
							else
							{
								this.rtbConsole.SelectionColor = SystemColors.ControlText;
							}
							this.rtbConsole.SelectedText = Line + "\r\n";
							this.rtbConsole.ScrollToCaret();
						}

						// Gap between 190 and 200 stops the warning flag flipping back and forth
						// around the limit.
						if (this.FStackDepth < 190u)
						{
							this.FOverflowWarningSent = false;
						}
					}
					else
					{
						// At depth 200 the script is cancelled and one message is appended; output
						// reaching depth 200 or more is not shown.
						if (this.FStackDepth == 200u)
						{
							if (!this.FOverflowWarningSent)
							{
								this.FPython.Cancel();

								this.rtbErrors.AppendText(ELComms.PythonStackOverflowErrorMessage);
								this.FOverflowWarningSent = true;
							}
						}
					}
					this.FStackDepth--;
				}
			}
		}

		/// <summary>
		/// Marks the run failed, clears FPython and restores the idle timeout, but leaves the
		/// window open.
		/// </summary>
		public void DoFailed()
		{
			if (this.InvokeRequired)
			{
				EHFinished DelegateMethod = new EHFinished(this.DoFailed);
				this.Invoke(DelegateMethod, new object[] { });
			}
			else
			{
				if (!this.FIsClosed)
				{
					this.tsslStatus.Text = ELComms.CommsSessionFailedStatus;
					this.tspbRunning.Visible = false;
					this.FPython = null;
					this.btnQuit.Text = EGFwk.DefaultCloseButton;

					EGPMU.IdleTimeOut = this.FIdleTimeOut;
				}
			}
		}

		/// <summary>
		/// Finishing with no errors closes the window automatically; a failure reported by the
		/// invoker counts as an error and keeps it open.
		/// </summary>
		public void DoFinish()
		{
			if (this.InvokeRequired)
			{
				EHFinished DelegateMethod = new EHFinished(this.DoFinish);
				this.Invoke(DelegateMethod, new object[] { });
			}
			else
			{
				if (!this.FIsClosed)
				{
					this.tspbRunning.Visible = false;
					this.btnQuit.Text = EGFwk.DefaultCloseButton;

					if (this.FPython.HasFailed)
					{
						this.FHadError = true;
						this.tsslStatus.Text = ELComms.CommsSessionFailedStatus;
					}
					else
					{
						this.tsslStatus.Text = ELComms.CommsSessionFinishedStatus;
					}

					this.FPython = null;

					EGPMU.IdleTimeOut = this.FIdleTimeOut;
					if (!this.FHadError)
					{
						this.Close();
					}
				}
			}
		}

		private void UICommsSession_Load(object sender, EventArgs e)
		{
			this.Text = ELComms.CommsSessionTitle;
			this.lblScriptFileName.Text = ELComms.ScriptFileNameLabel;
			this.lblConsole.Text = ELComms.ConsoleLabel;
			this.lblErrors.Text = ELComms.ErrorsLabel;
			this.lblMessages.Text = ELComms.MessagesLabel;

			this.timRunScript.Enabled = true;

			this.tsslStatus.Text = ELComms.CommsSessionLoadingStatus;
			this.tspbRunning.Visible = false;

			this.tsbShowErrors.Text = ELComms.ShowErrorsLabel;
			this.tsbShowData.Text = ELComms.ShowDataLabel;
			this.tsbShowTimestamp.Text = ELComms.ShowTimestampLabel;

			this.btnQuit.Text = EGFwk.DefaultCloseButton;
		}

		private void timRunScript_Tick(object sender, EventArgs e)
		{
			this.timRunScript.Enabled = false;
			this.StartScript();
		}

		/// <summary>
		/// While a script is still running, closing asks for confirmation; on yes, the script is
		/// cancelled, but this close is refused so the window stays until the run ends and the user
		/// closes again.
		/// </summary>
		private void UICommsSession_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this.FPython != null)
			{
				if (!FPython.IsDone)
				{
					if (EGFwk.Confirmed(ELComms.ConfirmCancelScript))
					{
						// Rechecked because the script may finish while the confirmation dialog is
						// open; every branch still refuses this close.
						if (this.FPython != null)
						{
							if (!FPython.IsDone)
							{
								this.tsslStatus.Text = ELComms.CommsSessionQuittingStatus;
								Application.DoEvents();

								this.FPython.Cancel();
								e.Cancel = true;
								this.FHadError = true;
							}
							else
							{
								e.Cancel = true;
							}
						}
						else
						{
							e.Cancel = true;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Also restores the idle timeout when the window is closed before DoFinish or DoFailed.
		/// </summary>
		private void UICommsSession_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.FIsClosed = true;
			EGPMU.IdleTimeOut = this.FIdleTimeOut;
		}

		/// <summary>
		/// CheckOnClick has already toggled Checked before Click fires, so the new state is read
		/// here and saved as 1 or 0.
		/// </summary>
		private void tsbShowErrors_Click(object sender, EventArgs e)
		{
			this.spcConsoleErrors.Panel2Collapsed = !this.tsbShowErrors.Checked;

			EGFwk.SetRegistryUserValue(REGISTRY_VALUE_SHOW_ERRORS, this.tsbShowErrors.Checked ? 1 : 0);
		}

		private void tsbShowData_Click(object sender, EventArgs e)
		{
			this.spcMain.Panel2Collapsed = !this.tsbShowData.Checked;

			EGFwk.SetRegistryUserValue(REGISTRY_VALUE_SHOW_DATA, this.tsbShowData.Checked ? 1 : 0);
		}

		/// <summary>
		/// Affects only lines written after the toggle; existing text keeps its timestamps.
		/// </summary>
		private void tsbShowTimestamp_Click(object sender, EventArgs e)
		{
			this.FShowTimestamp = this.tsbShowTimestamp.Checked;

			EGFwk.SetRegistryUserValue(REGISTRY_VALUE_SHOW_TIMESTAMP, this.FShowTimestamp ? 1 : 0);
		}

		/// <summary>
		/// FElapsed stops updating once the script is done or cleared, so the label then shows the
		/// final run time beside the current time; e.g. after 75.9 s it shows 75.
		/// </summary>
		private void timClock_Tick(object sender, EventArgs e)
		{
			if (this.FPython != null)
			{
				if (!FPython.IsDone)
				{
					this.FElapsed = DateTime.Now - this.FStartTime;
				}
			}

			this.tslClock.Text = string.Format(ELComms.ScriptRunningTime, DateTime.Now.ToLongTimeString(), (int)(this.FElapsed.TotalSeconds));

			Application.DoEvents();
		}

		private void btnQuit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: console and errors split the top pane, messages fill the bottom one,
		/// and both timers tick every 500 ms once enabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UICommsSession));
			this.pnlHeader = new Panel();
			this.txtScriptFileName = new ECTypedTextBox(this.components);
			this.lblScriptFileName = new Label();
			this.rtbConsole = new RichTextBox();
			this.lblConsole = new Label();
			this.rtbErrors = new RichTextBox();
			this.lblErrors = new Label();
			this.rtbMessages = new RichTextBox();
			this.lblMessages = new Label();
			this.timRunScript = new Timer(this.components);
			this.sstCommsSession = new StatusStrip();
			this.tsslStatus = new ToolStripStatusLabel();
			this.tspbRunning = new ToolStripProgressBar();
			this.tlsMain = new ToolStrip();
			this.tsbShowErrors = new ToolStripButton();
			this.tssSep1 = new ToolStripSeparator();
			this.tsbShowData = new ToolStripButton();
			this.tssSep2 = new ToolStripSeparator();
			this.tsbShowTimestamp = new ToolStripButton();
			this.tslClock = new ToolStripLabel();
			this.spcMain = new SplitContainer();
			this.spcConsoleErrors = new SplitContainer();
			this.btnQuit = new Button();
			this.timClock = new Timer(this.components);
			this.pnlHeader.SuspendLayout();
			this.sstCommsSession.SuspendLayout();
			this.tlsMain.SuspendLayout();
			((ISupportInitialize)(this.spcMain)).BeginInit();
			this.spcMain.Panel1.SuspendLayout();
			this.spcMain.Panel2.SuspendLayout();
			this.spcMain.SuspendLayout();
			((ISupportInitialize)(this.spcConsoleErrors)).BeginInit();
			this.spcConsoleErrors.Panel1.SuspendLayout();
			this.spcConsoleErrors.Panel2.SuspendLayout();
			this.spcConsoleErrors.SuspendLayout();
			this.SuspendLayout();
			//
			// pnlHeader
			//
			this.pnlHeader.Controls.Add(this.txtScriptFileName);
			this.pnlHeader.Controls.Add(this.lblScriptFileName);
			this.pnlHeader.Dock = DockStyle.Top;
			this.pnlHeader.Location = new Point(0, 25);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new Size(992, 38);
			this.pnlHeader.TabIndex = 0;
			//
			// txtScriptFileName
			//
			this.txtScriptFileName.AllowBlank = true;
			this.txtScriptFileName.DataType = ENTTBDataType.Text;
			this.txtScriptFileName.DecimalPlaces = 2;
			this.txtScriptFileName.ErrorIndicator = null;
			this.txtScriptFileName.Location = new Point(101, 6);
			this.txtScriptFileName.MaxDateTime = new DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.txtScriptFileName.MaxValue = double.MaxValue;
			this.txtScriptFileName.MinDateTime = new DateTime(((long)(0)));
			this.txtScriptFileName.MinValue = double.MinValue;
			this.txtScriptFileName.Name = "txtScriptFileName";
			this.txtScriptFileName.ReadOnly = true;
			this.txtScriptFileName.ShowHoursIfZero = false;
			this.txtScriptFileName.ShowSeconds = true;
			this.txtScriptFileName.Size = new Size(879, 20);
			this.txtScriptFileName.TabIndex = 1;
			//
			// lblScriptFileName
			//
			this.lblScriptFileName.AutoSize = true;
			this.lblScriptFileName.Location = new Point(12, 9);
			this.lblScriptFileName.Name = "lblScriptFileName";
			this.lblScriptFileName.Size = new Size(53, 13);
			this.lblScriptFileName.TabIndex = 0;
			this.lblScriptFileName.Text = "Script File";
			//
			// rtbConsole
			//
			this.rtbConsole.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.rtbConsole.Location = new Point(101, 3);
			this.rtbConsole.Name = "rtbConsole";
			this.rtbConsole.ReadOnly = true;
			this.rtbConsole.Size = new Size(879, 232);
			this.rtbConsole.TabIndex = 2;
			this.rtbConsole.Text = "";
			//
			// lblConsole
			//
			this.lblConsole.AutoSize = true;
			this.lblConsole.Location = new Point(12, 6);
			this.lblConsole.Name = "lblConsole";
			this.lblConsole.Size = new Size(45, 13);
			this.lblConsole.TabIndex = 1;
			this.lblConsole.Text = "Console";
			//
			// rtbErrors
			//
			this.rtbErrors.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.rtbErrors.Location = new Point(101, 3);
			this.rtbErrors.Name = "rtbErrors";
			this.rtbErrors.ReadOnly = true;
			this.rtbErrors.Size = new Size(879, 82);
			this.rtbErrors.TabIndex = 4;
			this.rtbErrors.Text = "";
			//
			// lblErrors
			//
			this.lblErrors.AutoSize = true;
			this.lblErrors.Location = new Point(12, 6);
			this.lblErrors.Name = "lblErrors";
			this.lblErrors.Size = new Size(34, 13);
			this.lblErrors.TabIndex = 3;
			this.lblErrors.Text = "Errors";
			//
			// rtbMessages
			//
			this.rtbMessages.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
			this.rtbMessages.Location = new Point(101, 3);
			this.rtbMessages.Name = "rtbMessages";
			this.rtbMessages.ReadOnly = true;
			this.rtbMessages.Size = new Size(879, 241);
			this.rtbMessages.TabIndex = 6;
			this.rtbMessages.Text = "";
			//
			// lblMessages
			//
			this.lblMessages.AutoSize = true;
			this.lblMessages.Location = new Point(12, 6);
			this.lblMessages.Name = "lblMessages";
			this.lblMessages.Size = new Size(55, 13);
			this.lblMessages.TabIndex = 5;
			this.lblMessages.Text = "Messages";
			//
			// timRunScript
			//
			this.timRunScript.Interval = 500;
			this.timRunScript.Tick += new EventHandler(this.timRunScript_Tick);
			//
			// sstCommsSession
			//
			this.sstCommsSession.Items.AddRange(new ToolStripItem[] {
				this.tsslStatus,
				this.tspbRunning});
			this.sstCommsSession.Location = new Point(0, 644);
			this.sstCommsSession.Name = "sstCommsSession";
			this.sstCommsSession.Size = new Size(992, 22);
			this.sstCommsSession.TabIndex = 7;
			this.sstCommsSession.Text = "Comms Session Status";
			//
			// tsslStatus
			//
			this.tsslStatus.Name = "tsslStatus";
			this.tsslStatus.Size = new Size(38, 17);
			this.tsslStatus.Text = "Status";
			this.tsslStatus.TextAlign = ContentAlignment.MiddleLeft;
			//
			// tspbRunning
			//
			this.tspbRunning.Name = "tspbRunning";
			this.tspbRunning.Size = new Size(100, 16);
			this.tspbRunning.Style = ProgressBarStyle.Marquee;
			this.tspbRunning.Visible = false;
			//
			// tlsMain
			//
			this.tlsMain.Items.AddRange(new ToolStripItem[] {
				this.tsbShowErrors,
				this.tssSep1,
				this.tsbShowData,
				this.tssSep2,
				this.tsbShowTimestamp,
				this.tslClock});
			this.tlsMain.Location = new Point(0, 0);
			this.tlsMain.Name = "tlsMain";
			this.tlsMain.Size = new Size(992, 25);
			this.tlsMain.TabIndex = 8;
			this.tlsMain.Text = "toolStrip1";
			//
			// tsbShowErrors
			//
			this.tsbShowErrors.Checked = true;
			this.tsbShowErrors.CheckOnClick = true;
			this.tsbShowErrors.CheckState = CheckState.Checked;
			this.tsbShowErrors.Image = ((Image)(resources.GetObject("tsbShowErrors.Image")));
			this.tsbShowErrors.ImageTransparentColor = Color.Magenta;
			this.tsbShowErrors.Name = "tsbShowErrors";
			this.tsbShowErrors.Size = new Size(85, 22);
			this.tsbShowErrors.Text = "Show Errors";
			this.tsbShowErrors.Click += new EventHandler(this.tsbShowErrors_Click);
			//
			// tssSep1
			//
			this.tssSep1.Name = "tssSep1";
			this.tssSep1.Size = new Size(6, 25);
			//
			// tsbShowData
			//
			this.tsbShowData.Checked = true;
			this.tsbShowData.CheckOnClick = true;
			this.tsbShowData.CheckState = CheckState.Checked;
			this.tsbShowData.Image = ((Image)(resources.GetObject("tsbShowData.Image")));
			this.tsbShowData.ImageTransparentColor = Color.Magenta;
			this.tsbShowData.Name = "tsbShowData";
			this.tsbShowData.Size = new Size(79, 22);
			this.tsbShowData.Text = "Show Data";
			this.tsbShowData.Click += new EventHandler(this.tsbShowData_Click);
			//
			// tssSep2
			//
			this.tssSep2.Name = "tssSep2";
			this.tssSep2.Size = new Size(6, 25);
			//
			// tsbShowTimestamp
			//
			this.tsbShowTimestamp.Checked = true;
			this.tsbShowTimestamp.CheckOnClick = true;
			this.tsbShowTimestamp.CheckState = CheckState.Checked;
			this.tsbShowTimestamp.Image = ((Image)(resources.GetObject("tsbShowTimestamp.Image")));
			this.tsbShowTimestamp.ImageTransparentColor = Color.Magenta;
			this.tsbShowTimestamp.Name = "tsbShowTimestamp";
			this.tsbShowTimestamp.Size = new Size(107, 22);
			this.tsbShowTimestamp.Text = "Show Timestamp";
			this.tsbShowTimestamp.Click += new EventHandler(this.tsbShowTimestamp_Click);
			//
			// tslClock
			//
			this.tslClock.Alignment = ToolStripItemAlignment.Right;
			this.tslClock.Name = "tslClock";
			this.tslClock.Size = new Size(78, 22);
			this.tslClock.Text = "toolStripLabel1";
			//
			// spcMain
			//
			this.spcMain.Dock = DockStyle.Fill;
			this.spcMain.Location = new Point(0, 63);
			this.spcMain.Name = "spcMain";
			this.spcMain.Orientation = Orientation.Horizontal;
			//
			// spcMain.Panel1
			//
			this.spcMain.Panel1.Controls.Add(this.spcConsoleErrors);
			//
			// spcMain.Panel2
			//
			this.spcMain.Panel2.Controls.Add(this.rtbMessages);
			this.spcMain.Panel2.Controls.Add(this.lblMessages);
			this.spcMain.Size = new Size(992, 581);
			this.spcMain.SplitterDistance = 330;
			this.spcMain.TabIndex = 9;
			//
			// spcConsoleErrors
			//
			this.spcConsoleErrors.Dock = DockStyle.Fill;
			this.spcConsoleErrors.Location = new Point(0, 0);
			this.spcConsoleErrors.Name = "spcConsoleErrors";
			this.spcConsoleErrors.Orientation = Orientation.Horizontal;
			//
			// spcConsoleErrors.Panel1
			//
			this.spcConsoleErrors.Panel1.Controls.Add(this.btnQuit);
			this.spcConsoleErrors.Panel1.Controls.Add(this.rtbConsole);
			this.spcConsoleErrors.Panel1.Controls.Add(this.lblConsole);
			//
			// spcConsoleErrors.Panel2
			//
			this.spcConsoleErrors.Panel2.Controls.Add(this.rtbErrors);
			this.spcConsoleErrors.Panel2.Controls.Add(this.lblErrors);
			this.spcConsoleErrors.Size = new Size(992, 330);
			this.spcConsoleErrors.SplitterDistance = 238;
			this.spcConsoleErrors.TabIndex = 0;
			//
			// btnQuit
			//
			this.btnQuit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
			this.btnQuit.Location = new Point(12, 212);
			this.btnQuit.Name = "btnQuit";
			this.btnQuit.Size = new Size(83, 23);
			this.btnQuit.TabIndex = 3;
			this.btnQuit.Text = "Close";
			this.btnQuit.UseVisualStyleBackColor = true;
			this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
			//
			// timClock
			//
			this.timClock.Interval = 500;
			this.timClock.Tick += new EventHandler(this.timClock_Tick);
			//
			// UICommsSession
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(992, 666);
			this.Controls.Add(this.spcMain);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.tlsMain);
			this.Controls.Add(this.sstCommsSession);
			this.Name = "UICommsSession";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Microsoft® Visual Studio® 2010 - Communications Sesssion";
			this.FormClosing += new FormClosingEventHandler(this.UICommsSession_FormClosing);
			this.FormClosed += new FormClosedEventHandler(this.UICommsSession_FormClosed);
			this.Load += new EventHandler(this.UICommsSession_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.sstCommsSession.ResumeLayout(false);
			this.sstCommsSession.PerformLayout();
			this.tlsMain.ResumeLayout(false);
			this.tlsMain.PerformLayout();
			this.spcMain.Panel1.ResumeLayout(false);
			this.spcMain.Panel2.ResumeLayout(false);
			this.spcMain.Panel2.PerformLayout();
			((ISupportInitialize)(this.spcMain)).EndInit();
			this.spcMain.ResumeLayout(false);
			this.spcConsoleErrors.Panel1.ResumeLayout(false);
			this.spcConsoleErrors.Panel1.PerformLayout();
			this.spcConsoleErrors.Panel2.ResumeLayout(false);
			this.spcConsoleErrors.Panel2.PerformLayout();
			((ISupportInitialize)(this.spcConsoleErrors)).EndInit();
			this.spcConsoleErrors.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
