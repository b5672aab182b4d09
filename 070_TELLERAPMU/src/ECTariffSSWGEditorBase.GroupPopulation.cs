using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	public partial class ECTariffSSWGEditorBase: ECPMUEditor
	{
		/// <summary>
		/// Sets the display state of the tabs associated with the tariff operating mode setting, according to the
		/// current operating mode.
		/// </summary>
		protected virtual void SetTariffOperatingModeStatus()
		{
			// Remembered before InitialiseTabs re-adds tabs, so the user's tab can be restored if
			// it still exists afterwards.
			TabPage lSelectedTab = tbcTariffRelatedInfo.SelectedTab;

			// Layout is suspended while tabs are removed and re-added; the finally block resumes
			// it even if a step throws.
			tbcTariffRelatedInfo.SuspendLayout();

			try
			{
				//Restore the tabs first, as they may have been temporarily rmoved due to passive TOU/Block
				InitialiseTabs();

				ENTariffOperatingMode lPrepaymentMode = FPage.TariffOperatingMode;
				switch (lPrepaymentMode)
				{
					case ENTariffOperatingMode.TOUOnly:
						tbcTariffRelatedInfo.TabPages.Remove(tbpBlockConfig);

						if (!IsReadOnly)
						{
							pnlPriceImport.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff);
							pnlPriceBlocks.Visible = false;
						}

						// Skipped while populating so loading the meter's data does not rewrite
						// the groups' IsIncluded flags; all four sets must exist because each is
						// dereferenced below.
						if (!IsPopulating && 
							FPriceImportBlock != null && FBlockTariffConfiguration != null && 
							FBlockTariffConfigurationAM110RGMPP != null && FPriceImportTOU != null)
						{
							cgbBlockConfig.Checked = false;
							FBlockTariffConfiguration.Group.IsIncluded = false;
							FBlockTariffConfigurationAM110RGMPP.Group.IsIncluded = false;

							cgbBlockThresholds.Checked = false;
							if (FBlockThresholds != null) FBlockThresholds.GetGroup().IsIncluded = false;

							// Carries the block price selection over to the TOU price group so
							// switching to TOUOnly keeps the user's choice, then clears the block
							// side; the copy must happen before cgbPriceBlocks is unchecked.
							cgbPriceImport.Checked = cgbPriceBlocks.Checked;
							FPriceImportTOU.Group.IsIncluded = cgbPriceImport.Checked;
							
							cgbPriceBlocks.Checked = false;
							FPriceImportBlock.Group.IsIncluded = false;
						}

						break;

					case ENTariffOperatingMode.TOUBlock:
						if (!IsReadOnly)
						{
							pnlPriceImport.Visible = false;
							pnlPriceBlocks.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff);
						}

						if (!IsPopulating && FPriceImportBlock != null && FPriceImportTOU != null)
						{
							// Mirror of the TOUOnly case: the TOU price selection moves to the
							// block price group before the TOU group is excluded.
							cgbPriceBlocks.Checked = cgbPriceImport.Checked;
							FPriceImportBlock.Group.IsIncluded = cgbPriceBlocks.Checked;
							
							cgbPriceImport.Checked = false;
							FPriceImportTOU.Group.IsIncluded = false;
						}

						break;
				}

				for (int i = 0; i < dgvDayActions.Rows.Count; i++)
				{
					// Each day action's rate count depends on the operating mode, so the column
					// tags are recomputed whenever the mode changes, before the rates editor is
					// refreshed.
					dgvDayActions[1, i].Tag = FActivityCalendar.GetRatesNumber((ENScriptActions)dgvDayActions[0, i].Tag, FPage.TariffOperatingMode);
				}
				RefreshRatesEditor();

				if (!IsPopulating)
				{
					PopulateRateLabelsImport();
					PopulateRateLabelsExport();
				}

				// Re-instate the original tab the user was on when they changed the operating mode.
				if ((lSelectedTab != null) && (tbcTariffRelatedInfo.TabPages.Contains(lSelectedTab)))
				{
					tbcTariffRelatedInfo.SelectedTab = lSelectedTab;
				}
			}
			finally
			{
				tbcTariffRelatedInfo.ResumeLayout();

				//Remove the Prices tab if no prices are profiled. N.B. Do this after all tab refreshing, as it may have been re-added above
				if (FPriceExport == null && FPriceImportTOU == null) tbcTariffRelatedInfo.TabPages.Remove(tbpPrice);
				EGFwk.RemoveEmptyTabs(tbcTariffRelatedInfo);
			}
		}

		/// <summary>
		/// Sets the visible state of the tariff groups.
		/// </summary>
		protected void SetActiveTariffVisibility()
		{
			pnlPriceImport.Visible = (Page.TariffOperatingMode == ENTariffOperatingMode.TOUOnly &&
				EGPMUSecurity.CanView(ENSecurityItem.Tariff));
			pnlPriceBlocks.Visible = (Page.TariffOperatingMode == ENTariffOperatingMode.TOUBlock &&
				EGPMUSecurity.CanView(ENSecurityItem.Tariff));
		}

		/// <summary>
		/// Sets the visible state of the tariff groups.
		/// </summary>
		/// <param name="pGroup">The specific group to be evaluated.</param>
		public virtual void SetPassiveTariffVisibility(ECGroupPassiveTariffInformationSSWG pGroup)
		{
			// A section whose activation time equals the disabled value is hidden; sections with a
			// real activation time keep their current visibility except the import price panels,
			// which are recalculated from mode and rights.
			if (pGroup.CalendarActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlCalendar.Visible = false;
				pnlBlockThresholds.Visible = false;
			}

			if (pGroup.BlockTariffConfigActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlBlockConfig.Visible = false;
			}

			if (pGroup.PriceImportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlPriceImport.Visible = false;
				pnlPriceBlocks.Visible = false;
			}
			else
			{
				pnlPriceImport.Visible = (Page.TariffOperatingMode == ENTariffOperatingMode.TOUOnly &&
					EGPMUSecurity.CanView(ENSecurityItem.Tariff));
				pnlPriceBlocks.Visible = (Page.TariffOperatingMode == ENTariffOperatingMode.TOUBlock &&
					EGPMUSecurity.CanView(ENSecurityItem.Tariff));
			}

			if (pGroup.PriceExportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlPriceExport.Visible = false;
			}

			// The price warning only goes when both import and export prices are disabled.
			if (pGroup.PriceImportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData &&
				pGroup.PriceExportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlPriceWarning.Visible = false;
			}

			if (pGroup.CurrencyActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlExchangeRate.Visible = false;
			}

			if (pGroup.StandingChargeActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlStandingCharge.Visible = false;
			}

			if (pGroup.RateLabelsImportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlRateLabelsImport.Visible = false;
			}

			if (pGroup.RateLabelsExportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				pnlRateLabelsExport.Visible = false;
			}

			// The rate labels splitter only hides when both label sections are disabled; ApplyMode
			// shows it again if either check box is visible.
			if (pGroup.RateLabelsImportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData && 
				pGroup.RateLabelsExportActivationItem.Value.DLMSData == EGTariff.DisabledActivationTime.DLMSData)
			{
				spcRateLabels.Visible = false;
			}

			if (FPriceExport == null && FPriceImportTOU == null) tbcTariffRelatedInfo.TabPages.Remove(tbpPrice);
			if (FBlockThresholds == null) tbcTariffRelatedInfo.TabPages.Remove(tbpBlockConfig);
			EGFwk.RemoveEmptyTabs(tbcTariffRelatedInfo);
		}

		/// <summary>
		/// Refreshes the visual state of the editor based on the <see cref="ECPMUEditor.IsReadOnly"/>
		/// property. The viewing state cannot be toggled.
		/// </summary>
		public override void ApplyMode()
		{
			// Restores the rate labels splitter that SetPassiveTariffVisibility may have hidden.
			if (cgbRateLabelsExport.Visible || cgbRateLabelsImport.Visible) spcRateLabels.Visible = true;
			// Prepay mode and prepayment over the top.
			bool lPrepayMode = false;
			if (Page.PageMode == ENPageMode.WriteOnly)
			{
				foreach (IEPMUGroup lGroup in Page.Groups)
				{
					// Groups are matched by their ToString() text, so renaming a group class
					// changes which branch applies.
					if (lGroup.ToString() == ELTariff.ECGroupActivityCalendarSSWGBase
						&& lGroup.IsIncluded) lPrepayMode = true;
				}

				if (lPrepayMode)
				{
					foreach (IEPMUGroup lGroup in Page.Groups)
					{
						if (
							(lGroup.ToString() == "TELLERA.PMU.ECGroupPassiveTOUOnlyBlockThresholdsSSWG"
							&& Page.TariffOperatingMode == ENTariffOperatingMode.TOUOnly)
							)
						{
							lGroup.IsIncluded = true;
						}
					}
				}
				else
				{
					// Without the activity calendar, every group except the PIN, menu, scroll,
					// backlight and auto-configuration groups listed here is dropped from the
					// write; a listed group keeps its current IsIncluded value.
					foreach (IEPMUGroup lGroup in Page.Groups)
					{
						if (
							(lGroup.ToString() == ELTariff.ECGroupEngineeringPIN && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupConsumerPIN && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupMenuModePrepay && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupScrollModeDisplayPrepay && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupMenuMode && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.AutoConfigurationTOU && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupScrollModeCycleSSWG && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupBacklightTimeoutSSWG && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupScrollModeDisplay && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupMenuModeEC && lGroup.IsIncluded)
							|| (lGroup.ToString() == ELTariff.ECGroupScrollModeDisplayEC && lGroup.IsIncluded)
							)
						{
							//Continue
						}
						else
						{
							lGroup.IsIncluded = false;
						}
					}
				}
			}

			SetState(lblTariffOperatingMode, IsReadOnly);
			SetState(cbOperatingMode, IsReadOnly);
			bool lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);
			
			SetState(cgbCalendar, IsReadOnly || !lCanAmend);
			SetState(lblCalendarName, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(txtCalendarName, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(lblDayProfile, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetDayState();
			SetState(lblMinimumStep, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			lblMinimumStep.Visible = !IsReadOnly;
			SetState(rb60Mins, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			rb60Mins.Visible = !IsReadOnly;
			SetState(rb30Mins, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			rb30Mins.Visible = !IsReadOnly;
			SetState(dgvDayActions, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(sseGenericRates, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			
			SetState(lblWeekProfile, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(dgvWeekProfileList, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetWeekState();
			// The weekdays grid is also locked while there are no week profiles, since there is
			// nothing for it to edit.
			SetState(dgvWeekdays, IsReadOnly || !cgbCalendar.Checked || !lCanAmend || dgvWeekProfileList.RowCount == 0);

			SetState(dgvMonthViewCOD, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(dgvDayViewCOD, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(dgvSeasonProfiles, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			
			SetState(btnAdvanced, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			btnAdvanced.Visible = !IsReadOnly;
			SetState(btnClearSeasons, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			btnClearSeasons.Visible = !IsReadOnly;
			SetState(btnAddSpecialDay, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			btnAddSpecialDay.Visible = !IsReadOnly;
			SetState(btnDeleteSpecialDay, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			btnDeleteSpecialDay.Visible = !IsReadOnly;
			SetState(rbWeek1, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek2, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek3, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek4, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek5, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek6, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek7, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek8, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek9, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek10, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek11, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetState(rbWeek12, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);
			SetSeasonState();
			SetState(dgvSpecialDays, IsReadOnly || !cgbCalendar.Checked || !lCanAmend);

			SetState(cgbBlockConfig, IsReadOnly	|| !lCanAmend);
			SetState(lblBlockStartTime, IsReadOnly || !cgbBlockConfig.Checked || !lCanAmend);
			SetState(dtpBlockStartTime, IsReadOnly || !cgbBlockConfig.Checked || !lCanAmend);
			SetState(lblBlockPeriod, IsReadOnly || !cgbBlockConfig.Checked || !lCanAmend);
			SetState(nudBlockPeriod, IsReadOnly || !cgbBlockConfig.Checked || !lCanAmend);
			SetState(cbBlockUnit, IsReadOnly || !cgbBlockConfig.Checked || !lCanAmend);

			SetState(cgbBlockThresholds, IsReadOnly || !lCanAmend);
			SetState(tsEditThresholds, IsReadOnly || !cgbBlockThresholds.Checked || !lCanAmend);
			tsEditThresholds.Visible = !IsReadOnly;
			SetState(dgvThresholds, IsReadOnly || !cgbBlockThresholds.Checked || !lCanAmend);
			// Disabled grids get fixed system colours, including the selection colours, so a
			// selected cell does not look editable.
			if (IsReadOnly || !cgbBlockThresholds.Checked || !lCanAmend)
			{
				dgvThresholds.DefaultCellStyle.ForeColor = SystemColors.ControlText;
				dgvThresholds.DefaultCellStyle.BackColor = SystemColors.ButtonFace;
				dgvThresholds.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
				dgvThresholds.DefaultCellStyle.SelectionBackColor = SystemColors.ButtonFace;
			}

			SetState(cgbPriceImport, IsReadOnly || !lCanAmend);
			SetState(dgvPriceImport, IsReadOnly || !cgbPriceImport.Checked || !lCanAmend);
			SetState(cgbPriceBlocks, IsReadOnly || !lCanAmend);
			SetState(dgvPriceBlocks, IsReadOnly || !cgbPriceBlocks.Checked || !lCanAmend);

			SetState(cgbPriceExport, IsReadOnly || !lCanAmend);
			SetState(dgvPriceExport, IsReadOnly || !cgbPriceExport.Checked || !lCanAmend);

			SetState(cgbExchangeRate, IsReadOnly || !lCanAmend);
			SetState(lblExchangeRate, IsReadOnly || !cgbExchangeRate.Checked || !lCanAmend);
			SetState(nudCurrency, IsReadOnly || !cgbExchangeRate.Checked || !lCanAmend);

			SetState(cgbStandingCharge, IsReadOnly || !lCanAmend);
			SetState(lblStandingCharge, IsReadOnly || !cgbStandingCharge.Checked || !lCanAmend);
			SetState(nudStandingCharge, IsReadOnly || !cgbStandingCharge.Checked || !lCanAmend);
			SetState(lblPoundsPerDay, IsReadOnly || !cgbStandingCharge.Checked || !lCanAmend);

			SetState(cgbRateLabelsImport, IsReadOnly || !lCanAmend);
			SetState(dgvRateLabelsImport, IsReadOnly || !cgbRateLabelsImport.Checked || !lCanAmend);

			SetState(cgbRateLabelsExport, IsReadOnly || !lCanAmend);
			SetState(dgvRateLabelsExport, IsReadOnly || !cgbRateLabelsExport.Checked || !lCanAmend);

			// Reapplied after the first SetState on this combo so the amend right also governs it;
			// the later call wins.
			SetState(cbOperatingMode, IsReadOnly || !lCanAmend);

			if (lPrepayMode)
			{
				cgbRateLabelsExport.Text = ELTariff.RateLabelsExport;
				cgbRateLabelsImport.Text = ELTariff.RateLabelsImport;
				cgbPriceBlocks.Text = ELTariff.PricesImport;
				cgbPriceExport.Text = ELTariff.PricesExport;
				cgbPriceImport.Text = ELTariff.PricesImport;
				cgbStandingCharge.Text = ELTariff.StandingCharge;
				cgbBlockConfig.Text = ELTariff.BlockConfigurationSection;
				cgbBlockThresholds.Text = ELTariff.BlockThresholdsImport;
			}
			else
			{
				// Outside prepay mode all these sections are unchecked regardless of what the
				// populate methods loaded.
				cgbRateLabelsExport.Checked = false;
				cgbRateLabelsImport.Checked = false;
				cgbPriceBlocks.Checked = false;
				cgbPriceExport.Checked = false;
				cgbPriceImport.Checked = false;
				cgbStandingCharge.Checked = false;
				cgbBlockConfig.Checked = false;
				cgbBlockThresholds.Checked = false;
			}
		}

		/// <summary>
		/// Update the editor with the passed data.
		/// </summary>
		/// <param name="pGroup"> Data to populate with.</param>
		internal void PopulateActivityCalendar(ECGroupActivityCalendarSSWGBase pGroup)
		{
			// Hidden and cleared first so a null group or an unsupported set leaves no stale
			// calendar on screen.
			pnlCalendar.Visible = false;
			FActivityCalendar = null;
			if (pGroup != null && pGroup.BestSet is IESetActivityCalendarSSWG)
			{
				pnlCalendar.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				
				cgbCalendar.Checked = pGroup.IsIncluded;
				// Groups that belong to a configuration scheme cannot be toggled individually, so
				// the check box is hidden for them.
				cgbCalendar.CheckVisible = !pGroup.IsInConfigScheme; // local enable / disable

				FActivityCalendar = pGroup.BestSet as IESetActivityCalendarSSWG;

				txtCalendarName.Text = FActivityCalendar.CalendarName;

				// Clear out the days grid.
				FDayProfiles = FActivityCalendar.DayProfilesView;
				dgvDayActions.Rows.Clear();
				
				// Clear out the weeks grid.
				ClearWeekDaysGrid();

				// Populate the day grid.
				PopulateDayProfiles(UInt16.MaxValue);

				// Clear out the months grid
				FSeasonProfiles = FActivityCalendar.SeasonProfilesView;
				dgvDayViewCOD.Rows.Clear();
				// One row per day of ECSeasonProfile.CalculationYear, formatted as month and day;
				// a leap calculation year gives 366 rows.
				for (DateTime lDayCounter = new DateTime(ECSeasonProfile.CalculationYear, 1, 1);
					lDayCounter.Year == ECSeasonProfile.CalculationYear;
					lDayCounter = lDayCounter.AddDays(1))
				{
					dgvDayViewCOD.Rows.Add(new object[]
						{
							lDayCounter.ToString("M"), null
						}
					);
				}

				CultureInfo lCurrentCulture = CultureInfo.CurrentCulture;
				dgvMonthViewCOD.Rows.Clear();
				foreach (string lMonthName in lCurrentCulture.DateTimeFormat.MonthNames)
				{
					// MonthNames has 13 entries and the last is empty in calendars with 12 months,
					// so skipping empties leaves 12 rows.
					if (!String.IsNullOrEmpty(lMonthName))
					{
						dgvMonthViewCOD.Rows.Add(new object[]
							{
								lMonthName, null
							}
						);	
					}
				}

				// Populate the editor. Assume that this is the last populate action.
				dgvWeekProfileList.AutoGenerateColumns = false;
				// Bound last because PopulateSelectedWeek reads from this grid's selection.
				dgvWeekProfileList.DataSource = FActivityCalendar.UsedWeekProfiles;
				PopulateSelectedWeek();

				// populate the Special Days DGV
				PopulateSpecialDays();
			}
		}

		/// <summary>
		/// Update the editor with the passed data.
		/// </summary>
		/// <param name="pGroup"> Data to populate with.</param>
		internal void PopulateBlockTariffConfiguration(ECGroupBlockTariffConfigurationSSWGBase pGroup)
		{
			if (pGroup != null && pGroup.BestSet is ECSetBlockTariffConfigurationSSWGBase)
			{
				pnlBlockConfig.Visible = false;

				FBlockTariffConfiguration = null;
				pnlBlockConfig.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable

				cgbBlockConfig.Checked = pGroup.IsIncluded;
				cgbBlockConfig.CheckVisible = !pGroup.IsInConfigScheme; // local enable / disable

				FBlockTariffConfiguration = pGroup.BestSet as ECSetBlockTariffConfigurationSSWGBase;

				// Populate the combobox
				cbBlockUnit.DisplayMember = "Display";
				cbBlockUnit.ValueMember = "Value";
				cbBlockUnit.DataSource = FBlockTariffConfiguration.BlockPeriodSelection;

				dtpBlockStartTime.Value = FBlockTariffConfiguration.StartTime;
				uint lPeriod = FBlockTariffConfiguration.Period;
				// The stored period is clamped to the control's range because assigning an
				// out-of-range Value to a NumericUpDown throws.
				if (lPeriod < nudBlockPeriod.Minimum) lPeriod = (uint)nudBlockPeriod.Minimum;
				if (lPeriod > nudBlockPeriod.Maximum) lPeriod = (uint)nudBlockPeriod.Maximum;
				nudBlockPeriod.Value = lPeriod;
				cbBlockUnit.SelectedValue = FBlockTariffConfiguration.PeriodUnit;
				
			}
		}

		/// <summary>
		/// Update the editor with the passed data.
		/// </summary>
		/// <param name="pGroup"> Data to populate with.</param>
		internal void PopulateBlockTariffConfigurationAM110RGMPP(ECGroupBlockTariffConfigurationAM110RGasMirrorBase pGroup)
		{
			if (pGroup != null && pGroup.BestSet is ECSetBlockTariffConfigurationAM110RGasMirrorBase)
			{
				pnlBlockConfig.Visible = false;
				FBlockTariffConfigurationAM110RGMPP = null;
				pnlBlockConfig.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				cgbBlockConfig.Checked = pGroup.IsIncluded;
				cgbBlockConfig.CheckVisible = !pGroup.IsInConfigScheme; // local enable / disable
				FBlockTariffConfigurationAM110RGMPP = pGroup.BestSet as ECSetBlockTariffConfigurationAM110RGasMirrorBase;

				// Populate the combobox
				cbBlockUnit.DisplayMember = "Display";
				cbBlockUnit.ValueMember = "Value";
				cbBlockUnit.DataSource = FBlockTariffConfigurationAM110RGMPP.BlockPeriodSelection;

				dtpBlockStartTime.Value = FBlockTariffConfigurationAM110RGMPP.StartTime;
				uint lPeriod = FBlockTariffConfigurationAM110RGMPP.Period;
				if (lPeriod < nudBlockPeriod.Minimum) lPeriod = (uint)nudBlockPeriod.Minimum;
				if (lPeriod > nudBlockPeriod.Maximum) lPeriod = (uint)nudBlockPeriod.Maximum;
				nudBlockPeriod.Value = lPeriod;
				cbBlockUnit.SelectedValue = FBlockTariffConfigurationAM110RGMPP.PeriodUnit;
			}
		}

		/// <summary>
		/// Update the editor with the passed data. This should only ever be called by the constructor.
		/// </summary>
		/// <param name="pBlockThresholds">Data to populate with.</param>
		internal void PopulateBlockThresholds(ECGroupBlockThresholdsSSWGBase pBlockThresholds)
		{
			if (pBlockThresholds != null && pBlockThresholds.BestSet is IESetBlockThresholdsSSWG)
			{
				pnlBlockThresholds.Visible = false;
				pnlBlockThresholds.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				cgbBlockThresholds.Checked = pBlockThresholds.IsIncluded;
				cgbBlockThresholds.CheckVisible = !pBlockThresholds.IsInConfigScheme; // local enable / disable
				FBlockThresholds = pBlockThresholds.BestSet as IESetBlockThresholdsSSWG;

				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					dgvThresholds.Columns[i].Visible = false;
					// Columns 1 to 8 map to rates 0 to 7 and column 9 to 192, the combined column;
					// the grid must have at least 10 columns and MaxTOUNumber must not exceed 8.
					dgvThresholds.Columns[i].Tag = (i == 9) ? 192 : (i - 1) ;// Hardcoding assumption to number of rates (currently 8), and combined
				}

				for (int i = 0; i < FBlockThresholds.MaxTOUNumber; i++)
				{
					dgvThresholds.Columns[i + 1].Visible = true;
				}

				if (FBlockThresholds.ShowCombined)
				{
					dgvThresholds.Columns[9].Visible = true;
				}

				dgvThresholds.Rows.Clear();
				// Row 0 is reserved for the graph, so block rows start at index 1.
				dgvThresholds.Rows.Add(); // Row for graph. The actual content of this row is handled by the Paint handler

				// set context menu for the free space row
				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					dgvThresholds[i, 0].ContextMenuStrip = cmsEditThresholds;
				}

				// Make sure the grid has enough rows to show all the values
				int lMaxDLMSIndexCount = 0;
				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					List<IETOUBlockThresholdSSWG> lDLMSIndices = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[i].Tag);
					if (lDLMSIndices.Count > lMaxDLMSIndexCount)
					{
						lMaxDLMSIndexCount = lDLMSIndices.Count;
					}
				}

				for (int i = 0; i < lMaxDLMSIndexCount; i++)
				{
					// Blocks are numbered downwards, so with 3 blocks the rows read Block 3, Block
					// 2, Block 1.
					dgvThresholds.Rows.Add(new object[] { String.Format("{0} {1}", ELTariff.Block, lMaxDLMSIndexCount - i) });
				}

				PopulateBlockThresholdData();

				// Now that the grid is populated we can work out the space available for the scale row, and resize it accordingly
				int lMaxHeight = 0;
				for (int i = 1; i < dgvThresholds.Rows.Count; i++)
				{
					// For example three 22-pixel rows give 69, leaving the graph row the grid
					// height minus header height minus 70.
					lMaxHeight += dgvThresholds.Rows[i].Height + 1; // This is an exact figure, so we need to add 1 for the extra border pixel
				}

				// Clamped at zero so a grid too small for its rows cannot get a negative row
				// height.
				dgvThresholds.Rows[0].Height = Math.Max(0, dgvThresholds.Height - dgvThresholds.ColumnHeadersHeight - lMaxHeight - 1);

				RecalculateThresholdsScale();
			}
		}

		/// <summary>
		/// Update the editor with the passed data. This should only ever be called by the constructor.
		/// </summary>
		/// <param name="pBlockThresholds">Data to populate with.</param>
		internal void PopulateBlockThresholdsAM110R(ECGroupBlockThresholdsSSWGBase pBlockThresholds)
		{
			if (pBlockThresholds != null && pBlockThresholds.BestSet is IESetBlockThresholdsSSWG)
			{
				pnlBlockThresholds.Visible = false;
				pnlBlockThresholds.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				cgbBlockThresholds.Checked = pBlockThresholds.IsIncluded;
				cgbBlockThresholds.CheckVisible = !pBlockThresholds.IsInConfigScheme; // local enable / disable
				FBlockThresholds = pBlockThresholds.BestSet as IESetBlockThresholdsSSWG;

				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					dgvThresholds.Columns[i].Visible = false;
					dgvThresholds.Columns[i].Tag = (i == 9) ? 192 : (i - 1);// Hardcoding assumption to number of rates (currently 8), and combined
				}

				for (int i = 0; i < FBlockThresholds.MaxTOUNumber; i++)
				{
					dgvThresholds.Columns[i + 1].Visible = true;
				}

				if (FBlockThresholds.ShowCombined)
				{
					dgvThresholds.Columns[9].Visible = true;
				}

				dgvThresholds.Rows.Clear();
				dgvThresholds.Rows.Add(); // Row for graph. The actual content of this row is handled by the Paint handler

				// set context menu for the free space row
				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					dgvThresholds[i, 0].ContextMenuStrip = cmsEditThresholds;
				}

				// Make sure the grid has enough rows to show all the values
				int lMaxDLMSIndexCount = 0;
				for (int i = 1; i < dgvThresholds.Columns.Count; i++)
				{
					List<IETOUBlockThresholdSSWG> lDLMSIndices = FBlockThresholds.GetThresholdsForRate((int)dgvThresholds.Columns[i].Tag);
					if (lDLMSIndices.Count > lMaxDLMSIndexCount)
					{
						lMaxDLMSIndexCount = lDLMSIndices.Count;
					}
				}

				for (int i = 0; i < lMaxDLMSIndexCount; i++)
				{
					dgvThresholds.Rows.Add(new object[] { String.Format("{0} {1}", ELTariff.Block, lMaxDLMSIndexCount - i) });
				}

				PopulateBlockThresholdData();

				// Now that the grid is populated we can work out the space available for the scale row, and resize it accordingly
				int lMaxHeight = 0;
				for (int i = 1; i < dgvThresholds.Rows.Count; i++)
				{
					lMaxHeight += dgvThresholds.Rows[i].Height + 1; // This is an exact figure, so we need to add 1 for the extra border pixel
				}

				dgvThresholds.Rows[0].Height = Math.Max(0, dgvThresholds.Height - dgvThresholds.ColumnHeadersHeight - lMaxHeight - 1);

				RecalculateThresholdsScale();
			}
		}

		/// <summary>
		/// Update the editor with the passed data.
		/// </summary>
		/// <param name="pGroup"> Data to populate with.</param>
		internal void PopulateCurrency(ECPMUGroup pGroup)
		{
			pnlExchangeRate.Visible = false;

			FCurrency = null;

			if (pGroup != null && pGroup.BestSet is ECSetDoubleLongUnsignedValueBase)
			{
                pnlExchangeRate.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				cgbExchangeRate.Checked = pGroup.IsIncluded;
				cgbExchangeRate.CheckVisible = !pGroup.IsInConfigScheme; // local enable / disable

				FCurrency = pGroup.BestSet as ECSetDoubleLongUnsignedValueBase;
				// Maximum is set before Value so the assignment is not rejected by the old range.
				nudCurrency.Maximum = (decimal)FCurrency.MaxValue;
				// The scalar is a power-of-ten exponent, so a scalar of -2 gives two decimal
				// places.
				nudCurrency.DecimalPlaces = FCurrency.ScalarValue * -1;
				nudCurrency.Increment = (decimal)FCurrency.StepSize;
				nudCurrency.Value = FCurrency.ScaledValue;

			}
		}

		/// <summary>
		/// Update the editor with the passed data.
		/// </summary>
		/// <param name="pGroup"> Data to populate with.</param>
		internal void PopulatePriceMatrixExport(ECGroupEnergyPricesSSWGBase pGroup)
		{
			pnlPriceExport.Visible = false;

			FPriceExport = null;

			if (pGroup != null && pGroup.BestSet is ECSetEnergyPricesSSWGBase)
			{
				pnlPriceExport.Visible = EGPMUSecurity.CanView(ENSecurityItem.Tariff); // global enable / disable
				cgbPriceExport.Checked = pGroup.IsIncluded;
				cgbPriceExport.CheckVisible = !pGroup.IsInConfigScheme; // local enable / disable

				FPriceExport = pGroup.BestSet as ECSetEnergyPricesSSWGBase;

				dgvPriceExport.Rows.Clear();

				// set the format in the grid
				dgcPriceExportPrice.DefaultCellStyle.Format = FPriceExport.Format;

				// Display max prices
				for (int i = 1; i <= FPriceExport.MaxVisiblePrices; i++)
				{
					dgvPriceExport.Rows.Add(new object[]
						{
							ELTariff.Rate + " " + i.ToString(),
							FPriceExport[i - 1]
						}
					);
				}
			}
		}
	}
}
