/*
 * Provides a WinForms editor page for load-profile settings: the demand period, which channels are
 * recorded, clearing stored profile data, and the load-profile event trigger. Each Populate method
 * takes a group and keeps its BestSet in a field when the set has the expected type. It then fills
 * the section's controls from that set and shows the section's panel only when a set is held and
 * the user may view it. Change handlers do nothing while IsPopulating is set; otherwise they write
 * the control state back to the held set or to its Group.IsIncluded. ApplyMode works out each
 * control's state from IsReadOnly, each section's header check box and the EGPMUSecurity amend
 * rights, and SetChannelState then enforces the channel selection limit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Builds on ECPMUEditor, whose IsPopulating, IsReadOnly, SetState and hlpEditor are used
	/// throughout. The F-prefixed fields hold the sets being edited and stay null when the matching
	/// Populate call got no suitable group.
	/// </summary>
	public class ECLoadProfileConfigEditor : ECPMUEditor
	{
		/// <summary>
		/// Set by PopulateDemandPeriod. The demand-period handlers write to whichever of this field
		/// and FDemandPeriodA1700 is non-null, and to both if both are.
		/// </summary>
		private ECSetDemandPeriod FDemandPeriod;
		private ECSetDemandPeriodA1700 FDemandPeriodA1700;
		/// <summary>
		/// The channel-list helpers read MaximumChannels from both channel fields,
		/// FLoadProfileChannelsA1700 second, so its count wins when both are held.
		/// </summary>
		private ECSetLoadProfileChannels FLoadProfileChannels;
		private ECSetLoadProfileChannelsA1700 FLoadProfileChannelsA1700;
		/// <summary>
		/// Set by PopulateClearLoadProfile. It is only written through its Group.IsIncluded, from
		/// the clear-profile header check box.
		/// </summary>
		private ECSetClearLoadProfile FClearLoadProfile;
		/// <summary>
		/// Holds the event selection as 0, 1 or 2, one code per radio button; PopulateLPEvent
		/// defines the mapping.
		/// </summary>
		private ECSetLPEvent FLPEvent;
		/// <summary>
		/// Key passed to EGScheme.Manager.GetHelpKeyword in the Load handler to attach a help topic
		/// to the panels.
		/// </summary>
		private const string HELP_KEYWORD_PAGE = "LoadProfileConfigPage";

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlDemandPeriod;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbDemandPeriod;
		private System.Windows.Forms.Label lblDemandPeriod;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbDemandPeriod;
		private System.Windows.Forms.Panel pnlChannels;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbChannels;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel6;
		private System.Windows.Forms.Label lblChannel6;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel5;
		private System.Windows.Forms.Label lblChannel5;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel4;
		private System.Windows.Forms.Label lblChannel4;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel3;
		private System.Windows.Forms.Label lblChannel3;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel2;
		private System.Windows.Forms.Label lblChannel2;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel1;
		private System.Windows.Forms.Label lblChannel1;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel8;
		private System.Windows.Forms.Label lblChannel8;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel7;
		private System.Windows.Forms.Label lblChannel7;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel16;
		private System.Windows.Forms.Label lblChannel16;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel15;
		private System.Windows.Forms.Label lblChannel15;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel14;
		private System.Windows.Forms.Label lblChannel14;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel13;
		private System.Windows.Forms.Label lblChannel13;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel12;
		private System.Windows.Forms.Label lblChannel12;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel11;
		private System.Windows.Forms.Label lblChannel11;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel10;
		private System.Windows.Forms.Label lblChannel10;
		private TELLERA.AppFwk.ECReadOnlyCheckBox ckChannel9;
		private System.Windows.Forms.Label lblChannel9;
		private System.Windows.Forms.Panel pnlClearLoadProfile;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbClearLoadProfile;
		private System.Windows.Forms.Label lblClearLoadProfile;
		private System.Windows.Forms.Label lblDemandPeriodSubinterval;
		private TELLERA.AppFwk.ECReadOnlyComboBox cbDemandPeriodSubinterval;
		private System.Windows.Forms.Panel pnlLPEventConfig;
		private TELLERA.AppFwk.ECCheckedGroupBox cgbLPEventProfile;
		private System.Windows.Forms.RadioButton rbLPEventPhaseFail;
		private System.Windows.Forms.RadioButton rbLPEventVoltageImbalance;
		private System.Windows.Forms.RadioButton rbLPEventBoth;

		/// <summary>
		/// Constructor with no page or parent. It shows the sub-interval controls that the designer
		/// hides and detaches the Load handler, so the localized captions and help keywords are not
		/// applied.
		/// </summary>
		public ECLoadProfileConfigEditor()
		{
			this.InitializeComponent();
			this.cbDemandPeriodSubinterval.Visible = true;
			this.lblDemandPeriodSubinterval.Visible = true;
			// Must follow InitializeComponent, which attaches this handler as its last step;
			// called earlier, there would be nothing to remove.
			this.Load -= new System.EventHandler(this.ECLoadProfileConfigEditor_Load);
		}

		/// <summary>
		/// Runtime constructor. The sub-interval controls stay hidden as designed until
		/// PopulateSubInterval sets their visibility from the number of selections.
		/// </summary>
		public ECLoadProfileConfigEditor(IEPage pPage, Control pParent)
			: base(pPage, pParent)
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns the channel check boxes beyond the channel count: box n (1-based) is included
		/// when MaximumChannels &lt;= n-1. For example, MaximumChannels 8 returns ckChannel9 to
		/// ckChannel16.
		/// </summary>
		private IEnumerable<CheckBox> GetDisabledCheckBoxes()
		{
			List<CheckBox> lDisabledCheckBoxes = new List<CheckBox>();
			// Zero when neither channel field is held, so all 16 boxes count as disabled. A count
			// of 16 or more disables none.
			int lMaximumChannels = 0;
			if (this.FLoadProfileChannels != null)
			{
				lMaximumChannels = this.FLoadProfileChannels.MaximumChannels;
			}
			// Checked after the plain set, so the A1700 count overrides it when both fields are
			// non-null.
			if (this.FLoadProfileChannelsA1700 != null)
			{
				lMaximumChannels = this.FLoadProfileChannelsA1700.MaximumChannels;
			}
			if (lMaximumChannels <= 0)
			{
				lDisabledCheckBoxes.Add(this.ckChannel1);
			}
			if (lMaximumChannels <= 1)
			{
				lDisabledCheckBoxes.Add(this.ckChannel2);
			}
			if (lMaximumChannels <= 2)
			{
				lDisabledCheckBoxes.Add(this.ckChannel3);
			}
			if (lMaximumChannels <= 3)
			{
				lDisabledCheckBoxes.Add(this.ckChannel4);
			}
			if (lMaximumChannels <= 4)
			{
				lDisabledCheckBoxes.Add(this.ckChannel5);
			}
			if (lMaximumChannels <= 5)
			{
				lDisabledCheckBoxes.Add(this.ckChannel6);
			}
			if (lMaximumChannels <= 6)
			{
				lDisabledCheckBoxes.Add(this.ckChannel7);
			}
			if (lMaximumChannels <= 7)
			{
				lDisabledCheckBoxes.Add(this.ckChannel8);
			}
			//A1140 supports more than 8 channels
			if (lMaximumChannels <= 8)
			{
				lDisabledCheckBoxes.Add(this.ckChannel9);
			}
			if (lMaximumChannels <= 9)
			{
				lDisabledCheckBoxes.Add(this.ckChannel10);
			}
			if (lMaximumChannels <= 10)
			{
				lDisabledCheckBoxes.Add(this.ckChannel11);
			}
			if (lMaximumChannels <= 11)
			{
				lDisabledCheckBoxes.Add(this.ckChannel12);
			}
			if (lMaximumChannels <= 12)
			{
				lDisabledCheckBoxes.Add(this.ckChannel13);
			}
			if (lMaximumChannels <= 13)
			{
				lDisabledCheckBoxes.Add(this.ckChannel14);
			}
			if (lMaximumChannels <= 14)
			{
				lDisabledCheckBoxes.Add(this.ckChannel15);
			}
			if (lMaximumChannels <= 15)
			{
				lDisabledCheckBoxes.Add(this.ckChannel16);
			}

			return lDisabledCheckBoxes;
		}

		/// <summary>
		/// Label twin of GetDisabledCheckBoxes with the same thresholds, so every hidden check box
		/// has its label hidden with it.
		/// </summary>
		private IEnumerable<Label> GetDisabledLabels()
		{
			List<Label> lDisabledLabels = new List<Label>();
			int lMaximumChannels = 0;
			if (this.FLoadProfileChannels != null)
			{
				lMaximumChannels = this.FLoadProfileChannels.MaximumChannels;
			}
			if (this.FLoadProfileChannelsA1700 != null)
			{
				lMaximumChannels = this.FLoadProfileChannelsA1700.MaximumChannels;
			}
			if (lMaximumChannels <= 0)
			{
				lDisabledLabels.Add(this.lblChannel1);
			}
			if (lMaximumChannels <= 1)
			{
				lDisabledLabels.Add(this.lblChannel2);
			}
			if (lMaximumChannels <= 2)
			{
				lDisabledLabels.Add(this.lblChannel3);
			}
			if (lMaximumChannels <= 3)
			{
				lDisabledLabels.Add(this.lblChannel4);
			}
			if (lMaximumChannels <= 4)
			{
				lDisabledLabels.Add(this.lblChannel5);
			}
			if (lMaximumChannels <= 5)
			{
				lDisabledLabels.Add(this.lblChannel6);
			}
			if (lMaximumChannels <= 6)
			{
				lDisabledLabels.Add(this.lblChannel7);
			}
			if (lMaximumChannels <= 7)
			{
				lDisabledLabels.Add(this.lblChannel8);
			}
			//A1140 supports more than 8 channels
			if (lMaximumChannels <= 8)
			{
				lDisabledLabels.Add(this.lblChannel9);
			}
			if (lMaximumChannels <= 9)
			{
				lDisabledLabels.Add(this.lblChannel10);
			}
			if (lMaximumChannels <= 10)
			{
				lDisabledLabels.Add(this.lblChannel11);
			}
			if (lMaximumChannels <= 11)
			{
				lDisabledLabels.Add(this.lblChannel12);
			}
			if (lMaximumChannels <= 12)
			{
				lDisabledLabels.Add(this.lblChannel13);
			}
			if (lMaximumChannels <= 13)
			{
				lDisabledLabels.Add(this.lblChannel14);
			}
			if (lMaximumChannels <= 14)
			{
				lDisabledLabels.Add(this.lblChannel15);
			}
			if (lMaximumChannels <= 15)
			{
				lDisabledLabels.Add(this.lblChannel16);
			}

			return lDisabledLabels;
		}
		//As CheckBoxes and Labels may be disabled, return containers containing all enabled entities. 
		private IEnumerable<CheckBox> GetEnabledCheckBoxes()
		{
			// Exact complement of GetDisabledCheckBoxes: box n is included when MaximumChannels >
			// n-1. For MaximumChannels 12 it yields ckChannel1 to ckChannel12 in ascending order,
			// and the two lists together cover each of the 16 boxes once.
			List<CheckBox> lEnabledCheckBoxes = new List<CheckBox>();
			int lMaximumChannels = 0;
			if (this.FLoadProfileChannels != null)
			{
				lMaximumChannels = this.FLoadProfileChannels.MaximumChannels;
			}
			if (this.FLoadProfileChannelsA1700 != null)
			{
				lMaximumChannels = this.FLoadProfileChannelsA1700.MaximumChannels;
			}
			if (lMaximumChannels > 0)
			{
				lEnabledCheckBoxes.Add(this.ckChannel1);
			}
			if (lMaximumChannels > 1)
			{
				lEnabledCheckBoxes.Add(this.ckChannel2);
			}
			if (lMaximumChannels > 2)
			{
				lEnabledCheckBoxes.Add(this.ckChannel3);
			}
			if (lMaximumChannels > 3)
			{
				lEnabledCheckBoxes.Add(this.ckChannel4);
			}
			if (lMaximumChannels > 4)
			{
				lEnabledCheckBoxes.Add(this.ckChannel5);
			}
			if (lMaximumChannels > 5)
			{
				lEnabledCheckBoxes.Add(this.ckChannel6);
			}
			if (lMaximumChannels > 6)
			{
				lEnabledCheckBoxes.Add(this.ckChannel7);
			}
			if (lMaximumChannels > 7)
			{
				lEnabledCheckBoxes.Add(this.ckChannel8);
			}
			//A1140 supports more than 8 channels
			if (lMaximumChannels > 8)
			{
				lEnabledCheckBoxes.Add(this.ckChannel9);
			}
			if (lMaximumChannels > 9)
			{
				lEnabledCheckBoxes.Add(this.ckChannel10);
			}
			if (lMaximumChannels > 10)
			{
				lEnabledCheckBoxes.Add(this.ckChannel11);
			}
			if (lMaximumChannels > 11)
			{
				lEnabledCheckBoxes.Add(this.ckChannel12);
			}
			if (lMaximumChannels > 12)
			{
				lEnabledCheckBoxes.Add(this.ckChannel13);
			}
			if (lMaximumChannels > 13)
			{
				lEnabledCheckBoxes.Add(this.ckChannel14);
			}
			if (lMaximumChannels > 14)
			{
				lEnabledCheckBoxes.Add(this.ckChannel15);
			}
			if (lMaximumChannels > 15)
			{
				lEnabledCheckBoxes.Add(this.ckChannel16);
			}
			return lEnabledCheckBoxes;
		}

		/// <summary>
		/// Label twin of GetEnabledCheckBoxes. The Populate methods index ChannelNames by each
		/// returned label's Tag, so that array needs at least MaximumChannels entries.
		/// </summary>
		private IEnumerable<Label> GetEnabledLabels()
		{
			List<Label> lEnabledLabels = new List<Label>();
			int lMaximumChannels = 0;
			if (this.FLoadProfileChannels != null)
			{
				lMaximumChannels = this.FLoadProfileChannels.MaximumChannels;
			}
			if (this.FLoadProfileChannelsA1700 != null)
			{
				lMaximumChannels = this.FLoadProfileChannelsA1700.MaximumChannels;
			}
			if (lMaximumChannels > 0)
			{
				lEnabledLabels.Add(this.lblChannel1);
			}
			if (lMaximumChannels > 1)
			{
				lEnabledLabels.Add(this.lblChannel2);
			}
			if (lMaximumChannels > 2)
			{
				lEnabledLabels.Add(this.lblChannel3);
			}
			if (lMaximumChannels > 3)
			{
				lEnabledLabels.Add(this.lblChannel4);
			}
			if (lMaximumChannels > 4)
			{
				lEnabledLabels.Add(this.lblChannel5);
			}
			if (lMaximumChannels > 5)
			{
				lEnabledLabels.Add(this.lblChannel6);
			}
			if (lMaximumChannels > 6)
			{
				lEnabledLabels.Add(this.lblChannel7);
			}
			if (lMaximumChannels > 7)
			{
				lEnabledLabels.Add(this.lblChannel8);
			}
			//A1140 supports more than 8 channels
			if (lMaximumChannels > 8)
			{
				lEnabledLabels.Add(this.lblChannel9);
			}
			if (lMaximumChannels > 9)
			{
				lEnabledLabels.Add(this.lblChannel10);
			}
			if (lMaximumChannels > 10)
			{
				lEnabledLabels.Add(this.lblChannel11);
			}
			if (lMaximumChannels > 11)
			{
				lEnabledLabels.Add(this.lblChannel12);
			}
			if (lMaximumChannels > 12)
			{
				lEnabledLabels.Add(this.lblChannel13);
			}
			if (lMaximumChannels > 13)
			{
				lEnabledLabels.Add(this.lblChannel14);
			}
			if (lMaximumChannels > 14)
			{
				lEnabledLabels.Add(this.lblChannel15);
			}
			if (lMaximumChannels > 15)
			{
				lEnabledLabels.Add(this.lblChannel16);
			}
			return lEnabledLabels;
		}

		/// <summary>
		/// Rebinds the sub-interval combo to the current selections of the A1700 set and reselects
		/// the stored value. It requires FDemandPeriodA1700 to be non-null; both callers only call
		/// it once that field is set.
		/// </summary>
		private void PopulateSubInterval()
		{
			//Populate based on A1700 firmware

			Object lSubIntervals = this.FDemandPeriodA1700.DemandPeriodSubIntervals;
			// The stored value is read before this line because rebinding can raise
			// SelectedIndexChanged, and outside population that handler writes the newly selected
			// item into DemandPeriodSubIntervals.
			this.cbDemandPeriodSubinterval.DataSource = this.FDemandPeriodA1700.DemandPeriodSubIntervalsSelections;
			this.cbDemandPeriodSubinterval.SelectedValue = lSubIntervals;
			// SelectedIndex stays -1 when the stored value is not among the new selections. In
			// that case both the combo and the set fall back to 1.
			if (this.cbDemandPeriodSubinterval.SelectedIndex < 0)
			{
				this.cbDemandPeriodSubinterval.SelectedValue = 1;
				this.FDemandPeriodA1700.DemandPeriodSubIntervals = 1;
			}
			// The combo and its label are shown only when there is a real choice, that is, two or
			// more selections.
			this.cbDemandPeriodSubinterval.Visible = this.FDemandPeriodA1700.DemandPeriodSubIntervalsSelections.Count > 1;
			this.lblDemandPeriodSubinterval.Visible = this.FDemandPeriodA1700.DemandPeriodSubIntervalsSelections.Count > 1;
		}

		/// <summary>
		/// Enforces MaximumChannelSelections. Once SelectedChannelsCount reaches it, every
		/// unchecked visible box is disabled. Below it, every visible box is re-read from the set
		/// and enabled according to the amend right. For example, with a limit of 4 and four boxes
		/// ticked, only those four stay enabled; unticking one drops the count to 3 and re-enables
		/// all visible boxes.
		/// </summary>
		private void SetChannelState()
		{
			if (this.FLoadProfileChannels != null)
			{
				if (this.FLoadProfileChannels.SelectedChannelsCount >= this.FLoadProfileChannels.MaximumChannelSelections)
				{
					foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
					{
						if (!lCheckBox.Checked)
						{
							lCheckBox.Enabled = false;
						}
					}
				}
				else
				{
					foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
					{
						// Re-reading from the set makes each box show the set's own state rather
						// than the last click.
						lCheckBox.Checked = this.FLoadProfileChannels.GetChannelConfiguration(Convert.ToInt32(lCheckBox.Tag));
						lCheckBox.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileChannels);
					}
				}
			}

			// Same rule against the A1700 set's counts. If both fields are held, both blocks run.
			if (this.FLoadProfileChannelsA1700 != null)
			{
				if (this.FLoadProfileChannelsA1700.SelectedChannelsCount >= this.FLoadProfileChannelsA1700.MaximumChannelSelections)
				{
					foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
					{
						if (!lCheckBox.Checked)
						{
							lCheckBox.Enabled = false;
						}
					}
				}
				else
				{
					foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
					{
						lCheckBox.Checked = this.FLoadProfileChannelsA1700.GetChannelConfiguration(Convert.ToInt32(lCheckBox.Tag));
						lCheckBox.Enabled = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileChannels);
					}
				}
			}
		}
		#region ECCtrlBase
		/// <summary>
		/// Only the no-channel-selected reason is handled, by moving focus to the channel group.
		/// Other reasons and pIdx are ignored.
		/// </summary>
		public override void HandleValidationFailure(String pReason, Int32 pIdx)
		{
			//Set the focus to the Channel Configuration if no channels are selected.
			if (pReason == "ECGroupLoadProfileChannels_NoChannelSelectedValidation")
			{
				this.cgbChannels.Select();
			}
		}

		/// <summary>
		/// Each section follows one pattern. The group box follows IsReadOnly, and its header check
		/// is enabled only with the section's amend right. Labels get a SetState flag of read-only
		/// or unticked, while editable inputs also add a missing amend right to that flag.
		/// </summary>
		public override void ApplyMode()
		{
			//Demand Period
			Boolean lCanAmendDP = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileIntegrationPeriod);
			base.SetState(this.cgbDemandPeriod, this.IsReadOnly);
			this.cgbDemandPeriod.CheckEnabled = lCanAmendDP;
			// Unlike the combo boxes, the labels' SetState flag leaves out the amend right.
			base.SetState(this.lblDemandPeriod, this.IsReadOnly || !this.cgbDemandPeriod.Checked);
			base.SetState(this.cbDemandPeriod, this.IsReadOnly || !this.cgbDemandPeriod.Checked || !lCanAmendDP);
			base.SetState(this.lblDemandPeriodSubinterval, this.IsReadOnly || !this.cgbDemandPeriod.Checked);
			base.SetState(this.cbDemandPeriodSubinterval, this.IsReadOnly || !this.cgbDemandPeriod.Checked || !lCanAmendDP);

			//LP Event
			Boolean lCanAmendLPEvent = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileEvent);
			base.SetState(this.cgbLPEventProfile, this.IsReadOnly);
			//Set the state of the Check Box based on ability to amend the item.
			this.cgbLPEventProfile.CheckEnabled = lCanAmendLPEvent;
			base.SetState(this.rbLPEventPhaseFail, this.IsReadOnly || !this.cgbLPEventProfile.Checked || !lCanAmendLPEvent);
			base.SetState(this.rbLPEventVoltageImbalance, this.IsReadOnly || !this.cgbLPEventProfile.Checked || !lCanAmendLPEvent);
			base.SetState(this.rbLPEventBoth, this.IsReadOnly || !this.cgbLPEventProfile.Checked || !lCanAmendLPEvent);


			//Load Profile Definition
			Boolean lCanAmendChannels = EGPMUSecurity.CanAmend(ENSecurityItem.LoadProfileChannels);
			base.SetState(this.cgbChannels, this.IsReadOnly);
			this.cgbChannels.CheckEnabled = lCanAmendChannels;
			//Label will be in black text if the ReadOnly mode is ON. When Read Only mode it off, use the check box's Checked state. 
			base.SetState(this.lblChannel1, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel2, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel3, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel4, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel5, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel6, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel7, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel8, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel9, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel10, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel11, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel12, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel13, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel14, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel15, this.IsReadOnly || !this.cgbChannels.Checked);
			base.SetState(this.lblChannel16, this.IsReadOnly || !this.cgbChannels.Checked);

			// All 16 boxes get this state, hidden ones included. For visible boxes,
			// SetChannelState below may then change Enabled.
			base.SetState(this.ckChannel1, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel2, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel3, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel4, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel5, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel6, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel7, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel8, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel9, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel10, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel11, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel12, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel13, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel14, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel15, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);
			base.SetState(this.ckChannel16, this.IsReadOnly || !this.cgbChannels.Checked || !lCanAmendChannels);

			//Clear Load Profile
			Boolean lCanAmendCLP = EGPMUSecurity.CanAmend(ENSecurityItem.ClearLoadProfile);
			base.SetState(this.cgbClearLoadProfile, this.IsReadOnly);
			this.cgbClearLoadProfile.CheckEnabled = lCanAmendCLP;
			base.SetState(this.lblClearLoadProfile, this.IsReadOnly || !this.cgbClearLoadProfile.Checked);

			// Runs after the blanket states above so that the selection limit has the last word on
			// the visible boxes, but only when the section is editable and ticked.
			if (!this.IsReadOnly && this.cgbChannels.Checked)
			{
				this.SetChannelState();
			}
		}
		#endregion

		#region Populating and UnPopulating
		/// <summary>
		/// Hides the panel and clears the field first. A null or wrongly typed group therefore
		/// leaves the section hidden unless the A1700 demand set is held.
		/// </summary>
		public void PopulateDemandPeriod(ECGroupDemandPeriod pGroup)
		{
			this.pnlDemandPeriod.Visible = false;
			this.FDemandPeriod = null;

			if (pGroup != null && pGroup.BestSet is ECSetDemandPeriod)
			{
				this.cgbDemandPeriod.Checked = pGroup.IsIncluded;
				this.FDemandPeriod = pGroup.BestSet as ECSetDemandPeriod;
				// Display and Value name the selection items' properties to show and to store.
				// SelectedValue then picks the item whose Value equals the set's DemandPeriod.
				this.cbDemandPeriod.DisplayMember = "Display";
				this.cbDemandPeriod.ValueMember = "Value";
				this.cbDemandPeriod.DataSource = this.FDemandPeriod.DemandPeriodSelections;
				this.cbDemandPeriod.SelectedValue = this.FDemandPeriod.DemandPeriod;
				// The header check box is hidden for groups that are in the configuration scheme.
				this.cgbDemandPeriod.CheckVisible = !pGroup.IsInConfigScheme;
			}
			// Both demand-period populate methods share this panel, so whichever runs last decides
			// its visibility from the two fields and the view right.
			this.pnlDemandPeriod.Visible = (this.FDemandPeriod == null && this.FDemandPeriodA1700 == null) ? false : EGPMUSecurity.CanView(ENSecurityItem.LoadProfileIntegrationPeriod);
		}

		/// <summary>
		/// A1700 version of PopulateDemandPeriod, which also binds the sub-interval combo and
		/// selects its value.
		/// </summary>
		public void PopulateDemandPeriodA1700(ECGroupDemandPeriodA1700 pGroup)
		{
			this.pnlDemandPeriod.Visible = false;
			this.FDemandPeriodA1700 = null;

			if (pGroup != null && pGroup.BestSet is ECSetDemandPeriodA1700)
			{
				this.cgbDemandPeriod.Checked = pGroup.IsIncluded;
				this.FDemandPeriodA1700 = pGroup.BestSet as ECSetDemandPeriodA1700;
				this.cbDemandPeriod.DisplayMember = "Display";
				this.cbDemandPeriod.ValueMember = "Value";
				this.cbDemandPeriod.DataSource = this.FDemandPeriodA1700.DemandPeriodSelections;
				this.cbDemandPeriod.SelectedValue = this.FDemandPeriodA1700.DemandPeriod;
				// The sub-interval combo's display and value members are set here, before
				// PopulateSubInterval binds its DataSource.
				this.cbDemandPeriodSubinterval.DisplayMember = "Display";
				this.cbDemandPeriodSubinterval.ValueMember = "Value";
				this.PopulateSubInterval();
				this.cgbDemandPeriod.CheckVisible = !pGroup.IsInConfigScheme;
			}
			this.pnlDemandPeriod.Visible = (this.FDemandPeriod == null && this.FDemandPeriodA1700 == null) ? false : EGPMUSecurity.CanView(ENSecurityItem.LoadProfileIntegrationPeriod);
		}

		/// <summary>
		/// Shows only as many channel rows as the set's MaximumChannels. Each box is ticked from
		/// GetChannelConfiguration by its zero-based Tag index, each label is named from
		/// ChannelNames by the same index, and the remaining rows are hidden.
		/// </summary>
		public void PopulateLoadProfileChannels(ECGroupLoadProfileChannels pGroup)
		{
			this.pnlChannels.Visible = false;
			this.FLoadProfileChannels = null;

			if (pGroup != null && pGroup.BestSet is ECSetLoadProfileChannels)
			{
				this.FLoadProfileChannels = pGroup.BestSet as ECSetLoadProfileChannels;
				// The section title is a format string filled with MaximumChannelSelections, the
				// selection limit, which is a separate property from MaximumChannels, the number
				// of rows shown.
				this.cgbChannels.Text = String.Format(ELLoadProfileConfig.LoadProfileChannelSection, this.FLoadProfileChannels.MaximumChannelSelections);
				this.cgbChannels.Checked = pGroup.IsIncluded;

				// The field must be assigned above before the helpers run, because they read its
				// MaximumChannels.
				foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
				{
					lCheckBox.Checked = this.FLoadProfileChannels.GetChannelConfiguration(Convert.ToInt32(lCheckBox.Tag));
					lCheckBox.Visible = true;
				}

				String[] lNames = this.FLoadProfileChannels.ChannelNames;

				foreach (Label lLabel in GetEnabledLabels())
				{
					lLabel.Text = lNames[Convert.ToInt32(lLabel.Tag)];
					lLabel.Visible = true;
				}

				foreach (CheckBox lCheckBox in GetDisabledCheckBoxes())
				{
					lCheckBox.Visible = false;
				}

				foreach (Label lLabel in GetDisabledLabels())
				{
					lLabel.Visible = false;
				}
				this.cgbChannels.CheckVisible = !pGroup.IsInConfigScheme;
			}
			this.pnlChannels.Visible = (this.FLoadProfileChannels == null && this.FLoadProfileChannelsA1700 == null) ? false : EGPMUSecurity.CanView(ENSecurityItem.LoadProfileChannels);
		}
		/// <summary>
		/// A1700 twin of PopulateLoadProfileChannels. Since the helpers prefer the A1700 count, the
		/// row visibility set here is what shows if both sets are held.
		/// </summary>
		public void PopulateLoadProfileChannelsA1700(ECGroupLoadProfileChannelsA1700 pGroup)
		{
			this.pnlChannels.Visible = false;
			this.FLoadProfileChannelsA1700 = null;

			if (pGroup != null && pGroup.BestSet is ECSetLoadProfileChannelsA1700)
			{
				this.FLoadProfileChannelsA1700 = pGroup.BestSet as ECSetLoadProfileChannelsA1700;
				this.cgbChannels.Text = String.Format(ELLoadProfileConfig.LoadProfileChannelSection, this.FLoadProfileChannelsA1700.MaximumChannelSelections);
				this.cgbChannels.Checked = pGroup.IsIncluded;

				foreach (CheckBox lCheckBox in GetEnabledCheckBoxes())
				{
					lCheckBox.Checked = this.FLoadProfileChannelsA1700.GetChannelConfiguration(Convert.ToInt32(lCheckBox.Tag));
					lCheckBox.Visible = true;
				}

				String[] lNames = this.FLoadProfileChannelsA1700.ChannelNames;

				foreach (Label lLabel in GetEnabledLabels())
				{
					lLabel.Text = lNames[Convert.ToInt32(lLabel.Tag)];
					lLabel.Visible = true;
				}

				foreach (CheckBox lCheckBox in GetDisabledCheckBoxes())
				{
					lCheckBox.Visible = false;
				}

				foreach (Label lLabel in GetDisabledLabels())
				{
					lLabel.Visible = false;
				}
				this.cgbChannels.CheckVisible = !pGroup.IsInConfigScheme;
			}
			this.pnlChannels.Visible = (this.FLoadProfileChannels == null && this.FLoadProfileChannelsA1700 == null) ? false : EGPMUSecurity.CanView(ENSecurityItem.LoadProfileChannels);
		}

		/// <summary>
		/// Unlike the other sections, visibility is set inside the branch, so it depends only on
		/// this group and the ClearLoadProfile view right.
		/// </summary>
		public void PopulateClearLoadProfile(ECGroupClearLoadProfile pGroup)
		{
			this.pnlClearLoadProfile.Visible = false;
			this.FClearLoadProfile = null;

			if (pGroup != null && pGroup.BestSet is ECSetClearLoadProfile)
			{
				this.pnlClearLoadProfile.Visible = EGPMUSecurity.CanView(ENSecurityItem.ClearLoadProfile);
				this.cgbClearLoadProfile.Checked = pGroup.IsIncluded;
				this.FClearLoadProfile = pGroup.BestSet as ECSetClearLoadProfile;
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Replaces the designer captions with localized ELLoadProfileConfig strings. When a help
		/// keyword exists for the page, it attaches that keyword as a Topic to the demand, channel
		/// and clear panels. Any exception goes to EGFwk.HandleException instead of escaping the
		/// Load event.
		/// </summary>
		private void ECLoadProfileConfigEditor_Load(object sender, EventArgs e)
		{
			try
			{
				// The keyword is looked up again for each panel with the same key.
				if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
				{
					hlpEditor.SetHelpNavigator(this.pnlDemandPeriod, HelpNavigator.Topic);
					hlpEditor.SetHelpKeyword(this.pnlDemandPeriod, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

					hlpEditor.SetHelpNavigator(this.pnlChannels, HelpNavigator.Topic);
					hlpEditor.SetHelpKeyword(this.pnlChannels, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

					hlpEditor.SetHelpNavigator(this.pnlClearLoadProfile, HelpNavigator.Topic);
					hlpEditor.SetHelpKeyword(this.pnlClearLoadProfile, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
				}

				this.cgbDemandPeriod.Text = ELLoadProfileConfig.DemandPeriodSection;
				this.lblDemandPeriod.Text = ELLoadProfileConfig.DemandPeriodLabel;
				this.lblDemandPeriodSubinterval.Text = ELLoadProfileConfig.DemandPeriodSubIntervalLabel;

				this.cgbClearLoadProfile.Text = ELLoadProfileConfig.ClearLoadProfileSection;
				this.lblClearLoadProfile.Text = ELLoadProfileConfig.ClearLoadProfileLabel;

				this.cgbLPEventProfile.Text = ELLoadProfileConfig.LPEventSection;
				this.rbLPEventPhaseFail.Text = ELLoadProfileConfig.LPEventPhaseFail;
				this.rbLPEventVoltageImbalance.Text = ELLoadProfileConfig.LPEventVoltageImbalance;
				this.rbLPEventBoth.Text = ELLoadProfileConfig.LPEventBoth;
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}
		/// <summary>
		/// Updates IsIncluded on the group of every held demand-period set. During population the
		/// change comes from code and is not written back.
		/// </summary>
		private void cgbDemandPeriod_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					if (this.FDemandPeriod != null)
					{
						this.FDemandPeriod.Group.IsIncluded = cgbDemandPeriod.Checked;
					}
					if (this.FDemandPeriodA1700 != null)
					{
						this.FDemandPeriodA1700.Group.IsIncluded = cgbDemandPeriod.Checked;
					}
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// The cast type follows the set: ENDemandPeriod for the plain set and Byte for the A1700
		/// set. Each selection item's Value must have that type, or the cast throws and is reported
		/// through HandleException.
		/// </summary>
		private void cbDemandPeriod_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					if (this.FDemandPeriod != null)
					{
						this.FDemandPeriod.DemandPeriod = (ENDemandPeriod)this.cbDemandPeriod.SelectedValue;
					}
					if (this.FDemandPeriodA1700 != null)
					{
						this.FDemandPeriodA1700.DemandPeriod = (Byte)this.cbDemandPeriod.SelectedValue;
						// A new demand period can change the sub-interval choices, so they are
						// rebound and the stored count is reselected or reset to 1.
						this.PopulateSubInterval();
					}
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Unlike the demand-period handler, this one updates only one set, and the plain channel
		/// set takes precedence when both are held.
		/// </summary>
		private void cgbChannels_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					if (this.FLoadProfileChannels != null)
					{
						this.FLoadProfileChannels.Group.IsIncluded = cgbChannels.Checked;
					}
					else if (this.FLoadProfileChannelsA1700 != null)
					{
						this.FLoadProfileChannelsA1700.Group.IsIncluded = cgbChannels.Checked;
					}
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Shared by all 16 channel boxes. The sender's Tag gives the zero-based channel index; for
		/// example, ckChannel9 carries Tag 8.
		/// </summary>
		private void ckChannel_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					if (this.FLoadProfileChannels != null)
					{
						this.FLoadProfileChannels.SetChannelConfiguration(Convert.ToInt32(((CheckBox)sender).Tag), ((CheckBox)sender).Checked);
						// After each change, only the A1140 subclass of the plain channel set gets
						// the per-phase registration check.
						if (this.FLoadProfileChannels is ECSetLoadProfileChannelsA1140)
						{
							(this.FLoadProfileChannels as ECSetLoadProfileChannelsA1140).CheckPerPhaseRegistration();
						}
					}
					else if (this.FLoadProfileChannelsA1700 != null)
					{
						this.FLoadProfileChannelsA1700.SetChannelConfiguration(Convert.ToInt32(((CheckBox)sender).Tag), ((CheckBox)sender).Checked);
					}
					// Reapplied after every click, so reaching or leaving the selection limit
					// disables or re-enables the other boxes at once.
					this.SetChannelState();
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Copies the header check box into the clear set's Group.IsIncluded.
		/// </summary>
		private void cgbClearLoadProfile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FClearLoadProfile.Group.IsIncluded = cgbClearLoadProfile.Checked;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Also raised when PopulateSubInterval rebinds the combo. Outside population, that writes
		/// the newly selected item straight into the set.
		/// </summary>
		private void cbDemandPeriodSubinterval_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating && this.FDemandPeriodA1700 != null)
				{
					this.FDemandPeriodA1700.DemandPeriodSubIntervals = (Byte)this.cbDemandPeriodSubinterval.SelectedValue;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}
		/// <summary>
		/// Writes code 1 whenever this button's Checked changes, without testing whether it became
		/// checked.
		/// </summary>
		private void rbLPEventVoltageImbalance_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FLPEvent.LPEvent = 1;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Code 2 is the value PopulateLPEvent maps to rbLPEventBoth.
		/// </summary>
		private void rbLPEventBoth_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FLPEvent.LPEvent = 2;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Copies the header check box into the event set's Group.IsIncluded.
		/// </summary>
		private void cgbLPEventProfile_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FLPEvent.Group.IsIncluded = cgbLPEventProfile.Checked;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}

		/// <summary>
		/// Hides the panel, then, for an ECSetLPEvent, shows it according to the view right, ticks
		/// the header from IsIncluded and checks the radio that matches LPEvent: 0 for phase
		/// failure, 1 for voltage imbalance and 2 for both. Any other value leaves the buttons as
		/// they were.
		/// </summary>
		internal void PopulateLPEvent(ECGroupLPEvent pGroup)
		{
			this.pnlLPEventConfig.Visible = false;
			this.FLPEvent = null;
			if (pGroup != null && pGroup.BestSet is ECSetLPEvent)
			{
				this.pnlLPEventConfig.Visible = EGPMUSecurity.CanView(ENSecurityItem.LoadProfileEvent);
				this.cgbLPEventProfile.Checked = pGroup.IsIncluded;
				this.FLPEvent = pGroup.BestSet as ECSetLPEvent;
				switch (FLPEvent.LPEvent)
				{
					case 0:
						this.rbLPEventPhaseFail.Checked = true;
						break;
					case 1:
						this.rbLPEventVoltageImbalance.Checked = true;
						break;
					case 2:
						this.rbLPEventBoth.Checked = true;
						break;
					default:
						break;
				}
			}
		}
		/// <summary>
		/// Code 0 is the value PopulateLPEvent maps to rbLPEventPhaseFail.
		/// </summary>
		private void rbLPEventPhaseFail_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (!this.IsPopulating)
				{
					this.FLPEvent.LPEvent = 0;
				}
			}
			catch (Exception lException)
			{
				TELLERA.AppFwk.EGFwk.HandleException(lException);
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Disposes the designer container that the combo and check boxes were constructed with,
		/// then the base resources.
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
		/// Designer layout: four top-docked panels for demand period, channels, clear profile and
		/// event, each holding one ECCheckedGroupBox. The channel boxes and labels carry Tags "0"
		/// to "15", the zero-based index that the channel code reads with Convert.ToInt32, so
		/// changing a Tag changes which channel a box edits. The sub-interval controls start
		/// hidden, and the Load handler is attached near the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlDemandPeriod = new System.Windows.Forms.Panel();
			this.cgbDemandPeriod = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.lblDemandPeriod = new System.Windows.Forms.Label();
			this.cbDemandPeriod = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.lblDemandPeriodSubinterval = new System.Windows.Forms.Label();
			this.cbDemandPeriodSubinterval = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
			this.pnlChannels = new System.Windows.Forms.Panel();
			this.cgbChannels = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.ckChannel16 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel16 = new System.Windows.Forms.Label();
			this.ckChannel15 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel15 = new System.Windows.Forms.Label();
			this.ckChannel14 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel14 = new System.Windows.Forms.Label();
			this.ckChannel13 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel13 = new System.Windows.Forms.Label();
			this.ckChannel12 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel12 = new System.Windows.Forms.Label();
			this.ckChannel11 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel11 = new System.Windows.Forms.Label();
			this.ckChannel10 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel10 = new System.Windows.Forms.Label();
			this.ckChannel9 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel9 = new System.Windows.Forms.Label();
			this.ckChannel8 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel8 = new System.Windows.Forms.Label();
			this.ckChannel7 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel7 = new System.Windows.Forms.Label();
			this.ckChannel6 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel6 = new System.Windows.Forms.Label();
			this.ckChannel5 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel5 = new System.Windows.Forms.Label();
			this.ckChannel4 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel4 = new System.Windows.Forms.Label();
			this.ckChannel3 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel3 = new System.Windows.Forms.Label();
			this.ckChannel2 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel2 = new System.Windows.Forms.Label();
			this.ckChannel1 = new TELLERA.AppFwk.ECReadOnlyCheckBox(this.components);
			this.lblChannel1 = new System.Windows.Forms.Label();
			this.pnlClearLoadProfile = new System.Windows.Forms.Panel();
			this.cgbClearLoadProfile = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.lblClearLoadProfile = new System.Windows.Forms.Label();
			this.pnlLPEventConfig = new System.Windows.Forms.Panel();
			this.cgbLPEventProfile = new TELLERA.AppFwk.ECCheckedGroupBox();
			this.rbLPEventPhaseFail = new System.Windows.Forms.RadioButton();
			this.rbLPEventVoltageImbalance = new System.Windows.Forms.RadioButton();
			this.rbLPEventBoth = new System.Windows.Forms.RadioButton();
			this.pnlDemandPeriod.SuspendLayout();
			this.cgbDemandPeriod.SuspendLayout();
			this.pnlChannels.SuspendLayout();
			this.cgbChannels.SuspendLayout();
			this.pnlClearLoadProfile.SuspendLayout();
			this.cgbClearLoadProfile.SuspendLayout();
			this.pnlLPEventConfig.SuspendLayout();
			this.cgbLPEventProfile.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDemandPeriod
			// 
			this.pnlDemandPeriod.Controls.Add(this.cgbDemandPeriod);
			this.pnlDemandPeriod.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDemandPeriod.Location = new System.Drawing.Point(4, 4);
			this.pnlDemandPeriod.Name = "pnlDemandPeriod";
			this.pnlDemandPeriod.Padding = new System.Windows.Forms.Padding(4);
			this.pnlDemandPeriod.Size = new System.Drawing.Size(1033, 74);
			this.pnlDemandPeriod.TabIndex = 1;
			// 
			// cgbDemandPeriod
			// 
			this.cgbDemandPeriod.Checked = false;
			this.cgbDemandPeriod.CheckEnabled = true;
			this.cgbDemandPeriod.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbDemandPeriod.Text = "Demand Period";
			this.cgbDemandPeriod.CheckVisible = true;
			this.cgbDemandPeriod.Controls.Add(this.lblDemandPeriod);
			this.cgbDemandPeriod.Controls.Add(this.cbDemandPeriod);
			this.cgbDemandPeriod.Controls.Add(this.lblDemandPeriodSubinterval);
			this.cgbDemandPeriod.Controls.Add(this.cbDemandPeriodSubinterval);
			this.cgbDemandPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cgbDemandPeriod.Location = new System.Drawing.Point(4, 4);
			this.cgbDemandPeriod.Name = "cgbDemandPeriod";
			this.cgbDemandPeriod.Size = new System.Drawing.Size(1025, 66);
			this.cgbDemandPeriod.TabIndex = 0;
			this.cgbDemandPeriod.TabStop = false;
			this.cgbDemandPeriod.Text = "      Demand Period";
			this.cgbDemandPeriod.CheckedChanged += new System.EventHandler(this.cgbDemandPeriod_CheckedChanged);
			// 
			// lblDemandPeriod
			// 
			this.lblDemandPeriod.AutoSize = true;
			this.lblDemandPeriod.Location = new System.Drawing.Point(6, 29);
			this.lblDemandPeriod.Name = "lblDemandPeriod";
			this.lblDemandPeriod.Size = new System.Drawing.Size(105, 13);
			this.lblDemandPeriod.TabIndex = 1;
			this.lblDemandPeriod.Text = "Période de demande";
			// 
			// cbDemandPeriod
			// 
			this.cbDemandPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDemandPeriod.FormattingEnabled = true;
			this.cbDemandPeriod.Location = new System.Drawing.Point(117, 26);
			this.cbDemandPeriod.Name = "cbDemandPeriod";
			this.cbDemandPeriod.ReadOnly = false;
			this.cbDemandPeriod.Size = new System.Drawing.Size(121, 21);
			this.cbDemandPeriod.TabIndex = 2;
			this.cbDemandPeriod.SelectedIndexChanged += new System.EventHandler(this.cbDemandPeriod_SelectedIndexChanged);
			// 
			// lblDemandPeriodSubinterval
			// 
			this.lblDemandPeriodSubinterval.AutoSize = true;
			this.lblDemandPeriodSubinterval.Location = new System.Drawing.Point(303, 29);
			this.lblDemandPeriodSubinterval.Name = "lblDemandPeriodSubinterval";
			this.lblDemandPeriodSubinterval.Size = new System.Drawing.Size(115, 13);
			this.lblDemandPeriodSubinterval.TabIndex = 1;
			this.lblDemandPeriodSubinterval.Text = "Number of subintervals";
			this.lblDemandPeriodSubinterval.Visible = false;
			// 
			// cbDemandPeriodSubinterval
			// 
			this.cbDemandPeriodSubinterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDemandPeriodSubinterval.FormattingEnabled = true;
			this.cbDemandPeriodSubinterval.Location = new System.Drawing.Point(424, 26);
			this.cbDemandPeriodSubinterval.Name = "cbDemandPeriodSubinterval";
			this.cbDemandPeriodSubinterval.ReadOnly = false;
			this.cbDemandPeriodSubinterval.Size = new System.Drawing.Size(121, 21);
			this.cbDemandPeriodSubinterval.TabIndex = 2;
			this.cbDemandPeriodSubinterval.Visible = false;
			this.cbDemandPeriodSubinterval.SelectedIndexChanged += new System.EventHandler(this.cbDemandPeriodSubinterval_SelectedIndexChanged);
			// 
			// pnlChannels
			// 
			this.pnlChannels.Controls.Add(this.cgbChannels);
			this.pnlChannels.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlChannels.Location = new System.Drawing.Point(4, 78);
			this.pnlChannels.Name = "pnlChannels";
			this.pnlChannels.Padding = new System.Windows.Forms.Padding(4);
			this.pnlChannels.Size = new System.Drawing.Size(1033, 221);
			this.pnlChannels.TabIndex = 2;
			// 
			// cgbChannels
			// 
			this.cgbChannels.Checked = false;
			this.cgbChannels.CheckEnabled = true;
			this.cgbChannels.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbChannels.Text = "Load Profile Definition (max. X channels)";
			this.cgbChannels.CheckVisible = true;
			this.cgbChannels.Controls.Add(this.ckChannel16);
			this.cgbChannels.Controls.Add(this.lblChannel16);
			this.cgbChannels.Controls.Add(this.ckChannel15);
			this.cgbChannels.Controls.Add(this.lblChannel15);
			this.cgbChannels.Controls.Add(this.ckChannel14);
			this.cgbChannels.Controls.Add(this.lblChannel14);
			this.cgbChannels.Controls.Add(this.ckChannel13);
			this.cgbChannels.Controls.Add(this.lblChannel13);
			this.cgbChannels.Controls.Add(this.ckChannel12);
			this.cgbChannels.Controls.Add(this.lblChannel12);
			this.cgbChannels.Controls.Add(this.ckChannel11);
			this.cgbChannels.Controls.Add(this.lblChannel11);
			this.cgbChannels.Controls.Add(this.ckChannel10);
			this.cgbChannels.Controls.Add(this.lblChannel10);
			this.cgbChannels.Controls.Add(this.ckChannel9);
			this.cgbChannels.Controls.Add(this.lblChannel9);
			this.cgbChannels.Controls.Add(this.ckChannel8);
			this.cgbChannels.Controls.Add(this.lblChannel8);
			this.cgbChannels.Controls.Add(this.ckChannel7);
			this.cgbChannels.Controls.Add(this.lblChannel7);
			this.cgbChannels.Controls.Add(this.ckChannel6);
			this.cgbChannels.Controls.Add(this.lblChannel6);
			this.cgbChannels.Controls.Add(this.ckChannel5);
			this.cgbChannels.Controls.Add(this.lblChannel5);
			this.cgbChannels.Controls.Add(this.ckChannel4);
			this.cgbChannels.Controls.Add(this.lblChannel4);
			this.cgbChannels.Controls.Add(this.ckChannel3);
			this.cgbChannels.Controls.Add(this.lblChannel3);
			this.cgbChannels.Controls.Add(this.ckChannel2);
			this.cgbChannels.Controls.Add(this.lblChannel2);
			this.cgbChannels.Controls.Add(this.ckChannel1);
			this.cgbChannels.Controls.Add(this.lblChannel1);
			this.cgbChannels.Dock = System.Windows.Forms.DockStyle.Top;
			this.cgbChannels.Location = new System.Drawing.Point(4, 4);
			this.cgbChannels.Name = "cgbChannels";
			this.cgbChannels.Size = new System.Drawing.Size(1025, 210);
			this.cgbChannels.TabIndex = 0;
			this.cgbChannels.TabStop = false;
			this.cgbChannels.Text = "      Load Profile Definition (max. X channels)";
			this.cgbChannels.CheckedChanged += new System.EventHandler(this.cgbChannels_CheckedChanged);
			// 
			// ckChannel16
			// 
			this.ckChannel16.AutoSize = true;
			this.ckChannel16.Location = new System.Drawing.Point(206, 186);
			this.ckChannel16.Name = "ckChannel16";
			this.ckChannel16.ReadOnly = false;
			this.ckChannel16.Size = new System.Drawing.Size(15, 14);
			this.ckChannel16.TabIndex = 31;
			this.ckChannel16.Tag = "15";
			this.ckChannel16.UseVisualStyleBackColor = true;
			this.ckChannel16.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel16
			// 
			this.lblChannel16.AutoSize = true;
			this.lblChannel16.Location = new System.Drawing.Point(227, 186);
			this.lblChannel16.Name = "lblChannel16";
			this.lblChannel16.Size = new System.Drawing.Size(61, 13);
			this.lblChannel16.TabIndex = 32;
			this.lblChannel16.Tag = "15";
			this.lblChannel16.Text = "Channel 16";
			// 
			// ckChannel15
			// 
			this.ckChannel15.AutoSize = true;
			this.ckChannel15.Location = new System.Drawing.Point(206, 164);
			this.ckChannel15.Name = "ckChannel15";
			this.ckChannel15.ReadOnly = false;
			this.ckChannel15.Size = new System.Drawing.Size(15, 14);
			this.ckChannel15.TabIndex = 29;
			this.ckChannel15.Tag = "14";
			this.ckChannel15.UseVisualStyleBackColor = true;
			this.ckChannel15.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel15
			// 
			this.lblChannel15.AutoSize = true;
			this.lblChannel15.Location = new System.Drawing.Point(227, 164);
			this.lblChannel15.Name = "lblChannel15";
			this.lblChannel15.Size = new System.Drawing.Size(61, 13);
			this.lblChannel15.TabIndex = 30;
			this.lblChannel15.Tag = "14";
			this.lblChannel15.Text = "Channel 15";
			// 
			// ckChannel14
			// 
			this.ckChannel14.AutoSize = true;
			this.ckChannel14.Location = new System.Drawing.Point(206, 142);
			this.ckChannel14.Name = "ckChannel14";
			this.ckChannel14.ReadOnly = false;
			this.ckChannel14.Size = new System.Drawing.Size(15, 14);
			this.ckChannel14.TabIndex = 27;
			this.ckChannel14.Tag = "13";
			this.ckChannel14.UseVisualStyleBackColor = true;
			this.ckChannel14.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel14
			// 
			this.lblChannel14.AutoSize = true;
			this.lblChannel14.Location = new System.Drawing.Point(227, 142);
			this.lblChannel14.Name = "lblChannel14";
			this.lblChannel14.Size = new System.Drawing.Size(61, 13);
			this.lblChannel14.TabIndex = 28;
			this.lblChannel14.Tag = "13";
			this.lblChannel14.Text = "Channel 14";
			// 
			// ckChannel13
			// 
			this.ckChannel13.AutoSize = true;
			this.ckChannel13.Location = new System.Drawing.Point(206, 120);
			this.ckChannel13.Name = "ckChannel13";
			this.ckChannel13.ReadOnly = false;
			this.ckChannel13.Size = new System.Drawing.Size(15, 14);
			this.ckChannel13.TabIndex = 25;
			this.ckChannel13.Tag = "12";
			this.ckChannel13.UseVisualStyleBackColor = true;
			this.ckChannel13.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel13
			// 
			this.lblChannel13.AutoSize = true;
			this.lblChannel13.Location = new System.Drawing.Point(227, 120);
			this.lblChannel13.Name = "lblChannel13";
			this.lblChannel13.Size = new System.Drawing.Size(61, 13);
			this.lblChannel13.TabIndex = 26;
			this.lblChannel13.Tag = "12";
			this.lblChannel13.Text = "Channel 13";
			// 
			// ckChannel12
			// 
			this.ckChannel12.AutoSize = true;
			this.ckChannel12.Location = new System.Drawing.Point(206, 98);
			this.ckChannel12.Name = "ckChannel12";
			this.ckChannel12.ReadOnly = false;
			this.ckChannel12.Size = new System.Drawing.Size(15, 14);
			this.ckChannel12.TabIndex = 23;
			this.ckChannel12.Tag = "11";
			this.ckChannel12.UseVisualStyleBackColor = true;
			this.ckChannel12.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel12
			// 
			this.lblChannel12.AutoSize = true;
			this.lblChannel12.Location = new System.Drawing.Point(227, 98);
			this.lblChannel12.Name = "lblChannel12";
			this.lblChannel12.Size = new System.Drawing.Size(61, 13);
			this.lblChannel12.TabIndex = 24;
			this.lblChannel12.Tag = "11";
			this.lblChannel12.Text = "Channel 12";
			// 
			// ckChannel11
			// 
			this.ckChannel11.AutoSize = true;
			this.ckChannel11.Location = new System.Drawing.Point(206, 76);
			this.ckChannel11.Name = "ckChannel11";
			this.ckChannel11.ReadOnly = false;
			this.ckChannel11.Size = new System.Drawing.Size(15, 14);
			this.ckChannel11.TabIndex = 21;
			this.ckChannel11.Tag = "10";
			this.ckChannel11.UseVisualStyleBackColor = true;
			this.ckChannel11.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel11
			// 
			this.lblChannel11.AutoSize = true;
			this.lblChannel11.Location = new System.Drawing.Point(227, 76);
			this.lblChannel11.Name = "lblChannel11";
			this.lblChannel11.Size = new System.Drawing.Size(61, 13);
			this.lblChannel11.TabIndex = 22;
			this.lblChannel11.Tag = "10";
			this.lblChannel11.Text = "Channel 11";
			// 
			// ckChannel10
			// 
			this.ckChannel10.AutoSize = true;
			this.ckChannel10.Location = new System.Drawing.Point(206, 54);
			this.ckChannel10.Name = "ckChannel10";
			this.ckChannel10.ReadOnly = false;
			this.ckChannel10.Size = new System.Drawing.Size(15, 14);
			this.ckChannel10.TabIndex = 19;
			this.ckChannel10.Tag = "9";
			this.ckChannel10.UseVisualStyleBackColor = true;
			this.ckChannel10.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel10
			// 
			this.lblChannel10.AutoSize = true;
			this.lblChannel10.Location = new System.Drawing.Point(227, 54);
			this.lblChannel10.Name = "lblChannel10";
			this.lblChannel10.Size = new System.Drawing.Size(61, 13);
			this.lblChannel10.TabIndex = 20;
			this.lblChannel10.Tag = "9";
			this.lblChannel10.Text = "Channel 10";
			// 
			// ckChannel9
			// 
			this.ckChannel9.AutoSize = true;
			this.ckChannel9.Location = new System.Drawing.Point(206, 32);
			this.ckChannel9.Name = "ckChannel9";
			this.ckChannel9.ReadOnly = false;
			this.ckChannel9.Size = new System.Drawing.Size(15, 14);
			this.ckChannel9.TabIndex = 17;
			this.ckChannel9.Tag = "8";
			this.ckChannel9.UseVisualStyleBackColor = true;
			this.ckChannel9.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel9
			// 
			this.lblChannel9.AutoSize = true;
			this.lblChannel9.Location = new System.Drawing.Point(227, 32);
			this.lblChannel9.Name = "lblChannel9";
			this.lblChannel9.Size = new System.Drawing.Size(55, 13);
			this.lblChannel9.TabIndex = 18;
			this.lblChannel9.Tag = "8";
			this.lblChannel9.Text = "Channel 9";
			// 
			// ckChannel8
			// 
			this.ckChannel8.AutoSize = true;
			this.ckChannel8.Location = new System.Drawing.Point(9, 186);
			this.ckChannel8.Name = "ckChannel8";
			this.ckChannel8.ReadOnly = false;
			this.ckChannel8.Size = new System.Drawing.Size(15, 14);
			this.ckChannel8.TabIndex = 15;
			this.ckChannel8.Tag = "7";
			this.ckChannel8.UseVisualStyleBackColor = true;
			this.ckChannel8.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel8
			// 
			this.lblChannel8.AutoSize = true;
			this.lblChannel8.Location = new System.Drawing.Point(30, 186);
			this.lblChannel8.Name = "lblChannel8";
			this.lblChannel8.Size = new System.Drawing.Size(55, 13);
			this.lblChannel8.TabIndex = 16;
			this.lblChannel8.Tag = "7";
			this.lblChannel8.Text = "Channel 8";
			// 
			// ckChannel7
			// 
			this.ckChannel7.AutoSize = true;
			this.ckChannel7.Location = new System.Drawing.Point(9, 164);
			this.ckChannel7.Name = "ckChannel7";
			this.ckChannel7.ReadOnly = false;
			this.ckChannel7.Size = new System.Drawing.Size(15, 14);
			this.ckChannel7.TabIndex = 13;
			this.ckChannel7.Tag = "6";
			this.ckChannel7.UseVisualStyleBackColor = true;
			this.ckChannel7.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel7
			// 
			this.lblChannel7.AutoSize = true;
			this.lblChannel7.Location = new System.Drawing.Point(30, 164);
			this.lblChannel7.Name = "lblChannel7";
			this.lblChannel7.Size = new System.Drawing.Size(55, 13);
			this.lblChannel7.TabIndex = 14;
			this.lblChannel7.Tag = "6";
			this.lblChannel7.Text = "Channel 7";
			// 
			// ckChannel6
			// 
			this.ckChannel6.AutoSize = true;
			this.ckChannel6.Location = new System.Drawing.Point(9, 142);
			this.ckChannel6.Name = "ckChannel6";
			this.ckChannel6.ReadOnly = false;
			this.ckChannel6.Size = new System.Drawing.Size(15, 14);
			this.ckChannel6.TabIndex = 11;
			this.ckChannel6.Tag = "5";
			this.ckChannel6.UseVisualStyleBackColor = true;
			this.ckChannel6.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel6
			// 
			this.lblChannel6.AutoSize = true;
			this.lblChannel6.Location = new System.Drawing.Point(30, 142);
			this.lblChannel6.Name = "lblChannel6";
			this.lblChannel6.Size = new System.Drawing.Size(55, 13);
			this.lblChannel6.TabIndex = 12;
			this.lblChannel6.Tag = "5";
			this.lblChannel6.Text = "Channel 6";
			// 
			// ckChannel5
			// 
			this.ckChannel5.AutoSize = true;
			this.ckChannel5.Location = new System.Drawing.Point(9, 120);
			this.ckChannel5.Name = "ckChannel5";
			this.ckChannel5.ReadOnly = false;
			this.ckChannel5.Size = new System.Drawing.Size(15, 14);
			this.ckChannel5.TabIndex = 9;
			this.ckChannel5.Tag = "4";
			this.ckChannel5.UseVisualStyleBackColor = true;
			this.ckChannel5.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel5
			// 
			this.lblChannel5.AutoSize = true;
			this.lblChannel5.Location = new System.Drawing.Point(30, 120);
			this.lblChannel5.Name = "lblChannel5";
			this.lblChannel5.Size = new System.Drawing.Size(55, 13);
			this.lblChannel5.TabIndex = 10;
			this.lblChannel5.Tag = "4";
			this.lblChannel5.Text = "Channel 5";
			// 
			// ckChannel4
			// 
			this.ckChannel4.AutoSize = true;
			this.ckChannel4.Location = new System.Drawing.Point(9, 98);
			this.ckChannel4.Name = "ckChannel4";
			this.ckChannel4.ReadOnly = false;
			this.ckChannel4.Size = new System.Drawing.Size(15, 14);
			this.ckChannel4.TabIndex = 7;
			this.ckChannel4.Tag = "3";
			this.ckChannel4.UseVisualStyleBackColor = true;
			this.ckChannel4.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel4
			// 
			this.lblChannel4.AutoSize = true;
			this.lblChannel4.Location = new System.Drawing.Point(30, 98);
			this.lblChannel4.Name = "lblChannel4";
			this.lblChannel4.Size = new System.Drawing.Size(55, 13);
			this.lblChannel4.TabIndex = 8;
			this.lblChannel4.Tag = "3";
			this.lblChannel4.Text = "Channel 4";
			// 
			// ckChannel3
			// 
			this.ckChannel3.AutoSize = true;
			this.ckChannel3.Location = new System.Drawing.Point(9, 76);
			this.ckChannel3.Name = "ckChannel3";
			this.ckChannel3.ReadOnly = false;
			this.ckChannel3.Size = new System.Drawing.Size(15, 14);
			this.ckChannel3.TabIndex = 5;
			this.ckChannel3.Tag = "2";
			this.ckChannel3.UseVisualStyleBackColor = true;
			this.ckChannel3.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel3
			// 
			this.lblChannel3.AutoSize = true;
			this.lblChannel3.Location = new System.Drawing.Point(30, 76);
			this.lblChannel3.Name = "lblChannel3";
			this.lblChannel3.Size = new System.Drawing.Size(55, 13);
			this.lblChannel3.TabIndex = 6;
			this.lblChannel3.Tag = "2";
			this.lblChannel3.Text = "Channel 3";
			// 
			// ckChannel2
			// 
			this.ckChannel2.AutoSize = true;
			this.ckChannel2.Location = new System.Drawing.Point(9, 54);
			this.ckChannel2.Name = "ckChannel2";
			this.ckChannel2.ReadOnly = false;
			this.ckChannel2.Size = new System.Drawing.Size(15, 14);
			this.ckChannel2.TabIndex = 3;
			this.ckChannel2.Tag = "1";
			this.ckChannel2.UseVisualStyleBackColor = true;
			this.ckChannel2.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel2
			// 
			this.lblChannel2.AutoSize = true;
			this.lblChannel2.Location = new System.Drawing.Point(30, 54);
			this.lblChannel2.Name = "lblChannel2";
			this.lblChannel2.Size = new System.Drawing.Size(55, 13);
			this.lblChannel2.TabIndex = 4;
			this.lblChannel2.Tag = "1";
			this.lblChannel2.Text = "Channel 2";
			// 
			// ckChannel1
			// 
			this.ckChannel1.AutoSize = true;
			this.ckChannel1.Location = new System.Drawing.Point(9, 32);
			this.ckChannel1.Name = "ckChannel1";
			this.ckChannel1.ReadOnly = false;
			this.ckChannel1.Size = new System.Drawing.Size(15, 14);
			this.ckChannel1.TabIndex = 1;
			this.ckChannel1.Tag = "0";
			this.ckChannel1.UseVisualStyleBackColor = true;
			this.ckChannel1.CheckedChanged += new System.EventHandler(this.ckChannel_CheckedChanged);
			// 
			// lblChannel1
			// 
			this.lblChannel1.AutoSize = true;
			this.lblChannel1.Location = new System.Drawing.Point(30, 32);
			this.lblChannel1.Name = "lblChannel1";
			this.lblChannel1.Size = new System.Drawing.Size(55, 13);
			this.lblChannel1.TabIndex = 2;
			this.lblChannel1.Tag = "0";
			this.lblChannel1.Text = "Channel 1";
			// 
			// pnlClearLoadProfile
			// 
			this.pnlClearLoadProfile.Controls.Add(this.cgbClearLoadProfile);
			this.pnlClearLoadProfile.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlClearLoadProfile.Location = new System.Drawing.Point(4, 299);
			this.pnlClearLoadProfile.Name = "pnlClearLoadProfile";
			this.pnlClearLoadProfile.Padding = new System.Windows.Forms.Padding(4);
			this.pnlClearLoadProfile.Size = new System.Drawing.Size(1033, 67);
			this.pnlClearLoadProfile.TabIndex = 3;
			// 
			// cgbClearLoadProfile
			// 
			this.cgbClearLoadProfile.Checked = false;
			this.cgbClearLoadProfile.CheckEnabled = true;
			this.cgbClearLoadProfile.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbClearLoadProfile.Text = "Clear Load Profile Data";
			this.cgbClearLoadProfile.CheckVisible = true;
			this.cgbClearLoadProfile.Controls.Add(this.lblClearLoadProfile);
			this.cgbClearLoadProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cgbClearLoadProfile.Location = new System.Drawing.Point(4, 4);
			this.cgbClearLoadProfile.Name = "cgbClearLoadProfile";
			this.cgbClearLoadProfile.Size = new System.Drawing.Size(1025, 59);
			this.cgbClearLoadProfile.TabIndex = 0;
			this.cgbClearLoadProfile.TabStop = false;
			this.cgbClearLoadProfile.Text = "      Clear Load Profile Data";
			this.cgbClearLoadProfile.CheckedChanged += new System.EventHandler(this.cgbClearLoadProfile_CheckedChanged);
			// 
			// lblClearLoadProfile
			// 
			this.lblClearLoadProfile.AutoSize = true;
			this.lblClearLoadProfile.Location = new System.Drawing.Point(9, 30);
			this.lblClearLoadProfile.Name = "lblClearLoadProfile";
			this.lblClearLoadProfile.Size = new System.Drawing.Size(403, 13);
			this.lblClearLoadProfile.TabIndex = 1;
			this.lblClearLoadProfile.Text = "Clear all load profile data (WARNING: data cannot be recovered after this operation)";
			// 
			// pnlLPEventConfig
			// 
			this.pnlLPEventConfig.Controls.Add(this.cgbLPEventProfile);
			this.pnlLPEventConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlLPEventConfig.Location = new System.Drawing.Point(4, 366);
			this.pnlLPEventConfig.Name = "pnlLPEventConfig";
			this.pnlLPEventConfig.Padding = new System.Windows.Forms.Padding(4);
			this.pnlLPEventConfig.Size = new System.Drawing.Size(1033, 99);
			this.pnlLPEventConfig.TabIndex = 4;
			// 
			// cgbLPEventProfile
			// 
			this.cgbLPEventProfile.Checked = false;
			this.cgbLPEventProfile.CheckEnabled = true;
			this.cgbLPEventProfile.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
			this.cgbLPEventProfile.Text = "Load Profile Event";
			this.cgbLPEventProfile.CheckVisible = true;
			this.cgbLPEventProfile.Controls.Add(this.rbLPEventPhaseFail);
			this.cgbLPEventProfile.Controls.Add(this.rbLPEventVoltageImbalance);
			this.cgbLPEventProfile.Controls.Add(this.rbLPEventBoth);
			this.cgbLPEventProfile.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cgbLPEventProfile.Location = new System.Drawing.Point(4, 4);
			this.cgbLPEventProfile.Name = "cgbLPEventProfile";
			this.cgbLPEventProfile.Size = new System.Drawing.Size(1025, 91);
			this.cgbLPEventProfile.TabIndex = 0;
			this.cgbLPEventProfile.TabStop = false;
			this.cgbLPEventProfile.Text = "      Load Profile Event";
			this.cgbLPEventProfile.CheckedChanged += new System.EventHandler(this.cgbLPEventProfile_CheckedChanged);
			// 
			// rbLPEventPhaseFail
			// 
			this.rbLPEventPhaseFail.AutoSize = true;
			this.rbLPEventPhaseFail.Location = new System.Drawing.Point(9, 19);
			this.rbLPEventPhaseFail.Name = "rbLPEventPhaseFail";
			this.rbLPEventPhaseFail.Size = new System.Drawing.Size(183, 17);
			this.rbLPEventPhaseFail.TabIndex = 1;
			this.rbLPEventPhaseFail.TabStop = true;
			this.rbLPEventPhaseFail.Text = "Any qualifying phase failure event";
			this.rbLPEventPhaseFail.UseVisualStyleBackColor = true;
			this.rbLPEventPhaseFail.CheckedChanged += new System.EventHandler(this.rbLPEventPhaseFail_CheckedChanged);
			// 
			// rbLPEventVoltageImbalance
			// 
			this.rbLPEventVoltageImbalance.AutoSize = true;
			this.rbLPEventVoltageImbalance.Location = new System.Drawing.Point(9, 42);
			this.rbLPEventVoltageImbalance.Name = "rbLPEventVoltageImbalance";
			this.rbLPEventVoltageImbalance.Size = new System.Drawing.Size(209, 17);
			this.rbLPEventVoltageImbalance.TabIndex = 1;
			this.rbLPEventVoltageImbalance.TabStop = true;
			this.rbLPEventVoltageImbalance.Text = "Any qualifying voltage imbalance event";
			this.rbLPEventVoltageImbalance.UseVisualStyleBackColor = true;
			this.rbLPEventVoltageImbalance.CheckedChanged += new System.EventHandler(this.rbLPEventVoltageImbalance_CheckedChanged);
			// 
			// rbLPEventBoth
			// 
			this.rbLPEventBoth.AutoSize = true;
			this.rbLPEventBoth.Location = new System.Drawing.Point(9, 65);
			this.rbLPEventBoth.Name = "rbLPEventBoth";
			this.rbLPEventBoth.Size = new System.Drawing.Size(284, 17);
			this.rbLPEventBoth.TabIndex = 1;
			this.rbLPEventBoth.TabStop = true;
			this.rbLPEventBoth.Text = "Any qualifying phase failure or voltage imbalance event";
			this.rbLPEventBoth.UseVisualStyleBackColor = true;
			this.rbLPEventBoth.CheckedChanged += new System.EventHandler(this.rbLPEventBoth_CheckedChanged);
			// 
			// ECLoadProfileConfigEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.pnlLPEventConfig);
			this.Controls.Add(this.pnlClearLoadProfile);
			this.Controls.Add(this.pnlChannels);
			this.Controls.Add(this.pnlDemandPeriod);
			this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.Name = "ECLoadProfileConfigEditor";
			this.hlpEditor.SetShowHelp(this, true);
			this.Size = new System.Drawing.Size(1041, 588);
			this.Load += new System.EventHandler(this.ECLoadProfileConfigEditor_Load);
			this.Controls.SetChildIndex(this.pnlDemandPeriod, 0);
			this.Controls.SetChildIndex(this.pnlChannels, 0);
			this.Controls.SetChildIndex(this.pnlClearLoadProfile, 0);
			this.Controls.SetChildIndex(this.pnlLPEventConfig, 0);
			this.pnlDemandPeriod.ResumeLayout(false);
			this.cgbDemandPeriod.ResumeLayout(false);
			this.cgbDemandPeriod.PerformLayout();
			this.pnlChannels.ResumeLayout(false);
			this.cgbChannels.ResumeLayout(false);
			this.cgbChannels.PerformLayout();
			this.pnlClearLoadProfile.ResumeLayout(false);
			this.cgbClearLoadProfile.ResumeLayout(false);
			this.cgbClearLoadProfile.PerformLayout();
			this.pnlLPEventConfig.ResumeLayout(false);
			this.cgbLPEventProfile.ResumeLayout(false);
			this.cgbLPEventProfile.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
