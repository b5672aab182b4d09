/*
 * Shows and edits the billing settings of a configuration in five sections: billing reset period,
 * reset period remaining seconds, reset during communication, billing dates and daily billing.
 * Each Populate method hides its panel and clears its stored set, then shows the panel and copies
 * values into the controls only when the group's BestSet has the expected type and view permission
 * is granted. ApplyMode recomputes control states from IsReadOnly, each section's check box and
 * the amend permissions. Event handlers write edits back to the stored sets and skip this while
 * IsPopulating is set. The handlers need their section's Populate to have stored a non-null set
 * first. Billing date controls are created on demand, and RefreshBillingDates places and fills
 * them in a grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Section controls and event wiring come from InitializeComponent. The per-date day and month
	/// controls are built at run time by PopulateBillingDates.
	/// </summary>
	internal class ECBillingEditor : ECPMUEditor
	{
		/// <summary>
		/// These six fields hold the sets from the latest Populate calls. Each one is set to null
		/// at the start of its Populate call. It stays null when the group is null or its BestSet
		/// has another type.
		/// </summary>
		private ECSetA103CBillingResetPeriod FA103CBillingResetPeriod;
		private ECSetA103CBillingResetPeriodTimer FA103CBillingResetPeriodTimer;
		private ECSetCommsBillingReset FCommsBillingReset;
		private ECSetBillingDates FBillingDates;
		private ECSetBillingDatesSelfRead FBillingDatesSelfRead;
		private ECSetDailyBilling FDailyBilling;
		/// <summary>
		/// The key passed to EGScheme.Manager.GetHelpKeyword in the Load handler. It gives every
		/// section panel the same help topic.
		/// </summary>
		private const string HELP_KEYWORD_PAGE = "BillingPage";
		/// <summary>
		/// The position in this list equals the control's Tag and the billing date index used with
		/// FBillingDates. It is kept the same length as FBillingDateMonthControls and grows or
		/// shrinks only in PopulateBillingDates.
		/// </summary>
		private readonly List<ECReadOnlyNumericUpDown> FBillingDateDayControls = new List<ECReadOnlyNumericUpDown>();
		/// <summary>
		/// This is the month partner of FBillingDateDayControls. The same index links the day and
		/// month controls of one billing date.
		/// </summary>
		private readonly List<ECReadOnlyComboBox> FBillingDateMonthControls = new List<ECReadOnlyComboBox>();
		private IContainer components;
		private Panel pnlA10XCBillingResetPeriod;
		private ECCheckedGroupBox cgbA10XCBillingResetPeriod;
		private Label lblBillingResetPeriod;
		private Panel pnlA10XCBillingResetPeriodTimer;
		private ECCheckedGroupBox cgbA10XCBillingResetPeriodTimer;
		private Label lblBillingResetPeriodTimer;
		private ECTypedTextBox txtBillingResetPeriodTimer;
		private Panel pnlCommsBillingReset;
		private Label lblCommsBillingReset;
		private Label lblBillingResetDisabled;
		private ECReadOnlyNumericUpDown nudBillingResetPeriod;
		private ECCheckedGroupBox cgbCommsBillingReset;
		private Panel pnlBillingDates;
		private ECCheckedGroupBox cgbBillingDates;
		private Label lblBillingDates;
		private Panel pnlBillingDateList;
		private Panel pnlBillingDatesFooter;
		private Panel pnlBillingDatesHeader;
		private Label lblAutoResetMDs;
		private ECReadOnlyCheckBox ckAutoResetMDs;
		private Label lblAutoReset;
		private ECReadOnlyCheckBox ckAutoReset;
		private Panel pnlBillingDatesControls;
		private Button btnDefaultBillingDates;
		private Button btnSortBillingDates;
		private Panel pnlDailyBilling;
		private ECCheckedGroupBox cgbDailyBilling;
		private Label lblDailyBillingEnabled;
		private Label lblDailyBillingResetMDs;
		private ECReadOnlyCheckBox ckDailyBillingResetMDs;
		private ECReadOnlyCheckBox ckDailyBillingEnabled;
		private Panel pnlSelfRead;
		
		public ECBillingEditor(IEPage pPage, Control pParent)
			: base(pPage, pParent)
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// In every section, the flag passed to SetState is true when the editor is read-only or
		/// the section's check box is unchecked. Value controls also get true when the user lacks
		/// amend permission. CheckEnabled alone decides whether the section check box itself can be
		/// toggled.
		/// </summary>
		public override void ApplyMode()
		{
			// This permission controls two things: whether the section can be switched on or off,
			// and whether the day count can be edited.
			bool lA10XCBillingResetPeriodAmend = EGPMUSecurity.CanAmend(ENSecurityItem.A103CBillingReset);
			
			this.SetState(this.cgbA10XCBillingResetPeriod, this.IsReadOnly);
			this.cgbA10XCBillingResetPeriod.CheckEnabled = lA10XCBillingResetPeriodAmend;
			// Labels follow only the read-only and checked state, so they stay active even without
			// amend permission.
			this.SetState(this.lblBillingResetPeriod,
			              this.IsReadOnly ||
			              !this.cgbA10XCBillingResetPeriod.Checked);
			this.SetState(this.nudBillingResetPeriod,
			              this.IsReadOnly ||
			              !this.cgbA10XCBillingResetPeriod.Checked ||
			              !lA10XCBillingResetPeriodAmend);
			this.SetState(this.lblBillingResetDisabled,
			              this.IsReadOnly ||
			              !this.cgbA10XCBillingResetPeriod.Checked);
			
			bool lA10XCBillingResetPeriodTimerAmend = EGPMUSecurity.CanAmend(ENSecurityItem.A103CBillingReset); // Same as for period
			
			this.SetState(this.cgbA10XCBillingResetPeriodTimer, this.IsReadOnly);
			this.cgbA10XCBillingResetPeriodTimer.CheckEnabled = lA10XCBillingResetPeriodTimerAmend;
			this.SetState(this.lblBillingResetPeriodTimer,
			              this.IsReadOnly ||
			              !this.cgbA10XCBillingResetPeriodTimer.Checked);
			this.SetState(this.txtBillingResetPeriodTimer,
			              this.IsReadOnly ||
			              !this.cgbA10XCBillingResetPeriodTimer.Checked ||
			              !lA10XCBillingResetPeriodTimerAmend);
			
			bool lCommsBillingResetAmend = EGPMUSecurity.CanAmend(ENSecurityItem.BillingResetDuringComms);
			
			this.SetState(this.cgbCommsBillingReset, this.IsReadOnly);
			this.cgbCommsBillingReset.CheckEnabled = lCommsBillingResetAmend;
			this.SetState(this.lblCommsBillingReset,
			              this.IsReadOnly ||
			              !this.cgbCommsBillingReset.Checked);
			
			bool lBillingDatesAmend = EGPMUSecurity.CanAmend(ENSecurityItem.BillingDates);
			
			this.SetState(this.cgbBillingDates, this.IsReadOnly);
			this.cgbBillingDates.CheckEnabled = lBillingDatesAmend;
			this.SetState(this.lblBillingDates,
			              this.IsReadOnly || !this.cgbBillingDates.Checked);
			this.SetState(this.lblAutoReset,
			              this.IsReadOnly || !this.cgbBillingDates.Checked);
			this.SetState(this.ckAutoReset,
			              this.IsReadOnly || !this.cgbBillingDates.Checked || !lBillingDatesAmend);
			// The MDs label and check box are also locked while auto reset is unchecked. For that
			// reason ckAutoReset_CheckedChanged calls ApplyMode again.
			this.SetState(this.lblAutoResetMDs,
			              this.IsReadOnly || !this.cgbBillingDates.Checked || !this.ckAutoReset.Checked);
			this.SetState(this.ckAutoResetMDs,
			              this.IsReadOnly || !this.cgbBillingDates.Checked || !this.ckAutoReset.Checked || !lBillingDatesAmend);
			// This covers only the date controls that exist now. Controls added later by
			// PopulateBillingDates get their state at the next ApplyMode call.
			foreach (ECReadOnlyNumericUpDown lDateControl in this.FBillingDateDayControls)
			{
				this.SetState(lDateControl,
				              this.IsReadOnly || !this.cgbBillingDates.Checked || !lBillingDatesAmend);
			}
			foreach (ECReadOnlyComboBox lMonthControl in this.FBillingDateMonthControls)
			{
				this.SetState(lMonthControl,
				              this.IsReadOnly || !this.cgbBillingDates.Checked || !lBillingDatesAmend);
			}
			this.SetState(this.btnSortBillingDates,
			              this.IsReadOnly || !this.cgbBillingDates.Checked || !lBillingDatesAmend);
			this.SetState(this.btnDefaultBillingDates,
			              this.IsReadOnly || !this.cgbBillingDates.Checked || !lBillingDatesAmend);
			
			bool lDailyBillingAmend = EGPMUSecurity.CanAmend(ENSecurityItem.DailyBillingConfiguration);
			
			this.SetState(this.cgbDailyBilling, this.IsReadOnly);
			this.cgbDailyBilling.CheckEnabled = lDailyBillingAmend;
			this.SetState(this.lblDailyBillingEnabled,
			              this.IsReadOnly || !this.cgbDailyBilling.Checked);
			this.SetState(this.ckDailyBillingEnabled,
			              this.IsReadOnly || !this.cgbDailyBilling.Checked || !lDailyBillingAmend);
			// Like the auto reset pair, the daily MDs controls lock while daily billing is
			// unchecked. ckDailyBillingEnabled_CheckedChanged calls ApplyMode to refresh them.
			this.SetState(this.lblDailyBillingResetMDs,
			              this.IsReadOnly || !this.cgbDailyBilling.Checked || !this.ckDailyBillingEnabled.Checked);
			this.SetState(this.ckDailyBillingResetMDs,
			              this.IsReadOnly || !this.cgbDailyBilling.Checked || !this.ckDailyBillingEnabled.Checked || !lDailyBillingAmend);
		}

		public void PopulateA10XCBillingResetPeriod(ECGroupA10XCBillingResetPeriod pGroup)
		{
			// The panel is hidden first, so a null group or a set of the wrong type leaves the
			// section hidden and its field null.
			this.pnlA10XCBillingResetPeriod.Visible = false;
			this.FA103CBillingResetPeriod = null;
			
			if (pGroup != null &&
			    pGroup.BestSet is ECSetA103CBillingResetPeriod)
			{
				// The set type can match and the panel still stay hidden when view permission is
				// missing. The values are loaded anyway.
				this.pnlA10XCBillingResetPeriod.Visible = EGPMUSecurity.CanView(ENSecurityItem.A103CBillingReset);
				
				this.cgbA10XCBillingResetPeriod.Checked = pGroup.IsIncluded;
				this.FA103CBillingResetPeriod = pGroup.BestSet as ECSetA103CBillingResetPeriod;
				
				// The up/down Maximum is 255, set in InitializeComponent. The validated handler
				// converts the value back with Convert.ToByte, so it round-trips as a byte.
				this.nudBillingResetPeriod.Value = FA103CBillingResetPeriod.BillingResetPeriod;
				
				// The include check box is hidden when the group is in the config scheme.
				this.cgbA10XCBillingResetPeriod.CheckVisible = !pGroup.IsInConfigScheme;
			}
		}

		public void PopulateA10XCBillingResetPeriodTimer(ECGroupA10XCBillingResetPeriodTimer pGroup)
		{
			this.pnlA10XCBillingResetPeriodTimer.Visible = false;
			this.FA103CBillingResetPeriodTimer = null;
			
			if (pGroup != null &&
			    pGroup.BestSet is ECSetA103CBillingResetPeriodTimer)
			{
				this.pnlA10XCBillingResetPeriodTimer.Visible = EGPMUSecurity.CanView(ENSecurityItem.A103CBillingReset);
				
				this.cgbA10XCBillingResetPeriodTimer.Checked = pGroup.IsIncluded;
				this.FA103CBillingResetPeriodTimer = pGroup.BestSet as ECSetA103CBillingResetPeriodTimer;
				
				// The text box is typed as an unsigned integer with MaxValue 4294967295, which is
				// the largest 32-bit unsigned value.
				this.txtBillingResetPeriodTimer.Set(this.FA103CBillingResetPeriodTimer.BillingResetPeriodRemainingSeconds);
				
				this.cgbA10XCBillingResetPeriodTimer.CheckVisible = !pGroup.IsInConfigScheme;
			}
		}

		public void PopulateCommsBillingReset(ECGroupCommsBillingReset pGroup)
		{
			this.pnlCommsBillingReset.Visible = false;
			this.FCommsBillingReset = null;
			
			if (pGroup != null &&
			    pGroup.BestSet is ECSetCommsBillingReset)
			{
				this.pnlCommsBillingReset.Visible = EGPMUSecurity.CanView(ENSecurityItem.BillingResetDuringComms);
				
				this.cgbCommsBillingReset.Checked = pGroup.IsIncluded;
				this.FCommsBillingReset = pGroup.BestSet as ECSetCommsBillingReset;
			}
		}

		public void PopulateBillingDates(ECGroupBillingDates pGroup)
		{
			this.pnlBillingDates.Visible = false;
			this.FBillingDates = null;
			// The self-read field is cleared as well. Otherwise RefreshBillingDates could add the
			// self-read panel height for a set that is no longer shown.
			this.FBillingDatesSelfRead = null;
			
			if (pGroup != null &&
			    pGroup.BestSet is ECSetBillingDates)
			{
				this.pnlBillingDates.Visible = EGPMUSecurity.CanView(ENSecurityItem.BillingDates);
				
				this.cgbBillingDates.Checked = pGroup.IsIncluded;
				this.FBillingDates = pGroup.BestSet as ECSetBillingDates;
				
				// New controls take their index from the current Count, so name, Tag and tab order
				// follow their position. Days get even tab indexes and months odd ones; for
				// example, index 3 gives day tab 6 and month tab 7.
				while (this.FBillingDateDayControls.Count < this.FBillingDates.AvailableBillingDates)
				{
					int lIndex = this.FBillingDateDayControls.Count;
					ECReadOnlyNumericUpDown lDateControl = new ECReadOnlyNumericUpDown(this.components);
					this.pnlBillingDatesControls.Controls.Add(lDateControl);
					lDateControl.Name = String.Concat("nudBillingDateDay", lIndex.ToString());
					lDateControl.Size = new System.Drawing.Size(42, 20);
					lDateControl.TabIndex = lIndex * 2;
					lDateControl.Tag = lIndex;
					// Minimum 1 keeps day 0 out. Maximum is set later per month by
					// RefreshBillingDates or the month handler.
					lDateControl.Minimum = 1;
					lDateControl.ValueChanged += this.nudBillingDateDay_ValueChanged;
					this.FBillingDateDayControls.Add(lDateControl);
				}
				while (this.FBillingDateMonthControls.Count < this.FBillingDates.AvailableBillingDates)
				{
					int lIndex = this.FBillingDateMonthControls.Count;
					ECReadOnlyComboBox lMonthControl = new ECReadOnlyComboBox(this.components);
					this.pnlBillingDatesControls.Controls.Add(lMonthControl);
					lMonthControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
					lMonthControl.FormattingEnabled = true;
					lMonthControl.Name = String.Concat("cbBillingDateMonth", lIndex.ToString());
					lMonthControl.ReadOnly = false;
					lMonthControl.Size = new System.Drawing.Size(134, 21);
					lMonthControl.TabIndex = (lIndex * 2) + 1;
					lMonthControl.Tag = lIndex;
					lMonthControl.SelectedIndexChanged += this.cbBillingDateMonth_SelectedIndexChanged;
					lMonthControl.DisplayMember = "Display";
					lMonthControl.ValueMember = "Value";
					// The month list for each combo comes from the set's MonthSelections.
					// RefreshBillingDates and the month handler use the value -1 for an unset
					// date.
					lMonthControl.DataSource = this.FBillingDates.MonthSelections;
					this.FBillingDateMonthControls.Add(lMonthControl);
				}
				
				// Extra controls are removed from the end, so the remaining indexes stay 0 to n-1
				// and still match the Tags.
				while (this.FBillingDateDayControls.Count > this.FBillingDates.AvailableBillingDates)
				{
					ECReadOnlyNumericUpDown lDateControl = this.FBillingDateDayControls[this.FBillingDateDayControls.Count - 1];
					this.pnlBillingDatesControls.Controls.Remove(lDateControl);
					this.FBillingDateDayControls.Remove(lDateControl);
				}
				while (this.FBillingDateMonthControls.Count > this.FBillingDates.AvailableBillingDates)
				{
					ECReadOnlyComboBox lMonthControl = this.FBillingDateMonthControls[this.FBillingDateMonthControls.Count - 1];
					this.pnlBillingDatesControls.Controls.Remove(lMonthControl);
					this.FBillingDateMonthControls.Remove(lMonthControl);
				}
				
				// The set passed the ECSetBillingDates test above. This extra type test decides
				// whether the auto reset panel is shown and filled.
				if (pGroup.BestSet is ECSetBillingDatesSelfRead)
				{
					this.FBillingDatesSelfRead = pGroup.BestSet as ECSetBillingDatesSelfRead;
					this.pnlSelfRead.Visible = true;
					this.ckAutoReset.Checked = this.FBillingDatesSelfRead.AutoReset;
					this.ckAutoResetMDs.Checked = this.FBillingDatesSelfRead.AutoResetMDs;
				}
				else
				{
					this.pnlSelfRead.Visible = false;
				}
				
				// Controls are not positioned or given values here. RefreshBillingDates does that
				// and must run after this method, because it indexes both control lists up to
				// AvailableBillingDates.
				pGroup.SortDates();
			}
		}

		public void PopulateDailyBilling(ECGroupDailyBilling pGroup)
		{
			this.pnlDailyBilling.Visible = false;
			this.FDailyBilling = null;
			
			if (pGroup != null &&
			    pGroup.BestSet is ECSetDailyBilling)
			{
				this.pnlDailyBilling.Visible = EGPMUSecurity.CanView(ENSecurityItem.DailyBillingConfiguration);
				
				this.cgbDailyBilling.Checked = pGroup.IsIncluded;
				this.FDailyBilling = pGroup.BestSet as ECSetDailyBilling;
				
				this.ckDailyBillingEnabled.Checked = this.FDailyBilling.DailyBillingEnabled;
				this.ckDailyBillingResetMDs.Checked = this.FDailyBilling.DailyBillingResetMDs;
			}
		}

		/// <summary>
		/// This does nothing until PopulateBillingDates has stored a set. It then lays out every
		/// date pair, loads its month and day, and sizes the list panel.
		/// </summary>
		public void RefreshBillingDates()
		{
			if (this.FBillingDates != null)
			{
				for (int lBillingDateIndex = 0; lBillingDateIndex < this.FBillingDates.AvailableBillingDates; lBillingDateIndex++)
				{
					int lColumnIndex = 0;
					int lRowIndex = lBillingDateIndex;
					// Up to 13 dates stay in one column of 24-pixel rows. With more than 13 dates,
					// the controls wrap every 12 rows into 207-pixel-wide columns. For example,
					// with 24 dates, index 13 goes to column 1, row 1: the day at (214, 30) and
					// the month at (262, 30).
					if (this.FBillingDates.AvailableBillingDates > 13)
					{
						lColumnIndex = lBillingDateIndex / 12;
						lRowIndex = lBillingDateIndex % 12;
					}
					
					this.FBillingDateDayControls[lBillingDateIndex].Location = new System.Drawing.Point((int)(7 + (207 * lColumnIndex)), (int)((24 * lRowIndex) + 6));
					this.FBillingDateMonthControls[lBillingDateIndex].Location = new System.Drawing.Point((int)(55 + (207 * lColumnIndex)), (int)((24 * lRowIndex) + 6));
					
					// A date whose meter data reads "0000" counts as unset. Its month shows -1 and
					// its day control is hidden.
					if (this.FBillingDates.GetBillingDateAsMeterData(lBillingDateIndex) == "0000")
					{
						this.FBillingDateMonthControls[lBillingDateIndex].SelectedValue = -1;
						this.FBillingDateDayControls[lBillingDateIndex].Visible = false;
					}
					else
					{
						int lBillingDateMonth = this.FBillingDates.GetBillingDateMonth(lBillingDateIndex);
						this.FBillingDateMonthControls[lBillingDateIndex].SelectedValue = lBillingDateMonth;
						// Maximum is set before Value, so the day is held to the range of the
						// month just selected.
						this.FBillingDateDayControls[lBillingDateIndex].Maximum = this.FBillingDates.GetMaximumDayInMonth((byte)lBillingDateMonth);
						this.FBillingDateDayControls[lBillingDateIndex].Value = this.FBillingDates.GetBillingDateDay(lBillingDateIndex);
						this.FBillingDateDayControls[lBillingDateIndex].Visible = true;
					}
				}
				
				if (this.FBillingDates.AvailableBillingDates > 13)
				{
					// Width is one column per started group of 12 dates. For example, 14 dates
					// give (13/12 + 1) × 207 = 414, and 24 dates also give 414.
					this.pnlBillingDateList.Width = 207 * ((this.FBillingDates.AvailableBillingDates - 1) / 12 + 1);
				}
				else
				{
					this.pnlBillingDateList.Width = 207;
				}
				
				// Height is the sum of the header, date controls and footer panels. The self-read
				// panel's height is added only when a self-read set is loaded.
				int lHeight = this.pnlBillingDatesHeader.Height + this.pnlBillingDatesControls.Height + this.pnlBillingDatesFooter.Height;
				
				if (this.FBillingDatesSelfRead != null)
				{
					lHeight += this.pnlSelfRead.Height;
				}
				
				this.pnlBillingDateList.Height = lHeight;
			}
		}
		
		/// <summary>
		/// The IsPopulating guard stops Populate's own Checked assignment from being written back
		/// to the group. After population, FA103CBillingResetPeriod must be non-null, or the
		/// exception goes to EGFwk.HandleException.
		/// </summary>
		void cgbA10XCBillingResetPeriod_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FA103CBillingResetPeriod.Group.IsIncluded = this.cgbA10XCBillingResetPeriod.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		void cgbA10XCBillingResetPeriodTimer_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FA103CBillingResetPeriodTimer.Group.IsIncluded = this.cgbA10XCBillingResetPeriodTimer.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		/// <summary>
		/// The value is written on Validated, when focus leaves the control, not on every change.
		/// Maximum 255 keeps Convert.ToByte within range.
		/// </summary>
		void nudBillingResetPeriod_Validated(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating &&
				    this.FA103CBillingResetPeriod != null)
				{
					this.FA103CBillingResetPeriod.BillingResetPeriod = Convert.ToByte(this.nudBillingResetPeriod.Value);
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Help topics are assigned to the five section panels only when the scheme defines the
		/// page keyword. Captions then come from ELBilling and replace the designer texts.
		/// </summary>
		void ECBillingEditor_Load(object sender, EventArgs e)
		{
			try
			{
				if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
				{
					this.hlpEditor.SetHelpNavigator(this.pnlA10XCBillingResetPeriod, HelpNavigator.Topic);
					this.hlpEditor.SetHelpKeyword(this.pnlA10XCBillingResetPeriod, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
					this.hlpEditor.SetHelpNavigator(this.pnlA10XCBillingResetPeriodTimer, HelpNavigator.Topic);
					this.hlpEditor.SetHelpKeyword(this.pnlA10XCBillingResetPeriodTimer, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
					this.hlpEditor.SetHelpNavigator(this.pnlCommsBillingReset, HelpNavigator.Topic);
					this.hlpEditor.SetHelpKeyword(this.pnlCommsBillingReset, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
					this.hlpEditor.SetHelpNavigator(this.pnlBillingDates, HelpNavigator.Topic);
					this.hlpEditor.SetHelpKeyword(this.pnlBillingDates, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
					this.hlpEditor.SetHelpNavigator(this.pnlDailyBilling, HelpNavigator.Topic);
					this.hlpEditor.SetHelpKeyword(this.pnlDailyBilling, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
				}
				
				this.cgbA10XCBillingResetPeriod.Text = ELBilling.BillingResetPeriodSection;
				this.lblBillingResetPeriod.Text = ELBilling.BillingResetPeriodLabel;
				this.lblBillingResetDisabled.Text = ELBilling.BillingResetDisabledLabel;
				this.cgbA10XCBillingResetPeriodTimer.Text = ELBilling.BillingResetPeriodTimerSection;
				this.lblBillingResetPeriodTimer.Text = ELBilling.BillingResetPeriodTimerLabel;
				this.cgbCommsBillingReset.Text = ELBilling.CommsBillingResetSection;
				this.lblCommsBillingReset.Text = ELBilling.CommsBillingResetLabel;
				this.cgbBillingDates.Text = ELBilling.BillingDatesSection;
				this.lblBillingDates.Text = ELBilling.BillingDatesLabel;
				this.lblAutoReset.Text = ELBilling.AutoResetLabel;
				this.lblAutoResetMDs.Text = ELBilling.AutoResetMDsLabel;
				this.btnSortBillingDates.Text = ELBilling.SortBillingDatesButton;
				this.btnDefaultBillingDates.Text = ELBilling.DefaultBillingDatesButton;
				this.cgbDailyBilling.Text = ELBilling.DailyBillingSection;
				this.lblDailyBillingEnabled.Text = ELBilling.DailyBillingEnabledLabel;
				this.lblDailyBillingResetMDs.Text = ELBilling.DailyBillingResetMDsLabel;
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		void cgbCommsBillingReset_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FCommsBillingReset.Group.IsIncluded = this.cgbCommsBillingReset.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		void cgbBillingDates_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FBillingDates.Group.IsIncluded = this.cgbBillingDates.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		/// <summary>
		/// After AutoReset is written, ApplyMode locks or unlocks the MDs controls. The check box
		/// is then reloaded from the set, so it shows whatever AutoResetMDs holds after the change.
		/// </summary>
		void ckAutoReset_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FBillingDatesSelfRead.AutoReset = this.ckAutoReset.Checked;
					this.ApplyMode();
					this.ckAutoResetMDs.Checked = this.FBillingDatesSelfRead.AutoResetMDs;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		void ckAutoResetMDs_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FBillingDatesSelfRead.AutoResetMDs = this.ckAutoResetMDs.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// The combo's Tag gives the billing date index. A selected value of -1 resets that date
		/// and hides its day control. Any other month is stored, and the day control's Maximum and
		/// Value are reloaded from the set in that order.
		/// </summary>
		void cbBillingDateMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating &&
				    sender is ECReadOnlyComboBox)
				{
					int lIndex = Convert.ToInt32((sender as ECReadOnlyComboBox).Tag);
					int lMonth = (int)(sender as ECReadOnlyComboBox).SelectedValue;
					
					if (lMonth == -1)
					{
						this.FBillingDates.ResetBillingDate(lIndex);
						this.FBillingDateDayControls[lIndex].Visible = false;
					}
					else
					{
						this.FBillingDates.SetBillingDateMonth(lIndex, (byte)lMonth);
						this.FBillingDateDayControls[lIndex].Visible = true;
						this.FBillingDateDayControls[lIndex].Maximum = this.FBillingDates.GetMaximumDayInMonth((byte)lMonth);
						this.FBillingDateDayControls[lIndex].Value = this.FBillingDates.GetBillingDateDay(lIndex);
					}
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		/// <summary>
		/// Indexes below the calendar's month count for year 2000 each get month index+1 and that
		/// month's last day. For example, index 0 gets month 1, and its day equals
		/// GetMaximumDayInMonth(1). Any higher index is reset and shown as unset.
		/// </summary>
		void btnDefaultBillingDates_Click(object sender, EventArgs e)
		{
			for (byte lIndex = 0; lIndex < this.FBillingDates.AvailableBillingDates; lIndex++)
			{
				if ((lIndex < EGFwk.DateTimeFormat.Calendar.GetMonthsInYear(2000)))
				{
					byte lMonth = (byte)(lIndex + 1);
					this.FBillingDates.SetBillingDateDate(lIndex, this.FBillingDates.GetMaximumDayInMonth(lMonth), lMonth);
					this.FBillingDateMonthControls[lIndex].SelectedValue = lIndex + 1;
					this.FBillingDateDayControls[lIndex].Visible = true;
					this.FBillingDateDayControls[lIndex].Maximum = this.FBillingDates.GetMaximumDayInMonth(lMonth);
					this.FBillingDateDayControls[lIndex].Value = this.FBillingDates.GetMaximumDayInMonth(lMonth);
				}
				else
				{
					this.FBillingDates.ResetBillingDate(lIndex);
					this.FBillingDateMonthControls[lIndex].SelectedValue = -1;
					this.FBillingDateDayControls[lIndex].Visible = false;
				}
			}
		}
		
		/// <summary>
		/// Sorting is done by the group. This handler changes no controls itself.
		/// </summary>
		void btnSortBillingDates_Click(object sender, EventArgs e)
		{
			this.FBillingDates.Group.SortDates();
		}
		
		/// <summary>
		/// The Tag gives the date index, and the up/down value is stored as a byte day for that
		/// index.
		/// </summary>
		void nudBillingDateDay_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating &&
				    sender is ECReadOnlyNumericUpDown)
				{
					int lIndex = Convert.ToInt32((sender as ECReadOnlyNumericUpDown).Tag);
					this.FBillingDates.SetBillingDateDay(lIndex, Convert.ToByte((sender as ECReadOnlyNumericUpDown).Value));
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}

		void cgbDailyBilling_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FDailyBilling.Group.IsIncluded = this.cgbDailyBilling.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		/// <summary>
		/// This follows the same pattern as the auto reset handler. It writes the flag, refreshes
		/// states with ApplyMode, then reloads DailyBillingResetMDs from the set.
		/// </summary>
		void ckDailyBillingEnabled_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FDailyBilling.DailyBillingEnabled = this.ckDailyBillingEnabled.Checked;
					this.ApplyMode();
					this.ckDailyBillingResetMDs.Checked = this.FDailyBilling.DailyBillingResetMDs;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		void ckDailyBillingResetMDs_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FDailyBilling.DailyBillingResetMDs = this.ckDailyBillingResetMDs.Checked;
				}
			}
			catch (Exception lException)
			{
				EGFwk.HandleException(lException);
			}
		}
		
		/// <summary>
		/// The components container holds the controls created with it, including the billing date
		/// controls added at run time.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// All five section panels dock to the top. Each SetChildIndex(…, 0) call moves one panel
		/// to the front in turn, so the reset period panel ends up at the back and docks first. The
		/// sections therefore appear in order from reset period down to daily billing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlA10XCBillingResetPeriod = new Panel();
			this.cgbA10XCBillingResetPeriod = new ECCheckedGroupBox();
			this.lblBillingResetPeriod = new Label();
			this.nudBillingResetPeriod = new ECReadOnlyNumericUpDown(this.components);
			this.lblBillingResetDisabled = new Label();
			this.pnlA10XCBillingResetPeriodTimer = new Panel();
			this.cgbA10XCBillingResetPeriodTimer = new ECCheckedGroupBox();
			this.lblBillingResetPeriodTimer = new Label();
			this.txtBillingResetPeriodTimer = new ECTypedTextBox(this.components);
			this.pnlCommsBillingReset = new Panel();
			this.cgbCommsBillingReset = new ECCheckedGroupBox();
			this.lblCommsBillingReset = new Label();
			this.pnlBillingDates = new Panel();
			this.cgbBillingDates = new ECCheckedGroupBox();
			this.pnlBillingDateList = new Panel();
			this.pnlBillingDatesFooter = new Panel();
			this.btnDefaultBillingDates = new System.Windows.Forms.Button();
			this.btnSortBillingDates = new System.Windows.Forms.Button();
			this.pnlBillingDatesControls = new Panel();
			this.pnlBillingDatesHeader = new Panel();
			this.lblBillingDates = new Label();
			this.ckAutoReset = new ECReadOnlyCheckBox(this.components);
			this.lblAutoReset = new Label();
			this.ckAutoResetMDs = new ECReadOnlyCheckBox(this.components);
			this.lblAutoResetMDs = new Label();
			this.pnlDailyBilling = new Panel();
			this.cgbDailyBilling = new ECCheckedGroupBox();
			this.ckDailyBillingEnabled = new ECReadOnlyCheckBox(this.components);
			this.lblDailyBillingEnabled = new Label();
			this.ckDailyBillingResetMDs = new ECReadOnlyCheckBox(this.components);
			this.lblDailyBillingResetMDs = new Label();
			this.pnlSelfRead = new Panel();
			this.pnlA10XCBillingResetPeriod.SuspendLayout();
			this.cgbA10XCBillingResetPeriod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBillingResetPeriod)).BeginInit();
			this.pnlA10XCBillingResetPeriodTimer.SuspendLayout();
			this.cgbA10XCBillingResetPeriodTimer.SuspendLayout();
			this.pnlCommsBillingReset.SuspendLayout();
			this.cgbCommsBillingReset.SuspendLayout();
			this.pnlBillingDates.SuspendLayout();
			this.cgbBillingDates.SuspendLayout();
			this.pnlBillingDateList.SuspendLayout();
			this.pnlBillingDatesFooter.SuspendLayout();
			this.pnlBillingDatesHeader.SuspendLayout();
			this.pnlDailyBilling.SuspendLayout();
			this.cgbDailyBilling.SuspendLayout();
			this.pnlSelfRead.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlA10XCBillingResetPeriod
			// 
			this.pnlA10XCBillingResetPeriod.Controls.Add(this.cgbA10XCBillingResetPeriod);
			this.pnlA10XCBillingResetPeriod.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlA10XCBillingResetPeriod.Location = new System.Drawing.Point(4, 4);
			this.pnlA10XCBillingResetPeriod.Name = "pnlA10XCBillingResetPeriod";
			this.pnlA10XCBillingResetPeriod.Padding = new System.Windows.Forms.Padding(4);
			this.pnlA10XCBillingResetPeriod.Size = new System.Drawing.Size(632, 70);
			this.pnlA10XCBillingResetPeriod.TabIndex = 0;
			// 
			// cgbA10XCBillingResetPeriod
			// 
			this.cgbA10XCBillingResetPeriod.Checked = false;
			this.cgbA10XCBillingResetPeriod.CheckEnabled = true;
			this.cgbA10XCBillingResetPeriod.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbA10XCBillingResetPeriod.Text = "Billing Reset Period";
			this.cgbA10XCBillingResetPeriod.CheckVisible = true;
			this.cgbA10XCBillingResetPeriod.Controls.Add(this.lblBillingResetPeriod);
			this.cgbA10XCBillingResetPeriod.Controls.Add(this.nudBillingResetPeriod);
			this.cgbA10XCBillingResetPeriod.Controls.Add(this.lblBillingResetDisabled);
			this.cgbA10XCBillingResetPeriod.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbA10XCBillingResetPeriod.Location = new System.Drawing.Point(4, 4);
			this.cgbA10XCBillingResetPeriod.Name = "cgbA10XCBillingResetPeriod";
			this.cgbA10XCBillingResetPeriod.Size = new System.Drawing.Size(624, 62);
			this.cgbA10XCBillingResetPeriod.TabIndex = 0;
			this.cgbA10XCBillingResetPeriod.TabStop = false;
			this.cgbA10XCBillingResetPeriod.Text = "      Billing Reset Period";
			this.cgbA10XCBillingResetPeriod.CheckedChanged += new System.EventHandler(this.cgbA10XCBillingResetPeriod_CheckedChanged);
			// 
			// lblBillingResetPeriod
			// 
			this.lblBillingResetPeriod.AutoSize = true;
			this.lblBillingResetPeriod.Location = new System.Drawing.Point(7, 25);
			this.lblBillingResetPeriod.Name = "lblBillingResetPeriod";
			this.lblBillingResetPeriod.Size = new System.Drawing.Size(83, 13);
			this.lblBillingResetPeriod.TabIndex = 1;
			this.lblBillingResetPeriod.Text = "Number of Days";
			// 
			// nudBillingResetPeriod
			// 
			this.nudBillingResetPeriod.Location = new System.Drawing.Point(114, 23);
			this.nudBillingResetPeriod.Maximum = new decimal(new int[] {
									255,
									0,
									0,
									0});
			this.nudBillingResetPeriod.Name = "nudBillingResetPeriod";
			this.nudBillingResetPeriod.Size = new System.Drawing.Size(82, 20);
			this.nudBillingResetPeriod.TabIndex = 4;
			this.nudBillingResetPeriod.Validated += new System.EventHandler(this.nudBillingResetPeriod_Validated);
			// 
			// lblBillingResetDisabled
			// 
			this.lblBillingResetDisabled.AutoSize = true;
			this.lblBillingResetDisabled.Location = new System.Drawing.Point(212, 25);
			this.lblBillingResetDisabled.Name = "lblBillingResetDisabled";
			this.lblBillingResetDisabled.Size = new System.Drawing.Size(98, 13);
			this.lblBillingResetDisabled.TabIndex = 3;
			this.lblBillingResetDisabled.Text = "(Set to 0 to disable)";
			// 
			// pnlA10XCBillingResetPeriodTimer
			// 
			this.pnlA10XCBillingResetPeriodTimer.Controls.Add(this.cgbA10XCBillingResetPeriodTimer);
			this.pnlA10XCBillingResetPeriodTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlA10XCBillingResetPeriodTimer.Location = new System.Drawing.Point(4, 74);
			this.pnlA10XCBillingResetPeriodTimer.Name = "pnlA10XCBillingResetPeriodTimer";
			this.pnlA10XCBillingResetPeriodTimer.Padding = new System.Windows.Forms.Padding(4);
			this.pnlA10XCBillingResetPeriodTimer.Size = new System.Drawing.Size(632, 68);
			this.pnlA10XCBillingResetPeriodTimer.TabIndex = 1;
			// 
			// cgbA10XCBillingResetPeriodTimer
			// 
			this.cgbA10XCBillingResetPeriodTimer.Checked = false;
			this.cgbA10XCBillingResetPeriodTimer.CheckEnabled = true;
			this.cgbA10XCBillingResetPeriodTimer.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbA10XCBillingResetPeriodTimer.Text = "Billing Reset Period Remaining Seconds";
			this.cgbA10XCBillingResetPeriodTimer.CheckVisible = true;
			this.cgbA10XCBillingResetPeriodTimer.Controls.Add(this.lblBillingResetPeriodTimer);
			this.cgbA10XCBillingResetPeriodTimer.Controls.Add(this.txtBillingResetPeriodTimer);
			this.cgbA10XCBillingResetPeriodTimer.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbA10XCBillingResetPeriodTimer.Location = new System.Drawing.Point(4, 4);
			this.cgbA10XCBillingResetPeriodTimer.Name = "cgbA10XCBillingResetPeriodTimer";
			this.cgbA10XCBillingResetPeriodTimer.Size = new System.Drawing.Size(624, 60);
			this.cgbA10XCBillingResetPeriodTimer.TabIndex = 0;
			this.cgbA10XCBillingResetPeriodTimer.TabStop = false;
			this.cgbA10XCBillingResetPeriodTimer.Text = "      Billing Reset Period Remaining Seconds";
			this.cgbA10XCBillingResetPeriodTimer.CheckedChanged += new System.EventHandler(this.cgbA10XCBillingResetPeriodTimer_CheckedChanged);
			// 
			// lblBillingResetPeriodTimer
			// 
			this.lblBillingResetPeriodTimer.AutoSize = true;
			this.lblBillingResetPeriodTimer.Location = new System.Drawing.Point(7, 24);
			this.lblBillingResetPeriodTimer.Name = "lblBillingResetPeriodTimer";
			this.lblBillingResetPeriodTimer.Size = new System.Drawing.Size(101, 13);
			this.lblBillingResetPeriodTimer.TabIndex = 1;
			this.lblBillingResetPeriodTimer.Text = "Number of Seconds";
			// 
			// txtBillingResetPeriodTimer
			// 
			this.txtBillingResetPeriodTimer.AllowBlank = true;
			this.txtBillingResetPeriodTimer.DataType = TELLERA.AppFwk.ENTTBDataType.UnsignedInteger;
			this.txtBillingResetPeriodTimer.DecimalPlaces = 2;
			this.txtBillingResetPeriodTimer.ErrorIndicator = null;
			this.txtBillingResetPeriodTimer.Location = new System.Drawing.Point(114, 21);
			this.txtBillingResetPeriodTimer.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
			this.txtBillingResetPeriodTimer.MaxValue = 4294967295.0;
			this.txtBillingResetPeriodTimer.MinDateTime = new System.DateTime(0L);
			this.txtBillingResetPeriodTimer.MinValue = 0.0;
			this.txtBillingResetPeriodTimer.Name = "txtBillingResetPeriodTimer";
			this.txtBillingResetPeriodTimer.ShowHoursIfZero = false;
			this.txtBillingResetPeriodTimer.ShowSeconds = true;
			this.txtBillingResetPeriodTimer.Size = new System.Drawing.Size(82, 20);
			this.txtBillingResetPeriodTimer.TabIndex = 2;
			// 
			// pnlCommsBillingReset
			// 
			this.pnlCommsBillingReset.Controls.Add(this.cgbCommsBillingReset);
			this.pnlCommsBillingReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCommsBillingReset.Location = new System.Drawing.Point(4, 142);
			this.pnlCommsBillingReset.Name = "pnlCommsBillingReset";
			this.pnlCommsBillingReset.Padding = new System.Windows.Forms.Padding(4);
			this.pnlCommsBillingReset.Size = new System.Drawing.Size(632, 62);
			this.pnlCommsBillingReset.TabIndex = 3;
			// 
			// cgbCommsBillingReset
			// 
			this.cgbCommsBillingReset.Checked = false;
			this.cgbCommsBillingReset.CheckEnabled = true;
			this.cgbCommsBillingReset.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbCommsBillingReset.Text = "Billing Reset During Communication";
			this.cgbCommsBillingReset.CheckVisible = true;
			this.cgbCommsBillingReset.Controls.Add(this.lblCommsBillingReset);
			this.cgbCommsBillingReset.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbCommsBillingReset.Location = new System.Drawing.Point(4, 4);
			this.cgbCommsBillingReset.Name = "cgbCommsBillingReset";
			this.cgbCommsBillingReset.Size = new System.Drawing.Size(624, 54);
			this.cgbCommsBillingReset.TabIndex = 1;
			this.cgbCommsBillingReset.TabStop = false;
			this.cgbCommsBillingReset.Text = "      Billing Reset During Communication";
			this.cgbCommsBillingReset.CheckedChanged += new System.EventHandler(this.cgbCommsBillingReset_CheckedChanged);
			// 
			// lblCommsBillingReset
			// 
			this.lblCommsBillingReset.AutoSize = true;
			this.lblCommsBillingReset.Location = new System.Drawing.Point(7, 25);
			this.lblCommsBillingReset.Name = "lblCommsBillingReset";
			this.lblCommsBillingReset.Size = new System.Drawing.Size(222, 13);
			this.lblCommsBillingReset.TabIndex = 1;
			this.lblCommsBillingReset.Text = "Perform a Billing Reset During Communication";
			// 
			// pnlBillingDates
			// 
			this.pnlBillingDates.AutoSize = true;
			this.pnlBillingDates.Controls.Add(this.cgbBillingDates);
			this.pnlBillingDates.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBillingDates.Location = new System.Drawing.Point(4, 204);
			this.pnlBillingDates.Name = "pnlBillingDates";
			this.pnlBillingDates.Padding = new System.Windows.Forms.Padding(4);
			this.hlpEditor.SetShowHelp(this.pnlBillingDates, true);
			this.pnlBillingDates.Size = new System.Drawing.Size(632, 210);
			this.pnlBillingDates.TabIndex = 4;
			// 
			// cgbBillingDates
			// 
			this.cgbBillingDates.AutoSize = true;
			this.cgbBillingDates.Checked = false;
			this.cgbBillingDates.CheckEnabled = true;
			this.cgbBillingDates.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbBillingDates.Text = "Automatic End of Billing Dates";
			this.cgbBillingDates.CheckVisible = true;
			this.cgbBillingDates.Controls.Add(this.pnlBillingDateList);
			this.cgbBillingDates.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbBillingDates.Location = new System.Drawing.Point(4, 4);
			this.cgbBillingDates.Name = "cgbBillingDates";
			this.cgbBillingDates.Size = new System.Drawing.Size(624, 202);
			this.cgbBillingDates.TabIndex = 0;
			this.cgbBillingDates.TabStop = false;
			this.cgbBillingDates.Text = "      Automatic End of Billing Dates";
			this.cgbBillingDates.CheckedChanged += new System.EventHandler(this.cgbBillingDates_CheckedChanged);
			// 
			// pnlBillingDateList
			// 
			this.pnlBillingDateList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlBillingDateList.Controls.Add(this.pnlBillingDatesFooter);
			this.pnlBillingDateList.Controls.Add(this.pnlBillingDatesControls);
			this.pnlBillingDateList.Controls.Add(this.pnlBillingDatesHeader);
			this.pnlBillingDateList.Controls.Add(this.pnlSelfRead);
			this.pnlBillingDateList.Location = new System.Drawing.Point(3, 16);
			this.pnlBillingDateList.Name = "pnlBillingDateList";
			this.pnlBillingDateList.Size = new System.Drawing.Size(203, 167);
			this.pnlBillingDateList.TabIndex = 6;
			// 
			// pnlBillingDatesFooter
			// 
			this.pnlBillingDatesFooter.AutoSize = true;
			this.pnlBillingDatesFooter.Controls.Add(this.btnDefaultBillingDates);
			this.pnlBillingDatesFooter.Controls.Add(this.btnSortBillingDates);
			this.pnlBillingDatesFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBillingDatesFooter.Location = new System.Drawing.Point(0, 94);
			this.pnlBillingDatesFooter.Name = "pnlBillingDatesFooter";
			this.pnlBillingDatesFooter.Size = new System.Drawing.Size(203, 33);
			this.pnlBillingDatesFooter.TabIndex = 1;
			// 
			// btnDefaultBillingDates
			// 
			this.btnDefaultBillingDates.Location = new System.Drawing.Point(101, 7);
			this.btnDefaultBillingDates.Name = "btnDefaultBillingDates";
			this.btnDefaultBillingDates.Size = new System.Drawing.Size(88, 23);
			this.btnDefaultBillingDates.TabIndex = 1;
			this.btnDefaultBillingDates.Text = "End of &Month";
			this.btnDefaultBillingDates.UseVisualStyleBackColor = true;
			this.btnDefaultBillingDates.Click += new System.EventHandler(this.btnDefaultBillingDates_Click);
			// 
			// btnSortBillingDates
			// 
			this.btnSortBillingDates.Location = new System.Drawing.Point(7, 7);
			this.btnSortBillingDates.Name = "btnSortBillingDates";
			this.btnSortBillingDates.Size = new System.Drawing.Size(88, 23);
			this.btnSortBillingDates.TabIndex = 0;
			this.btnSortBillingDates.Text = "&Sort Dates";
			this.btnSortBillingDates.UseVisualStyleBackColor = true;
			this.btnSortBillingDates.Click += new System.EventHandler(this.btnSortBillingDates_Click);
			// 
			// pnlBillingDatesControls
			// 
			this.pnlBillingDatesControls.AutoSize = true;
			this.pnlBillingDatesControls.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.pnlBillingDatesControls.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBillingDatesControls.Location = new System.Drawing.Point(0, 27);
			this.pnlBillingDatesControls.Name = "pnlBillingDatesControls";
			this.pnlBillingDatesControls.Size = new System.Drawing.Size(203, 0);
			this.pnlBillingDatesControls.TabIndex = 2;
			// 
			// pnlBillingDatesHeader
			// 
			this.pnlBillingDatesHeader.AutoSize = true;
			this.pnlBillingDatesHeader.Controls.Add(this.lblBillingDates);
			this.pnlBillingDatesHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBillingDatesHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlBillingDatesHeader.Name = "pnlBillingDatesHeader";
			this.pnlBillingDatesHeader.Size = new System.Drawing.Size(203, 27);
			this.pnlBillingDatesHeader.TabIndex = 0;
			// 
			// lblBillingDates
			// 
			this.lblBillingDates.AutoSize = true;
			this.lblBillingDates.Location = new System.Drawing.Point(4, 14);
			this.lblBillingDates.Name = "lblBillingDates";
			this.lblBillingDates.Size = new System.Drawing.Size(65, 13);
			this.lblBillingDates.TabIndex = 1;
			this.lblBillingDates.Text = "Billing Dates";
			// 
			// ckAutoReset
			// 
			this.ckAutoReset.AutoSize = true;
			this.ckAutoReset.Location = new System.Drawing.Point(7, 3);
			this.ckAutoReset.Name = "ckAutoReset";
			this.ckAutoReset.ReadOnly = false;
			this.ckAutoReset.Size = new System.Drawing.Size(15, 14);
			this.ckAutoReset.TabIndex = 3;
			this.ckAutoReset.UseVisualStyleBackColor = true;
			this.ckAutoReset.CheckedChanged += new System.EventHandler(ckAutoReset_CheckedChanged);
			// 
			// lblAutoReset
			// 
			this.lblAutoReset.AutoSize = true;
			this.lblAutoReset.Location = new System.Drawing.Point(28, 3);
			this.lblAutoReset.Name = "lblAutoReset";
			this.lblAutoReset.Size = new System.Drawing.Size(102, 13);
			this.lblAutoReset.TabIndex = 2;
			this.lblAutoReset.Text = "Enable Auto-Reset?";
			// 
			// ckAutoResetMDs
			// 
			this.ckAutoResetMDs.AutoSize = true;
			this.ckAutoResetMDs.Location = new System.Drawing.Point(7, 23);
			this.ckAutoResetMDs.Name = "ckAutoResetMDs";
			this.ckAutoResetMDs.ReadOnly = false;
			this.ckAutoResetMDs.Size = new System.Drawing.Size(15, 14);
			this.ckAutoResetMDs.TabIndex = 5;
			this.ckAutoResetMDs.UseVisualStyleBackColor = true;
			this.ckAutoResetMDs.CheckedChanged += new System.EventHandler(ckAutoResetMDs_CheckedChanged);
			// 
			// lblAutoResetMDs
			// 
			this.lblAutoResetMDs.AutoSize = true;
			this.lblAutoResetMDs.Location = new System.Drawing.Point(28, 23);
			this.lblAutoResetMDs.Name = "lblAutoResetMDs";
			this.lblAutoResetMDs.Size = new System.Drawing.Size(136, 13);
			this.lblAutoResetMDs.TabIndex = 4;
			this.lblAutoResetMDs.Text = "Reset Maximum Demands?";
			// 
			// pnlDailyBilling
			// 
			this.pnlDailyBilling.Controls.Add(this.cgbDailyBilling);
			this.pnlDailyBilling.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDailyBilling.Location = new System.Drawing.Point(4, 414);
			this.pnlDailyBilling.Name = "pnlDailyBilling";
			this.pnlDailyBilling.Padding = new System.Windows.Forms.Padding(4);
			this.pnlDailyBilling.Size = new System.Drawing.Size(632, 88);
			this.pnlDailyBilling.TabIndex = 5;
			// 
			// cgbDailyBilling
			// 
			this.cgbDailyBilling.Checked = false;
			this.cgbDailyBilling.CheckEnabled = true;
			this.cgbDailyBilling.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbDailyBilling.Text = "Daily Billing";
			this.cgbDailyBilling.CheckVisible = true;
			this.cgbDailyBilling.Controls.Add(this.ckDailyBillingEnabled);
			this.cgbDailyBilling.Controls.Add(this.lblDailyBillingEnabled);
			this.cgbDailyBilling.Controls.Add(this.ckDailyBillingResetMDs);
			this.cgbDailyBilling.Controls.Add(this.lblDailyBillingResetMDs);
			this.cgbDailyBilling.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbDailyBilling.Location = new System.Drawing.Point(4, 4);
			this.cgbDailyBilling.Name = "cgbDailyBilling";
			this.cgbDailyBilling.Size = new System.Drawing.Size(624, 80);
			this.cgbDailyBilling.TabIndex = 0;
			this.cgbDailyBilling.TabStop = false;
			this.cgbDailyBilling.Text = "      Daily Billing";
			this.cgbDailyBilling.CheckedChanged += new System.EventHandler(this.cgbDailyBilling_CheckedChanged);
			// 
			// ckDailyBillingEnabled
			// 
			this.ckDailyBillingEnabled.AutoSize = true;
			this.ckDailyBillingEnabled.Location = new System.Drawing.Point(10, 25);
			this.ckDailyBillingEnabled.Name = "ckDailyBillingEnabled";
			this.ckDailyBillingEnabled.ReadOnly = false;
			this.ckDailyBillingEnabled.Size = new System.Drawing.Size(15, 14);
			this.ckDailyBillingEnabled.TabIndex = 3;
			this.ckDailyBillingEnabled.UseVisualStyleBackColor = true;
			this.ckDailyBillingEnabled.CheckedChanged += new System.EventHandler(ckDailyBillingEnabled_CheckedChanged);
			// 
			// lblDailyBillingEnabled
			// 
			this.lblDailyBillingEnabled.AutoSize = true;
			this.lblDailyBillingEnabled.Location = new System.Drawing.Point(31, 25);
			this.lblDailyBillingEnabled.Name = "lblDailyBillingEnabled";
			this.lblDailyBillingEnabled.Size = new System.Drawing.Size(102, 13);
			this.lblDailyBillingEnabled.TabIndex = 2;
			this.lblDailyBillingEnabled.Text = "Enable Daily Billing?";
			// 
			// ckDailyBillingResetMDs
			// 
			this.ckDailyBillingResetMDs.AutoSize = true;
			this.ckDailyBillingResetMDs.Location = new System.Drawing.Point(10, 47);
			this.ckDailyBillingResetMDs.Name = "ckDailyBillingResetMDs";
			this.ckDailyBillingResetMDs.ReadOnly = false;
			this.ckDailyBillingResetMDs.Size = new System.Drawing.Size(15, 14);
			this.ckDailyBillingResetMDs.TabIndex = 5;
			this.ckDailyBillingResetMDs.UseVisualStyleBackColor = true;
			this.ckDailyBillingResetMDs.CheckedChanged += new System.EventHandler(ckDailyBillingResetMDs_CheckedChanged);
			// 
			// lblDailyBillingResetMDs
			// 
			this.lblDailyBillingResetMDs.AutoSize = true;
			this.lblDailyBillingResetMDs.Location = new System.Drawing.Point(31, 47);
			this.lblDailyBillingResetMDs.Name = "lblDailyBillingResetMDs";
			this.lblDailyBillingResetMDs.Size = new System.Drawing.Size(136, 13);
			this.lblDailyBillingResetMDs.TabIndex = 4;
			this.lblDailyBillingResetMDs.Text = "Reset Maximum Demands?";
			// 
			// pnlSelfRead
			// 
			this.pnlSelfRead.AutoSize = true;
			this.pnlSelfRead.Controls.Add(this.lblAutoReset);
			this.pnlSelfRead.Controls.Add(this.lblAutoResetMDs);
			this.pnlSelfRead.Controls.Add(this.ckAutoResetMDs);
			this.pnlSelfRead.Controls.Add(this.ckAutoReset);
			this.pnlSelfRead.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSelfRead.Location = new System.Drawing.Point(0, 127);
			this.pnlSelfRead.Name = "pnlSelfRead";
			this.pnlSelfRead.Size = new System.Drawing.Size(203, 40);
			this.pnlSelfRead.TabIndex = 2;
			// 
			// ECBillingEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.pnlDailyBilling);
			this.Controls.Add(this.pnlBillingDates);
			this.Controls.Add(this.pnlCommsBillingReset);
			this.Controls.Add(this.pnlA10XCBillingResetPeriodTimer);
			this.Controls.Add(this.pnlA10XCBillingResetPeriod);
			this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.Name = "ECBillingEditor";
			this.hlpEditor.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(640, 641);
			this.Load += new System.EventHandler(this.ECBillingEditor_Load);
			this.Controls.SetChildIndex(this.pnlA10XCBillingResetPeriod, 0);
			this.Controls.SetChildIndex(this.pnlA10XCBillingResetPeriodTimer, 0);
			this.Controls.SetChildIndex(this.pnlCommsBillingReset, 0);
			this.Controls.SetChildIndex(this.pnlBillingDates, 0);
			this.Controls.SetChildIndex(this.pnlDailyBilling, 0);
			this.pnlA10XCBillingResetPeriod.ResumeLayout(false);
			this.cgbA10XCBillingResetPeriod.ResumeLayout(false);
			this.cgbA10XCBillingResetPeriod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBillingResetPeriod)).EndInit();
			this.pnlA10XCBillingResetPeriodTimer.ResumeLayout(false);
			this.cgbA10XCBillingResetPeriodTimer.ResumeLayout(false);
			this.cgbA10XCBillingResetPeriodTimer.PerformLayout();
			this.pnlCommsBillingReset.ResumeLayout(false);
			this.cgbCommsBillingReset.ResumeLayout(false);
			this.cgbCommsBillingReset.PerformLayout();
			this.pnlBillingDates.ResumeLayout(false);
			this.pnlBillingDates.PerformLayout();
			this.cgbBillingDates.ResumeLayout(false);
			this.cgbBillingDates.PerformLayout();
			this.pnlBillingDateList.ResumeLayout(false);
			this.pnlBillingDateList.PerformLayout();
			this.pnlBillingDatesFooter.ResumeLayout(false);
			this.pnlBillingDatesHeader.ResumeLayout(false);
			this.pnlBillingDatesHeader.PerformLayout();
			this.pnlDailyBilling.ResumeLayout(false);
			this.cgbDailyBilling.ResumeLayout(false);
			this.cgbDailyBilling.PerformLayout();
			this.pnlSelfRead.ResumeLayout(false);
			this.pnlSelfRead.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
