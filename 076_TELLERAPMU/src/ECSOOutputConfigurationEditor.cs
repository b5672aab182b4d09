/*
 * Edits two optional sections of SO output settings: one bound to an ECSetA10XCSOOutput set, and
 * one bound to either a Flag or an IrDA output configuration set. The two Populate methods take
 * the group's BestSet, keep it in a field and bind each combo box to that set's selection lists.
 * The SelectedIndexChanged handlers then write the user's choice back to the stored set and rebind
 * the combo whose choices depend on it. IsPopulating and FDataSourceChange stop programmatic
 * selection changes from being written back. Most handlers dereference the stored sets, so a
 * Populate call must come before user edits.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public partial class ECSOOutputConfigurationEditor : ECPMUEditor
	{
		/// <summary>
		/// Builds the designer controls after the base constructor has taken the page and the
		/// parent control.
		/// </summary>
		public ECSOOutputConfigurationEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
		{
			InitializeComponent();
		}

		#region Private Fields

		/// <summary>
		/// Set edited by the first section. It is cleared at the start of PopulateSOOutputGroup and
		/// stays null unless the group's BestSet is an ECSetA10XCSOOutput.
		/// </summary>
		private ECSetA10XCSOOutput FA10XCSOOutput;
		/// <summary>
		/// Flag configuration set edited by the second section. The populate method assigns this or
		/// FA10XCIrDASOOutputConfiguration through an else-if, so at most one of the two is
		/// non-null, and the handlers test each for null to decide which one to update.
		/// </summary>
		private ECSetA10XCFlagSOOutputConfiguration FA10XCFlagSOOutputConfiguration;
		private ECSetA10XCIrDASOOutputConfiguration FA10XCIrDASOOutputConfiguration;
		/// <summary>
		/// Holds the same object as FA10XCFlagSOOutputConfiguration when BestSet is the A102C flag
		/// subtype. cbAuxType_SelectedIndexChanged checks it for null to decide whether the
		/// auxiliary source row may be shown.
		/// </summary>
		private ECSetA102CFlagSOOutputConfiguration FA102CFlagSOOutputConfiguration;
		/// <summary>
		/// IrDA counterpart of FA102CFlagSOOutputConfiguration. It is non-null only when BestSet is
		/// the A102C IrDA subtype, and it gates the auxiliary source row in the same way.
		/// </summary>
		private ECSetA102CIrDASOOutputConfiguration FA102CIrDASOOutputConfiguration;
		/// <summary>
		/// Set to true while a handler rebinds a dependent combo box. Clearing and reassigning
		/// DataSource and setting SelectedValue raise SelectedIndexChanged on that combo, and this
		/// flag makes its handler skip writing intermediate values back and skip rebinding the
		/// first combo in turn.
		/// </summary>
		private bool FDataSourceChange;
		/// <summary>
		/// Key passed to EGScheme.Manager.GetHelpKeyword in the Load handler to find the help topic
		/// for both panels.
		/// </summary>
		private const string HELP_KEYWORD_PAGE = "SOOutputPage";
		#endregion

		#region Overriden methods

		/// <summary>
		/// Each section's check box can be toggled only with amend rights. A label receives true
		/// from SetState when the editor is read-only or its section is unchecked; a combo box also
		/// receives true when amend rights are missing. For example, with the editor not read-only,
		/// the section checked and no amend right, labels get false and combos get true.
		/// </summary>
		public override void ApplyMode()
		{
			bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.SOOutputConfiguration);

			SetState(cgbSOOutput, IsReadOnly);
			cgbSOOutput.CheckEnabled = lCanAmend;
			SetState(lblPulseRate, IsReadOnly || !cgbSOOutput.Checked);
			SetState(cbPulseRate, IsReadOnly || !cgbSOOutput.Checked || !lCanAmend);
			SetState(lblPulseWidth, IsReadOnly || !cgbSOOutput.Checked);
			SetState(cbPulseWidth, IsReadOnly || !cgbSOOutput.Checked || !lCanAmend);
			SetState(lblAuxSource, IsReadOnly || !cgbSOOutput.Checked);
			SetState(cbAuxSource, IsReadOnly || !cgbSOOutput.Checked || !lCanAmend);

			SetState(cgbSOOutputConfiguration, IsReadOnly);
			cgbSOOutputConfiguration.CheckEnabled = lCanAmend;
			SetState(lblAuxType, IsReadOnly || !cgbSOOutputConfiguration.Checked);
			SetState(cbAuxType, IsReadOnly || !cgbSOOutputConfiguration.Checked || !lCanAmend);
			SetState(lblPulseRateConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked);
			SetState(cbPulseRateConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked || !lCanAmend);
			SetState(lblPulseWidthConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked);
			SetState(cbPulseWidthConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked || !lCanAmend);
			SetState(lblAuxSourceConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked);
			SetState(cbAuxSourceConfig, IsReadOnly || !cgbSOOutputConfiguration.Checked || !lCanAmend);
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// The field is cleared and the panel hidden first, so a null group or a BestSet of another
		/// type leaves the section hidden and unbound. DisplayMember and ValueMember are assigned
		/// before DataSource so the binding uses the Display and Value members of each selection
		/// item. SelectedValue then picks the entry that matches the set's current value.
		/// </summary>
		public void PopulateSOOutputGroup(ECGroupSOOutput pGroup)
		{
			FA10XCSOOutput = null;
			pnlSOOutput.Visible = false;

			// Visibility also depends on CanView, so a user without view rights gets a populated
			// but hidden panel.
			if (pGroup != null && pGroup.BestSet is ECSetA10XCSOOutput) {
				pnlSOOutput.Visible = EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration);
				cgbSOOutput.Checked = pGroup.IsIncluded;

				FA10XCSOOutput = pGroup.BestSet as ECSetA10XCSOOutput;

				//defines the appearance of cbPulseRate
				cbPulseRate.DisplayMember = "Display";
				cbPulseRate.ValueMember = "Value";
				cbPulseRate.DataSource = FA10XCSOOutput.SOOutputDividerSelections;

				cbPulseRate.SelectedValue = FA10XCSOOutput.SOOutputDivider;

				//defines the appearance of cbPulseWidth
				cbPulseWidth.DisplayMember = "Display";
				cbPulseWidth.ValueMember = "Value";
				cbPulseWidth.DataSource = FA10XCSOOutput.SOPulseWidthSelections;

				cbPulseWidth.SelectedValue = FA10XCSOOutput.SOPulseWidth;

				//defines the appearance of cbAuxSource
				cbAuxSource.DisplayMember = "Display";
				cbAuxSource.ValueMember = "Value";
				cbAuxSource.DataSource = FA10XCSOOutput.AuxSourceSelections;

				cbAuxSource.SelectedValue = FA10XCSOOutput.AuxSource;

				// The auxiliary source list is bound for every ECSetA10XCSOOutput, but its row is
				// shown only when the set is the ECSetA102CSOOutput subtype.
				if (pGroup.BestSet is ECSetA102CSOOutput) {
					lblAuxSource.Visible = true;
					cbAuxSource.Visible = true;

				} else {
					lblAuxSource.Visible = false;
					cbAuxSource.Visible = false;
				}
				// The include check box is hidden when the group belongs to the configuration
				// scheme.
				cgbSOOutput.CheckVisible = !pGroup.IsInConfigScheme;
			}
		}

		/// <summary>
		/// All four configuration fields are reset first, so the handlers never act on a set from
		/// an earlier group. Only the Flag and IrDA set types get bound. If pGroup is not null but
		/// its BestSet is neither type, the panel stays hidden, although CheckVisible is still
		/// updated.
		/// </summary>
		public void PopulateSOOutputConfigurationGroup(ECGroupSOOutputConfiguration pGroup)
		{
			FA10XCFlagSOOutputConfiguration = null;
			FA10XCIrDASOOutputConfiguration = null;
			FA102CFlagSOOutputConfiguration = null;
			FA102CIrDASOOutputConfiguration = null;
			pnlSOOutputConfiguration.Visible = false;

			if (pGroup != null) {
				if (pGroup.BestSet is ECSetA10XCFlagSOOutputConfiguration) {
					pnlSOOutputConfiguration.Visible = EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration);
					cgbSOOutputConfiguration.Checked = pGroup.IsIncluded;

					FA10XCFlagSOOutputConfiguration = pGroup.BestSet as ECSetA10XCFlagSOOutputConfiguration;
					//defines the appearance of cbAuxType
					cbAuxType.DisplayMember = "Display";
					cbAuxType.ValueMember = "Value";
					cbAuxType.DataSource = FA10XCFlagSOOutputConfiguration.AuxTypeSelections;

					cbAuxType.SelectedValue = FA10XCFlagSOOutputConfiguration.AuxType;

					//defines the appearance of cbPulseRateConfig
					cbPulseRateConfig.DisplayMember = "Display";
					cbPulseRateConfig.ValueMember = "Value";
					cbPulseRateConfig.DataSource = FA10XCFlagSOOutputConfiguration.SOOutputDividerSelections;

					cbPulseRateConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.SOOutputDivider;

					//defines the appearance of cbPulseWidthConfig
					cbPulseWidthConfig.DisplayMember = "Display";
					cbPulseWidthConfig.ValueMember = "Value";
					cbPulseWidthConfig.DataSource = FA10XCFlagSOOutputConfiguration.SOPulseWidthSelections;

					cbPulseWidthConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.SOPulseWidth;

					//defines the appearance of cbAuxSourceConfig
					cbAuxSourceConfig.DisplayMember = "Display";
					cbAuxSourceConfig.ValueMember = "Value";
					cbAuxSourceConfig.DataSource = FA10XCFlagSOOutputConfiguration.AuxSourceSelections;

					cbAuxSourceConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.AuxSource;

					// For the A102C flag subtype, the auxiliary source row is shown only while
					// AuxType is 1. For an older flag set it is always hidden.
					if (pGroup.BestSet is ECSetA102CFlagSOOutputConfiguration) {
						FA102CFlagSOOutputConfiguration = pGroup.BestSet as ECSetA102CFlagSOOutputConfiguration;
						lblAuxSourceConfig.Visible = FA102CFlagSOOutputConfiguration.AuxType == 1;
						cbAuxSourceConfig.Visible = FA102CFlagSOOutputConfiguration.AuxType == 1;

					} else {
						lblAuxSourceConfig.Visible = false;
						cbAuxSourceConfig.Visible = false;
					}
				} else if (pGroup.BestSet is ECSetA10XCIrDASOOutputConfiguration) {
					pnlSOOutputConfiguration.Visible = EGPMUSecurity.CanView(ENSecurityItem.SOOutputConfiguration);
					cgbSOOutputConfiguration.Checked = pGroup.IsIncluded;

					FA10XCIrDASOOutputConfiguration = pGroup.BestSet as ECSetA10XCIrDASOOutputConfiguration;
					//defines the appearance of cbAuxType
					cbAuxType.DisplayMember = "Display";
					cbAuxType.ValueMember = "Value";
					cbAuxType.DataSource = FA10XCIrDASOOutputConfiguration.AuxTypeSelections;

					cbAuxType.SelectedValue = FA10XCIrDASOOutputConfiguration.AuxType;

					//defines the appearance of cbPulseRateConfig
					cbPulseRateConfig.DisplayMember = "Display";
					cbPulseRateConfig.ValueMember = "Value";
					cbPulseRateConfig.DataSource = FA10XCIrDASOOutputConfiguration.SOOutputDividerSelections;

					cbPulseRateConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.SOOutputDivider;

					//defines the appearance of cbPulseWidthConfig
					cbPulseWidthConfig.DisplayMember = "Display";
					cbPulseWidthConfig.ValueMember = "Value";
					cbPulseWidthConfig.DataSource = FA10XCIrDASOOutputConfiguration.SOPulseWidthSelections;

					cbPulseWidthConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.SOPulseWidth;

					//defines the appearance of cbAuxSourceConfig
					cbAuxSourceConfig.DisplayMember = "Display";
					cbAuxSourceConfig.ValueMember = "Value";
					cbAuxSourceConfig.DataSource = FA10XCIrDASOOutputConfiguration.AuxSourceSelections;

					cbAuxSourceConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.AuxSource;

					if (pGroup.BestSet is ECSetA102CIrDASOOutputConfiguration) {
						FA102CIrDASOOutputConfiguration = pGroup.BestSet as ECSetA102CIrDASOOutputConfiguration;
						lblAuxSourceConfig.Visible = FA102CIrDASOOutputConfiguration.AuxType == 1;
						cbAuxSourceConfig.Visible = FA102CIrDASOOutputConfiguration.AuxType == 1;

					} else {
						lblAuxSourceConfig.Visible = false;
						cbAuxSourceConfig.Visible = false;
					}
				}
				// As in the first section, the include check box is hidden for groups in the
				// configuration scheme.
				cgbSOOutputConfiguration.CheckVisible = !pGroup.IsInConfigScheme;
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// After the new divider is stored, the set may offer a different list of pulse widths. So
		/// the width combo is rebound, and the width the set now reports is selected.
		/// </summary>
		private void cbPulseRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating && !FDataSourceChange) {
					// SelectedValue holds the Value member of the chosen selection item, which is
					// cast to the divider enum.
					FA10XCSOOutput.SOOutputDivider = (ENSOOutputDivider)cbPulseRate.SelectedValue;

					FDataSourceChange = true;

					//refreshes cbPulseWidth dataSource which depends on the pulse rate that was just selected
					cbPulseWidth.DataSource = null;
					// Clearing DataSource first makes the combo rebuild its items even if the
					// property returns the same list instance.
					cbPulseWidth.DataSource = FA10XCSOOutput.SOPulseWidthSelections;
					cbPulseWidth.SelectedValue = FA10XCSOOutput.SOPulseWidth;

					FDataSourceChange = false;
				}

			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Mirrors cbPulseRate_SelectedIndexChanged: the width is stored, then the pulse rate list,
		/// which depends on it, is rebound with the flag raised so cbPulseRate's handler does
		/// nothing.
		/// </summary>
		private void cbPulseWidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating && !FDataSourceChange) {
					FA10XCSOOutput.SOPulseWidth = (ENSOPulseWidth)cbPulseWidth.SelectedValue;
					FDataSourceChange = true;

					//refreshes cbPulseRate dataSource which depends on the pulse width that was just selected
					cbPulseRate.DataSource = null;
					cbPulseRate.DataSource = FA10XCSOOutput.SOOutputDividerSelections;
					cbPulseRate.SelectedValue = FA10XCSOOutput.SOOutputDivider;

					FDataSourceChange = false;
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Help keywords are attached only when the manager finds one for this page. Both sections
		/// share the same help topic. The remaining lines replace the designer's fixed captions
		/// with strings from ELSOOutputConfiguration.
		/// </summary>
		private void ECSOOutputConfigurationEditor_Load(object sender, EventArgs e)
		{
			try {
				if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null) {
					hlpEditor.SetHelpNavigator(pnlSOOutput, HelpNavigator.Topic);
					hlpEditor.SetHelpKeyword(pnlSOOutput, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));

					hlpEditor.SetHelpNavigator(pnlSOOutputConfiguration, HelpNavigator.Topic);
					hlpEditor.SetHelpKeyword(pnlSOOutputConfiguration, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
				}
				cgbSOOutput.Text = ELSOOutputConfiguration.SOOutputConfigurationSection;

				lblPulseRate.Text = ELSOOutputConfiguration.PulseRateLabel;

				lblPulseWidth.Text = ELSOOutputConfiguration.PulseWidthLabel;

				lblAuxSource.Text = ELSOOutputConfiguration.AuxSourceLabel;

				cgbSOOutputConfiguration.Text = ELSOOutputConfiguration.SOOutputConfigurationSection;

				lblAuxType.Text = ELSOOutputConfiguration.AuxTypeLabel;

				lblPulseRateConfig.Text = ELSOOutputConfiguration.PulseRateLabel;

				lblPulseWidthConfig.Text = ELSOOutputConfiguration.PulseWidthLabel;

				lblAuxSourceConfig.Text = ELSOOutputConfiguration.AuxSourceLabel;
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Unlike the rate and width handlers, this one checks only IsPopulating, not
		/// FDataSourceChange. Changing the source rebinds the pulse rate list, and raising the flag
		/// during that rebind keeps cbPulseRate's handler from writing the divider back.
		/// </summary>
		private void cbAuxSource_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating) {
					FA10XCSOOutput.AuxSource = (ENAuxSource)cbAuxSource.SelectedValue;
					FDataSourceChange = true;

					//refreshes cbPulseRate dataSource which depends on the auxsource that was just selected
					cbPulseRate.DataSource = null;
					cbPulseRate.DataSource = FA10XCSOOutput.SOOutputDividerSelections;
					cbPulseRate.SelectedValue = FA10XCSOOutput.SOOutputDivider;

					FDataSourceChange = false;
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Writes the check state to the owning group's IsIncluded. FA10XCSOOutput must be set, so
		/// this relies on PopulateSOOutputGroup having bound a set.
		/// </summary>
		private void cgbSOOutput_CheckedChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating) {
					FA10XCSOOutput.Group.IsIncluded = cgbSOOutput.Checked;
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Both null checks are tested, but after population at most one configuration field is
		/// set, so at most one block runs. Each block follows the same store-then-rebind steps as
		/// the first section.
		/// </summary>
		private void cbPulseRateConfig_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating && !FDataSourceChange) {
					if (FA10XCFlagSOOutputConfiguration != null) {
						FA10XCFlagSOOutputConfiguration.SOOutputDivider = (ENSOOutputDivider)cbPulseRateConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseWidth dataSource which depends on the pulse rate that was just selected
						cbPulseWidthConfig.DataSource = null;
						cbPulseWidthConfig.DataSource = FA10XCFlagSOOutputConfiguration.SOPulseWidthSelections;
						cbPulseWidthConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.SOPulseWidth;

						FDataSourceChange = false;

					}
					if (FA10XCIrDASOOutputConfiguration != null) {
						FA10XCIrDASOOutputConfiguration.SOOutputDivider = (ENSOOutputDivider)cbPulseRateConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseWidth dataSource which depends on the pulse rate that was just selected
						cbPulseWidthConfig.DataSource = null;
						cbPulseWidthConfig.DataSource = FA10XCIrDASOOutputConfiguration.SOPulseWidthSelections;
						cbPulseWidthConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.SOPulseWidth;

						FDataSourceChange = false;
					}
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Stores the width in whichever configuration set is bound, then rebinds the pulse rate
		/// list under FDataSourceChange.
		/// </summary>
		private void cbPulseWidthConfig_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating && !FDataSourceChange) {
					if (FA10XCFlagSOOutputConfiguration != null) {
						FA10XCFlagSOOutputConfiguration.SOPulseWidth = (ENSOPulseWidth)cbPulseWidthConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseRate dataSource which depends on the pulse width that was just selected
						cbPulseRateConfig.DataSource = null;
						cbPulseRateConfig.DataSource = FA10XCFlagSOOutputConfiguration.SOOutputDividerSelections;
						cbPulseRateConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.SOOutputDivider;

						FDataSourceChange = false;
					}
					if (FA10XCIrDASOOutputConfiguration != null) {
						FA10XCIrDASOOutputConfiguration.SOPulseWidth = (ENSOPulseWidth)cbPulseWidthConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseRate dataSource which depends on the pulse width that was just selected
						cbPulseRateConfig.DataSource = null;
						cbPulseRateConfig.DataSource = FA10XCIrDASOOutputConfiguration.SOOutputDividerSelections;
						cbPulseRateConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.SOOutputDivider;

						FDataSourceChange = false;
					}
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// Runs even while FDataSourceChange is true, but only the pulse rate list is rebound, and
		/// that rebind happens under the flag.
		/// </summary>
		private void cbAuxSourceConfig_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating) {
					if (FA10XCFlagSOOutputConfiguration != null) {
						FA10XCFlagSOOutputConfiguration.AuxSource = (ENAuxSource)cbAuxSourceConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseRate dataSource which depends on the auxsource that was just selected
						cbPulseRateConfig.DataSource = null;
						cbPulseRateConfig.DataSource = FA10XCFlagSOOutputConfiguration.SOOutputDividerSelections;
						cbPulseRateConfig.SelectedValue = FA10XCFlagSOOutputConfiguration.SOOutputDivider;

						FDataSourceChange = false;
					}
					if (FA10XCIrDASOOutputConfiguration != null) {
						FA10XCIrDASOOutputConfiguration.AuxSource = (ENAuxSource)cbAuxSourceConfig.SelectedValue;
						FDataSourceChange = true;

						//refreshes cbPulseRate dataSource which depends on the auxsource that was just selected
						cbPulseRateConfig.DataSource = null;
						cbPulseRateConfig.DataSource = FA10XCIrDASOOutputConfiguration.SOOutputDividerSelections;
						cbPulseRateConfig.SelectedValue = FA10XCIrDASOOutputConfiguration.SOOutputDivider;

						FDataSourceChange = false;
					}
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		//if the Aux Type is changed from Pulse to Standard then Pulse rate, Pulse width, Aux Source are hidden from editor.
		//this kind of handling is used to tell the difference between A102C edition and the older one because A102CSoConfig
		//contains AuxSource property
		private void cbAuxType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The visibility updates are outside the IsPopulating guard, so they also run when
			// populate assigns cbAuxType's list and value. This keeps the rows in step with the
			// bound set's AuxType. Only user changes are written back, cast to byte. For example,
			// AuxType 1 on an older flag set shows the rate and width rows but not the source row,
			// because FA102CFlagSOOutputConfiguration is null.
			try {
				if (FA10XCFlagSOOutputConfiguration != null) {
					if (!IsPopulating) {
						FA10XCFlagSOOutputConfiguration.AuxType = (byte)cbAuxType.SelectedValue;
					}
					lblPulseRateConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1;
					cbPulseRateConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1;
					lblPulseWidthConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1;
					cbPulseWidthConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1;
					lblAuxSourceConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1 && FA102CFlagSOOutputConfiguration != null;
					cbAuxSourceConfig.Visible = FA10XCFlagSOOutputConfiguration.AuxType == 1 && FA102CFlagSOOutputConfiguration != null;

				} else if (FA10XCIrDASOOutputConfiguration != null) {
					if (!IsPopulating) {
						FA10XCIrDASOOutputConfiguration.AuxType = (byte)cbAuxType.SelectedValue;
					}
					lblPulseRateConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1;
					cbPulseRateConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1;
					lblPulseWidthConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1;
					cbPulseWidthConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1;
					lblAuxSourceConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1 && FA102CIrDASOOutputConfiguration != null;
					cbAuxSourceConfig.Visible = FA10XCIrDASOOutputConfiguration.AuxType == 1 && FA102CIrDASOOutputConfiguration != null;
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}

		/// <summary>
		/// The flag configuration is checked first and the IrDA one only through else-if. If
		/// neither is bound, nothing is written.
		/// </summary>
		private void cgbSOOutputConfiguration_CheckedChanged(object sender, EventArgs e)
		{
			try {
				if (!IsPopulating) {
					if (FA10XCFlagSOOutputConfiguration != null) {
						FA10XCFlagSOOutputConfiguration.Group.IsIncluded = cgbSOOutputConfiguration.Checked;

					} else if (FA10XCIrDASOOutputConfiguration != null) {
						FA10XCIrDASOOutputConfiguration.Group.IsIncluded = cgbSOOutputConfiguration.Checked;
					}
				}
			} catch (Exception ex) {
				EGFwk.HandleException(ex);
			}
		}
		#endregion
	}
}
