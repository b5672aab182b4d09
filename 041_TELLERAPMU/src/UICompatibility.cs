/*
 * Builds a dialog that shows each meter group set as a group box holding one check box or radio
 * button per meter group, ticked when that group is already in the meter type list passed in.
 * GetCompatibility turns the ticked controls back into a meter type list. The change handler uses
 * that list to enforce the single-type limit, the closing handler uses it to refuse an empty
 * result after OK, and the closed handler stores it as the family default. Pressing OK sets
 * FValidateOnExit, and that flag gates both the empty check and the save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public partial class UICompatibility : Form
	{
		/// <summary>
		/// Set only by OK and cleared when the empty-selection check refuses a close, so a later
		/// close is neither validated nor saved unless OK is pressed again.
		/// </summary>
		private bool FValidateOnExit = false;
		private bool FSingleTypeOnly = false;
		private IEDBConnection FDB;

		/// <summary>
		/// The list a control joins depends on its own set's family, while the list
		/// GetCompatibility reads depends on FFamily.
		/// </summary>
		private List<RadioButton> FRadioButton = new List<RadioButton>();
		private List<CheckBox> FCheckBox = new List<CheckBox>();

		public static RadioButton LastCheckedRadioButton = new RadioButton();
		private ENMeterFamily FFamily = ENMeterFamily.A112040;

		public static bool SchemeWasOpenedNotCreated = false;

		public UICompatibility(IEDBConnection pDB, ENMeterFamily pFamily, string pFamilyName,
			IEnumerable<IEMeterGroupSet> pSets, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly)
		{
			InitializeComponent();
			FDB = pDB;

			SuspendLayout();
			lblFamilyName.Text = pFamilyName;
			FFamily = pFamily;

			pnlTypes.Controls.Clear();
			int lTotalHeight = 0;
			foreach(IEMeterGroupSet lSet in pSets)
			{
				Panel lPanel = new Panel();
				lPanel.Dock = DockStyle.Top;
				lPanel.Padding = new Padding(4);
				lPanel.AutoSize = true;
				lPanel.BringToFront();

				pnlTypes.Controls.Add(lPanel);

				GroupBox lGroup = new GroupBox();
				lGroup.Text = lSet.Name;
				lGroup.AutoSize = true;
				lGroup.Dock = DockStyle.Fill;
				lPanel.Controls.Add(lGroup);
				lGroup.BringToFront();

				// Vertical offset of the next control inside the group box, starting below the
				// caption and stepping by 24 pixels, so the third group is placed at 68.
				int lTop = 20;

				// Sets of these families get independent check boxes; any other set gets radio
				// buttons, and within one group box only one of those can be checked at a time.
				if(
					lSet.Family == ENMeterFamily.Alpha ||
					lSet.Family == ENMeterFamily.SinglePhase ||
					lSet.Family == ENMeterFamily.PPM ||
					lSet.Family == ENMeterFamily.A112040)
				{
					foreach(IEMeterGroup lMeterGroup in lSet.Groups)
					{
						// The initial state is not held to the single-type limit, since
						// FSingleTypeOnly is only set at the end of the constructor.
						bool lChecked = lMeterGroup.InCompatibility(pMeterTypes);
						CheckBox lNewCK = new CheckBox();
						lNewCK.Top = lTop; 
						lNewCK.Left = 12;
						lNewCK.Tag = lMeterGroup;
						lNewCK.Text = lMeterGroup.Name;
						lNewCK.Checked = lChecked;
						lNewCK.AutoSize = true;
						lNewCK.CheckedChanged += new EventHandler(newck_CheckedChanged);
						lGroup.Controls.Add(lNewCK);
						FCheckBox.Add(lNewCK);
						this.GetCompatibility();
						lTop = lTop + 24;
					}
				}
				else
				{
					foreach(IEMeterGroup lMeterGroup in lSet.Groups)
					{
						bool lChecked = lMeterGroup.InCompatibility(pMeterTypes);
						RadioButton lNewRB = new RadioButton();
						lNewRB.Top = lTop; lNewRB.Left = 12;
						lNewRB.Tag = lMeterGroup;
						lNewRB.Text = lMeterGroup.Name;
						lNewRB.Checked = lChecked;
						lNewRB.AutoSize = true;
						lNewRB.CheckedChanged += new EventHandler(newck_CheckedChanged);
						lGroup.Controls.Add(lNewRB);
						FRadioButton.Add(lNewRB);
						this.GetCompatibility();
						lTop = lTop + 24;
					}
				}
				lTotalHeight = lTotalHeight + lPanel.Height;
			}
			
			// Form height is the header, every set panel, the default panel and the footer, plus
			// 40 pixels.
			this.Height = pnlHeader.Height + lTotalHeight + pnlDefault.Height + ftrCompat.Height + 40;
			ResumeLayout();

			FSingleTypeOnly = pSingleTypeOnly;
		}

		void newck_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The count is of meter types, not of ticked boxes, so even one group holding two
				// meter types breaks the single-type limit; unticking the sender raises this event
				// again.
				if (FSingleTypeOnly && sender is RadioButton)
				{
					if (GetCompatibility().Count > 1)
					{
						EGFwk.ShowError(ELMeterTypeCommon.CompatibilityMaximumSelectionError);
						(sender as RadioButton).Checked = false;
					}
				}
				else
				if (FSingleTypeOnly && sender is CheckBox)
				{
					if (GetCompatibility().Count > 1)
					{
						EGFwk.ShowError(ELMeterTypeCommon.CompatibilityMaximumSelectionError);
						(sender as CheckBox).Checked = false;
					}
				}
			}
			catch (Exception ex)
			{
				EGFwk.HandleException(ex);
			}
		}

		public IEMeterTypeList GetCompatibility()
		{
			// The branch follows the dialog's own family, not each set's, so only one of the two
			// control lists is read.
			if (
				FFamily == ENMeterFamily.Alpha ||
				FFamily == ENMeterFamily.SinglePhase ||
				FFamily == ENMeterFamily.PPM ||
				FFamily == ENMeterFamily.A112040)
			{
				IEMeterTypeList lResult = EGMeterType.Factory.NewMeterTypeList();
				foreach (CheckBox ck in FCheckBox)
				{
					if (ck.Checked)
					{
						lResult.Add(((ECMeterGroup)ck.Tag).Meters);
					}
				}
				// Removals run after the adds, so a meter type listed in both a ticked and an
				// unticked group is left out.
				foreach (CheckBox ck in FCheckBox)
				{
					// retirer les meters de ce groupe
					if (!ck.Checked)
					{
						foreach (IEMeterType lIt in ((ECMeterGroup)ck.Tag).Meters)
						{
							lResult.Remove(lIt);
						}
					}
				}
				return lResult;
			}
			else
			{
				IEMeterTypeList lResult = EGMeterType.Factory.NewMeterTypeList();
				foreach(RadioButton rb in FRadioButton)
				{
					if(!rb.Checked)
					{
						foreach(IEMeterType lIt in ((ECMeterGroup)rb.Tag).Meters)
						{
							lResult.Remove(lIt);
						}
					}
				}
				// Here the adds run last, so every meter type of a ticked group stays in the
				// result even if an unticked group also lists it.
				foreach(RadioButton rb in FRadioButton)
				{
					if(rb.Checked)
					{
						lResult.Add(((ECMeterGroup)rb.Tag).Meters);
					}
				}
				return lResult;
			}
		}

		private void UICompatibility_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Runs only after OK; an empty selection keeps the form open.
				if (FValidateOnExit && GetCompatibility().Count == 0)
				{
					EGFwk.ShowError(ELMeterTypeCommon.CompatibilityMinimumSelectionError);
					e.Cancel = true;
					FValidateOnExit = false;
				}
			}
			catch (Exception ex)
			{
				EGFwk.HandleException(ex);
			}
		}

		private void ftrCompat_OnOKClick(object sender, ECOKClickEventArgs e)
		{
			FValidateOnExit = true;
		}

		private void UICompatibility_Load(object sender, EventArgs e)
		{
			ckSaveAsDefault.Text = ELMeterTypeCommon.SaveAsDefaultLabel;
		}

		private void UICompatibility_FormClosed(object sender, FormClosedEventArgs e)
		{
			// This runs however the form was closed; the selection is saved as default only after
			// OK, when the box is ticked.
			if(FValidateOnExit && ckSaveAsDefault.Checked)
			{
				// Defaults are kept per database and family, and the list is rebuilt from the
				// controls at this point.
				IEMeterTypeDefaults lDefs = EGMeterType.Factory.NewMeterTypeDefaults(FDB, FFamily);
				lDefs.SetCompatibility(GetCompatibility());
				lDefs.Save(false);
			}
		}

		public static bool SchemeManager_OnSchemeOpenedNotCreated()
		{
			// Assigns the static flag and returns the assigned value, so the result is always
			// true.
			return SchemeWasOpenedNotCreated = true;
		}
	}
}
