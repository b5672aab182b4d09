/*
 * Part of a WinForms user control that edits a meter activity calendar. It turns the day-actions
 * grid into script and switching-point tables, then compacts and renumbers those tables. It also
 * trims energy actions above a rate limit and maps clicks in the day and month views onto season
 * and special-day entries. DoPrePopulation resets the tabs, and the Populate methods load the
 * sets. DoPostPopulation then settles visibility and binds FActivityCalendar and FActivationTime
 * to the tab pages, so it needs the Populate calls done first. The editing methods share
 * FActivityCalendar, FSpecialDays and FSelectedWeekName and expect a calendar to be loaded.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using TELLERA.AppFwk;



namespace TELLERA.PMU
{
	/// <summary>
	/// User control which allows editing of the Activity Calendar.
	/// </summary>
	public partial class ECActivityCalendarControlSSWG : UserControl
	{
		#region Activity Calendar Services
		/// <summary>
		/// Builds a DLMS model value of the given type from a hex string, or returns null if the
		/// type is not a defined enum member; the loop only checks membership. For BitString the
		/// byte argument is the byte count at two hex characters per byte, so "0F0F" gives 2. For
		/// Int8 the string is parsed as one hex byte, so "7F" gives 127. Every other type passes 0.
		/// The raw string is kept as MeterData unless the type is DontCare.
		/// </summary>
		private IEDLMSModelItem ConvertRawDataToModelItem(string pRawValue, ENDLMSDataType pDLMSDataType)
		{
			foreach (ENDLMSDataType varDataType in Enum.GetValues(typeof(ENDLMSDataType)))
			{
				if (varDataType == pDLMSDataType)
				{
					byte varByte = 0;
					if (pDLMSDataType == ENDLMSDataType.BitString)
						varByte = (byte)(pRawValue.Length / 2);
					else if (pDLMSDataType == ENDLMSDataType.Int8)
						varByte = Byte.Parse(pRawValue, System.Globalization.NumberStyles.HexNumber);

                    IEDLMSModelValue varReturnValue = EGCommsCommon.NewDLMSModelValue(pDLMSDataType, 0, varByte);
                    if (pDLMSDataType != ENDLMSDataType.DontCare)
					    varReturnValue.MeterData = pRawValue;
					return varReturnValue;
				}
			}
			return null;
		}
		/// <summary>
		/// Wraps one converted value in a new DLMS array model, which the limiter script actions
		/// use as their group ID list parameter.
		/// </summary>
		private IEDLMSModelItem GenerateGroupIDList(string pRawValue, ENDLMSDataType pDLMSDataType)
		{
			IEDLMSModelArray varModelItems = EGCommsCommon.NewDLMSModelArray(0, 1, false);
			varModelItems.Items.Add(ConvertRawDataToModelItem(pRawValue, pDLMSDataType));
			return varModelItems;
		}
		/// <summary>
		/// Rebuilds the switching points of the day profile selected in cbDayProfileList from the
		/// day-actions grid. Each row pairs a day profile (column 0 Tag) with an action (column 1
		/// Tag). At each distinct start time found in any row's profile, one script is made with
		/// one action per row. Each action's parameter comes from the script selector of that row's
		/// switching point in effect at that time.
		/// </summary>
		private void CreateScriptsFromDayActions()
		{
			List<IEScript> varNewScripts = new List<IEScript>();
			IEDayProfile varCurrDayProfile = ((ComboBox)cbDayProfileList).SelectedItem as IEDayProfile;
			List<int> varSwitchingTimes = new List<int>();

            // Gathers the union of start times, in minutes, across all rows; duplicates are
            // dropped and points without a start are ignored.
            for (int i = 0; i < dgvDayActions.Rows.Count; i++)
            {
			    foreach (IESwitchingPoint varCurrSWP in (dgvDayActions[0, i].Tag as IEDayProfile).SwitchingPoints)
			    {
				    if (varCurrSWP.StartItem.HasValue && !varSwitchingTimes.Contains(varCurrSWP.StartInMinutes))
					    varSwitchingTimes.Add(varCurrSWP.StartInMinutes);
			    }
            }

			// The selected profile's points are cleared before any are written; each new point
			// then goes into the slot indexed by ValidSwitchPointsCount.
			for (int i = 0; i < varCurrDayProfile.SwitchingPoints.Count; i++)
				varCurrDayProfile.SwitchingPoints[i].Clear();
			// Sorting makes scripts and switching points come out in time order: times {480, 0,
			// 1020} give scripts 100, 101 and 102 at 0, 480 and 1020 minutes.
			varSwitchingTimes.Sort();
			// Identifiers start at 100 here only as working values; CleanupScriptTable renumbers
			// every kept script from 1.
			uint varScriptCount = 100;
			foreach (int varSwitchingtime in varSwitchingTimes)
			{
				IEScript varCurrScript = FActivityCalendar.Group.NewScript();
				varNewScripts.Add(varCurrScript);
				varCurrScript.ScriptIdentifier = varScriptCount++;
				
				IESwitchingPoint varCurrSwitchingPoint = varCurrDayProfile.SwitchingPoints[varCurrDayProfile.SwitchingPoints.ValidSwitchPointsCount];
				varCurrSwitchingPoint.StartInMinutes = (short)varSwitchingtime;
				varCurrSwitchingPoint.ScriptLogicalNameSource = ENPMUItemType.ActiveScriptTableLogicalName;
				varCurrSwitchingPoint.ScriptSelector = (ushort)varCurrScript.ScriptIdentifier;

                for (int j = 0; j < dgvDayActions.Rows.Count; j++)
                {
				    IEDayProfile varCurrDP = dgvDayActions[0, j].Tag as IEDayProfile;
				    ENScriptActions varCurrAction = (ENScriptActions)dgvDayActions[1, j].Tag;
				    // Looks for the row's point starting exactly at this time. Failing that, the
				    // loop below walks back one minute at a time to the latest earlier point,
				    // which is the one still in effect. Example: with row points at 0 and 480 and
				    // time 600, the search from 599 down finds 480. A row with no point at or
				    // before the time adds no action.
				    IESwitchingPoint varSWP = varCurrDP.SwitchingPoints.FirstOrDefault(pSwitch => pSwitch.StartItem.HasValue && pSwitch.StartInMinutes == varSwitchingtime);
				    if (varSWP == null)
				    {
					    for (int varStartTime = varSwitchingtime - 1; varStartTime >= 0; varStartTime--)
					    {
						    varSWP = varCurrDP.SwitchingPoints.FirstOrDefault(pSwitch => pSwitch.StartItem.HasValue && pSwitch.StartInMinutes == varStartTime);
						    if (varSWP != null) break;
					    }
				    }
				    if (varSWP != null)
				    {
					    // When the current script is full, a further script with its own switching
					    // point at the same time takes the remaining actions, so one time can own
					    // several switching points.
					    if (varCurrScript.ScriptActions.ValidScriptActionsCount == FActivityCalendar.Group.MaxScriptActions)
					    {
						    varCurrScript = FActivityCalendar.Group.NewScript();
						    varNewScripts.Add(varCurrScript);
						    varCurrScript.ScriptIdentifier = varScriptCount++;
						    varCurrSwitchingPoint = varCurrDayProfile.SwitchingPoints[varCurrDayProfile.SwitchingPoints.ValidSwitchPointsCount];
						    varCurrSwitchingPoint.StartInMinutes = (short)varSwitchingtime;
						    varCurrSwitchingPoint.ScriptLogicalNameSource = ENPMUItemType.ActiveScriptTableLogicalName;
						    varCurrSwitchingPoint.ScriptSelector = (ushort)varCurrScript.ScriptIdentifier;
					    }
					    // Each action goes into the first unused slot of the current script.
					    IEScriptAction varCurrScriptAction = varCurrScript.ScriptActions[varCurrScript.ScriptActions.ValidScriptActionsCount];
					    switch (varCurrAction)
					    {
						    case ENScriptActions.ImportActive:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask;
							    // The energy and demand mask actions all take their parameter from
							    // the activation mask for the row's script selector, sent as a bit
							    // string.
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.ExportActive:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.ImportReactive:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationImportReactiveEnergyActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.ExportReactive:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationExportReactiveEnergyActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.ImportApparent:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationImportApparentEnergyActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.ExportApparent:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationExportApparentEnergyActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.MaximumDemand:
							    varCurrScriptAction.Source = ENPMUItemType.RegisterActivationMaxDemandActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.BlockMonitorRegisterActivation:
							    varCurrScriptAction.Source = ENPMUItemType.BlockRegisterActivationActiveMask;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem(FActivityCalendar.GetEnergyRegisterActivationMask(varSWP.ScriptSelector), ENDLMSDataType.BitString);
							    break;
						    case ENScriptActions.AuxRelay:
							    // Selector 1 chooses the relay disconnect action and any other
							    // selector the connect action; the parameter is a fixed "00" octet
							    // string.
							    varCurrScriptAction.Source = varSWP.ScriptSelector == 1 ? ENPMUItemType.LoadManagementRelayControl1ExecDisconnect : ENPMUItemType.LoadManagementRelayControl1ExecConnect;
							    varCurrScriptAction.Parameter = ConvertRawDataToModelItem("00", ENDLMSDataType.OctetString);
							    break;
						    case ENScriptActions.Limiter1:
							    // The limiter group ID is the selector's parity written as four
							    // hex digits: selector 3 gives "0001" and selector 4 gives "0000".
							    // It is wrapped in an array, hence ParameterType array.
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter1EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
						    case ENScriptActions.Limiter2:
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter2EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
						    case ENScriptActions.Limiter3:
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter3EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
						    case ENScriptActions.Limiter4:
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter4EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
						    case ENScriptActions.Limiter5:
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter5EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
						    case ENScriptActions.Limiter6:
							    varCurrScriptAction.Parameter = GenerateGroupIDList(String.Format("{0:X4}", varSWP.ScriptSelector % 2), ENDLMSDataType.UInt16);
							    varCurrScriptAction.Source = ENPMUItemType.Limiter6EmergencyProfileGroupIDList;
							    varCurrScriptAction.ParameterType = ENDLMSDataType.array;
							    break;
					    }
				    }
			    }
            }
            // Compacts and renumbers the whole script table, dropping scripts that no switching
            // point selects.
            CleanupScriptTable(varNewScripts);
        }

        /// <summary>
        /// Merges the new scripts with copies of the existing ones and drops every script that no
        /// valid switching point selects. The survivors are written back into the group table from
        /// slot 0 with identifiers 1, 2, 3 and so on. Every switching point is then pointed at its
        /// script's new identifier. Example: surviving scripts new 100, new 101 and old 3 become 1,
        /// 2 and 3.
        /// </summary>
        private void CleanupScriptTable(List<IEScript> newScripts)
        {
            // Keyed by script object rather than identifier, since identifiers are rewritten in
            // the last step.
            Dictionary<IEScript, List<IESwitchingPoint>> varScriptSwitches = new Dictionary<IEScript, List<IESwitchingPoint>>();
            // set remaining scripts in original table to be copies 
            for (int i = 0; i < FActivityCalendar.Group.Scripts.ValidScriptsCount; i++)
            {
                // Copies are needed because the write-back below overwrites table slots from index
                // 0, which would otherwise overwrite old scripts still to be read. The scan stops
                // at the first slot without an identifier.
                IEScript varScript = FActivityCalendar.Group.Scripts[i];
                if (!varScript.ScriptIdentifierItem.HasValue)
                    break;
                IEScript varNewScript = FActivityCalendar.Group.NewScript(); // create a copy
                varNewScript.Copy(varScript);
                newScripts.Add(varNewScript); // add copy to script list
            }
            // reduce tables and build up conditions for script removal
            for (int i = 0; i < newScripts.Count(); i++)
            {
                IEScript varScript = newScripts[i];
                bool varFoundScript = false;
                foreach (IEDayProfile varCurrDay in FActivityCalendar.Group.DayProfiles)
                {
                    // Scanning of day profiles stops at the first one without an ID, so profiles
                    // after a gap are not searched.
                    if (!varCurrDay.DayIDItem.HasValue)
                        break;
                    // Every matching switching point in each day is recorded, so all points that
                    // select the same script get the new selector after renumbering.
                    List<IESwitchingPoint> varCurrSwts = varCurrDay.SwitchingPoints.Where(pScript => pScript.StartItem.HasValue && pScript.ScriptSelector == varScript.ScriptIdentifier).ToList();
                    if (varCurrSwts.Count > 0)
                    {
                        varFoundScript = true;
                        List<IESwitchingPoint> varDaySwitches;
                        if (!varScriptSwitches.TryGetValue(varScript, out varDaySwitches))
                        {
                            varDaySwitches = new List<IESwitchingPoint>();
                            varScriptSwitches[varScript] = varDaySwitches;
                        }
                        // store switching points for reconstruction in next step
                        varDaySwitches.AddRange(varCurrSwts);
                    }
                }
                // A script that no point selects is dropped; stepping i back keeps the next
                // script, which shifts into this index, from being skipped.
                if (!varFoundScript)
                {
                    newScripts.Remove(varScript);
                    i--;
                }
            }
            // reconstruct original tables with only the scripts required
            ushort varCount = 0;
            foreach (IEScript varScript in newScripts)
            {
                // All matching points were collected before any selector is rewritten, so giving
                // one script a new number cannot pull in points that belonged to another script
                // with that number.
                IEScript varNewScript = FActivityCalendar.Group.Scripts[varCount];
                varNewScript.Copy(varScript);
                // Every script still in the list was matched above, so this lookup always finds an
                // entry.
                List<IESwitchingPoint> varDaySwitches = varScriptSwitches[varScript];
                varNewScript.ScriptIdentifier = ++varCount;
                foreach (IESwitchingPoint varCurrSwt in varDaySwitches)
                {
                    varCurrSwt.ScriptSelector = (ushort)varNewScript.ScriptIdentifier;
                    varCurrSwt.ScriptLogicalNameSource = ENPMUItemType.ActiveScriptTableLogicalName;
                }
            }

            // remove remaining old scripts
            for (; varCount < FActivityCalendar.Group.Scripts.Count; varCount++)
            {
                FActivityCalendar.Group.Scripts.Delete(varCount);
            }

        }

        /// <summary>
        /// Remove energy logging scripts in excess of the rate limit.
        /// </summary>
		private void CleanupRates(int pMaxRate)
		{
			if (FActivityCalendar != null)
            {
				// Only the import and export active energy mask actions are checked against the
				// rate limit; other actions are kept.
				ENPMUItemType[] varEnergyItems = new ENPMUItemType[] {
					ENPMUItemType.RegisterActivationImportActiveEnergyActiveMask,
					ENPMUItemType.RegisterActivationExportActiveEnergyActiveMask
				};
				foreach (IEDayProfile varCurrDay in FActivityCalendar.Group.DayProfiles)
                {
					// Unlike CleanupScriptTable, profiles without an ID are skipped rather than
					// ending the scan.
					if (!varCurrDay.DayIDItem.HasValue)
						continue;
					foreach (IESwitchingPoint varCurrSwt in varCurrDay.SwitchingPoints.Where(pSwtPt => pSwtPt.StartItem.HasValue).ToList())
					{
						IEScript varCurrScript = FActivityCalendar.Group.Scripts.FirstOrDefault(pScript => pScript.ScriptIdentifierItem.HasValue && varCurrSwt.ScriptSelector == pScript.ScriptIdentifier);
						if (varCurrScript != null)
                        {
							// An action is removed when the rate that GetRate reads from its
							// parameter exceeds pMaxRate: with pMaxRate 4, a rate of 5 is removed
							// and a rate of 4 is kept. The list is materialised first so the
							// deletions do not disturb the enumeration.
							foreach (IEScriptAction varCurrScriptAction in varCurrScript.ScriptActions.Where(pAction => pAction.ScriptActionItem.HasValue && varEnergyItems.Contains(pAction.ScriptActionItem.Value) && FActivityCalendar.GetRate(pAction.Parameter) > pMaxRate).ToList())
                            {
								varCurrScript.ScriptActions.Delete(varCurrScript.ScriptActions.IndexOf(varCurrScriptAction));
                            }
							// A script left with no actions is removed, and every switching point
							// selecting it is cleared so none selects a missing script.
							if (varCurrScript.ScriptActions.ValidScriptActionsCount == 0)
                            {
								foreach (IEDayProfile varDay in FActivityCalendar.Group.DayProfiles)
									foreach (IESwitchingPoint varSwt in varDay.SwitchingPoints.Where(pSwtPt => pSwtPt.StartItem.HasValue && pSwtPt.ScriptSelector == varCurrScript.ScriptIdentifier).ToList())
										varSwt.Clear();
								FActivityCalendar.Group.Scripts.Delete(FActivityCalendar.Group.Scripts.IndexOf(varCurrScript));
                            }
                        }
                    }
					// Each day's points are sorted once all of its scripts are processed,
					// including after any point was cleared.
					varCurrDay.SwitchingPoints.SortSwitchPoints();
                }
            }
        }

		private void LoadSelectedWeek()
		{
			// Only the first selected row is used; with none selected the weekdays grid is left as
			// it is.
			IEWeekProfile varWeekProfile = lbxWeekProfileList.SelectedRows.Count > 0 ? lbxWeekProfileList.SelectedRows[0].DataBoundItem as IEWeekProfile : null;

			if (varWeekProfile != null)
				UpdateWeekdaysGrid(varWeekProfile);

		}

		private void SetMaximumRatesNumber(byte pTariffOperatingMode)
		{
			// Mode 0 moves the editor from 8 to 48 scripts, and any other mode moves it from 48 to
			// 8. A count that is neither value is left unchanged.
			switch (pTariffOperatingMode)
			{
				case 0:
					if (ucGenericRatesEditor.ScriptsNumber == 8)
						ucGenericRatesEditor.ScriptsNumber = 48;
					break;
				default:
					if (ucGenericRatesEditor.ScriptsNumber == 48)
						ucGenericRatesEditor.ScriptsNumber = 8;
					break;
			}
		}

		private void UpdateSwitchingPoints()
		{
			// FIsPopulating stays true while the grid refreshes every row's switching points and
			// is reset afterwards; rows without a day profile Tag are skipped.
			FIsPopulating = true;
		    for (int i = 0; i < dgvDayActions.Rows.Count; i++)
		    {
			    IEDayProfile varSW = dgvDayActions[0, i].Tag as IEDayProfile;
			    if (varSW != null)
			    {
                    dgvDayActions.UpdateSwitchingPoints(varSW);
			    }
            }

			FIsPopulating = false;
		}
#endregion Activity Calendar Services
		public void DoPrePopulation()
		{
				// The tab control is reset to exactly the configuration and activation pages, in
				// that order.
				tbActivityCalendar.TabPages.Clear();
				tbActivityCalendar.TabPages.Add(tbpActivityCalendarConfiguration);
				tbActivityCalendar.TabPages.Add(tbpActivityCalendarActivation);
				// must be called before population
				uiActivationTimeControl.DoPrePopulation();
		}
		public void DoPostPopulation()
		{
			// All panels and pages are shown first, before the activation control's
			// post-population and before the tests below that read these controls' Visible values.
			pnlActivityCalendar.Visible = true;
			this.Show();
			tbActivityCalendar.Show();

			tbpActivityCalendarConfiguration.Show();
			tbpActivityCalendarActivation.Show();
			pnlActivationDate.Visible = true;
			uiActivationTimeControl.Show();

			// must be called after population
			uiActivationTimeControl.DoPostPopulation();
			// The activation date panel stays visible only if both the configuration panel and the
			// activation control are visible.
			pnlActivationDate.Visible = pnlActivityCalendarConfiguration.Visible && uiActivationTimeControl.Visible;

			// Empty tabs are removed only when the tab control is visible; the outer panel and
			// then this control follow the tab control's visibility.
			if (tbActivityCalendar.Visible)
				EGFwk.RemoveEmptyTabs(tbActivityCalendar);
			pnlActivityCalendar.Visible = tbActivityCalendar.Visible;
			this.Visible = (pnlActivityCalendar.Visible);

			UpdateSwitchingPoints();

			// Binds the sets loaded by PopulateActivityCalendar and PopulateActivationDate to
			// their pages.
			tbpActivityCalendarConfiguration.Sets = new IEPMUSet[] { FActivityCalendar };
			tbpActivityCalendarActivation.Sets = new IEPMUSet[] { FActivationTime };
		}
		public void ApplyMode()
		{
			// Controls are locked when the form is read-only, when the calendar group box is
			// unchecked, or when the user lacks tariff amend rights. The calendar name is also
			// locked when no calendar is loaded.
			bool varCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.Tariff);

			SetState(cgbActivityCalendar, IsReadOnly);
			cgbActivityCalendar.CheckEnabled = varCanAmend;

			SetState(lblCalendarName, IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null);
			if (FCalendarNameEditor != null)
			{
				SetState(FCalendarNameEditor as Control, IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null || !varCanAmend);
				FCalendarNameEditor.ReadOnly = IsReadOnly || !cgbActivityCalendar.Checked || FActivityCalendar == null || !varCanAmend;
			}
			SetState(btnAddDayProfile, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnDeleteDayProfile, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnEditDayProfile, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(gbMinStep, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			// In read-only mode the minimum-step group is hidden, not only locked.
			if (IsReadOnly)
				gbMinStep.Visible = !IsReadOnly;

			SetState(dgvDayActions, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			// Grids are set ReadOnly here only when amend rights are missing; this method never
			// sets them back to writable.
			if (!varCanAmend)
				dgvDayActions.ReadOnly = true;
			dgvDayActions.IsReadOnly = IsReadOnly || !cgbActivityCalendar.Checked;
			SetState(dgvWeekdays, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend || lbxWeekProfileList.RowCount == 0);
			if (!varCanAmend)
				dgvWeekdays.ReadOnly = true;
			SetState(btnAddWeekProfile, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnEditWeek, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnDeleteWeekProfile, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnWeekUp, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnWeekDown, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);

			// The month and day views leave amend rights out of SetState and rely on ReadOnly
			// instead.
			SetState(dgvMonthViewCOD, IsReadOnly || !cgbActivityCalendar.Checked);
			if (!varCanAmend)
				dgvMonthViewCOD.ReadOnly = true;
			SetState(dgvDayViewCOD, IsReadOnly || !cgbActivityCalendar.Checked);
			if (!varCanAmend)
				dgvDayViewCOD.ReadOnly = true;

			SetState(rbWeek1, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek2, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek3, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek4, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek5, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek6, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek7, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek8, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek9, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek10, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek11, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbWeek12, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnAdvanced, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(rbExclusion, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(btnClearSeasons, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(gbMinStep, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);

			SetState(pnlSimpleRatesEditor, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);
			SetState(pnlContactorEditor, IsReadOnly || !cgbActivityCalendar.Checked || !varCanAmend);

			SetState(cgbSpecialDays, IsReadOnly);
			cgbSpecialDays.CheckEnabled = varCanAmend;
			SetState(dgvSpecialDays, IsReadOnly || !cgbSpecialDays.Checked);
			// The special days grid is always ReadOnly, whatever the mode.
			dgvSpecialDays.ReadOnly = true; 

			// Week buttons are refreshed only once a calendar is loaded.
			if (FActivityCalendar != null)
				UpdateWeekButtons();

			// The activation time control gets the same editor and its own security item before
			// its mode is applied.
			uiActivationTimeControl.Editor = Editor;
			uiActivationTimeControl.SecurityItem = ENSecurityItem.DeferredTariffChangeOverDate;
			uiActivationTimeControl.ApplyMode();
		}
		public IEPMUSet PopulateActivityCalendar(ECPMUGroup pActivityCalendarGroup)
		{
			// The panel is hidden and the calendar cleared first, so a null group or a set of
			// another type leaves the control empty and returns null.
			pnlActivityCalendarConfiguration.Visible = false;
			FActivityCalendar = null;
			if (pActivityCalendarGroup != null && pActivityCalendarGroup.BestSet is ECSetActivityCalendarAS300PBase)
			{
				pnlActivityCalendarConfiguration.Visible = (EGPMUSecurity.CanView(ENSecurityItem.Tariff));
				cgbActivityCalendar.Checked = pActivityCalendarGroup.IsIncluded;
				cgbActivityCalendar.CheckVisible = !pActivityCalendarGroup.IsInConfigScheme;
				FActivityCalendar = pActivityCalendarGroup.BestSet as ECSetActivityCalendarAS300PBase;

				SetupDayActionsGrid();
				AddScriptEditor();

				FCalendarNameEditor.CalendarName = FActivityCalendar.Group.CalendarName;
				dgvDayActions.Rows.Clear();
				ClearWeekDaysGrid();
				// The weekdays data source is refreshed twice: before the day profile list is
				// filled, and again after the week profile list is filled and before the selected
				// week is loaded.
				UpdateWeekdaysDataSource();
				PopulateDayProfilesList();

				// Now that all other tabs are populated we can populate the seasons
				FillDayViewCOD();

				// Now that all other tabs are populated we can populate the seasons
				FillMonthViewCOD();

				PopulateWeekProfilesList();
				UpdateWeekdaysDataSource();
				LoadSelectedWeek();
            }
			return FActivityCalendar;
		}
		private void ClearWeekDaysGrid()
		{
			System.Globalization.CultureInfo varCulture = System.Globalization.CultureInfo.CurrentCulture;
			dgvWeekdays.Rows.Clear();
			for (int i = 1; i <= 7; i++)
			{
				// Rows run Monday to Sunday. i % 7 maps 1 to 6 onto Monday to Saturday and maps 7
				// onto 0, which is Sunday. The names come from the current culture.
				int varRowIndex = dgvWeekdays.Rows.Add(varCulture.DateTimeFormat.GetDayName((DayOfWeek)(i % 7)));
				if (!IsReadOnly)
					dgvWeekdays[1, varRowIndex].Style.BackColor = SystemColors.Window;
			}
			dgvWeekdays.Columns[0].ReadOnly = true;
		}
		public IEPMUSet PopulateActivationDate(ECPMUGroup pGroup)
		{
			// Passes an empty array of deferred setups.
			FActivationTime = uiActivationTimeControl.PopulateActivationDate(pGroup, new ECGroupDeferredSetupBase[0]);
			return FActivationTime;
		}

        public IEPMUSet PopulateSpecialDays(ECPMUGroup pGroup)
        {
            pnlSpecialDays.Visible = false;
            FSpecialDays = null;
            if (pGroup != null && pGroup.BestSet is ECSetSpecialDaysBase)
            {
                pnlSpecialDays.Visible = (EGPMUSecurity.CanView(ENSecurityItem.Tariff));
                cgbSpecialDays.Checked = pGroup.IsIncluded;
                cgbSpecialDays.CheckVisible = !pGroup.IsInConfigScheme;
                FSpecialDays = pGroup.BestSet as ECSetSpecialDaysBase;
                // When a calendar is already loaded, its group is given the special days from this
                // set, so PopulateActivityCalendar must run first for the two to be linked.
                if (FActivityCalendar != null)
                    FActivityCalendar.Group.SpecialDays = FSpecialDays.Group.SpecialDays;

                PopulateSpecialDaysTable();
            }
            return FSpecialDays;
        }
	    public IEPMUSet PopulatePowerValues(ECPMUGroup pGroup)
	    {
		    // Power values are not handled by this control; the result is always null.
		    return null;
	    }
		private void UpdateAdvancedCOD(byte pSelectedWeek, IE16BitActionDate pStart, IE16BitActionDate pNext, bool pDoBillingReset)
		{
			// Week values of 254 and above make no change; 254 is the value UpdateDayCOD uses for
			// special day editing.
			if (pSelectedWeek < 254)
			{
				ushort varStart = pStart.Days;
				ushort varEnd = pNext.Days;
				// The week active at the next change point is read before the range is overwritten
				// and written back to that point afterwards, so the following season still starts
				// there.
				string pWeekname = FActivityCalendar.Group.SeasonProfiles.GetActiveWeekForDate(pNext.Month, pNext.Day);
				// Day offsets count from 1 March of the calculation year. If the end comes before
				// the start, the range wraps past the end of the year.
				if (varEnd > varStart)
				{
					for (int i = varStart; i < varEnd; i++)
					{
						DateTime varNewDate = (new DateTime(ECSeasonProfile.CalculationYear, 3, 1)).AddDays((double)i);
						FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(varNewDate.Month, varNewDate.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
					}
				}
				if (varEnd < varStart)
				{
                    // Offsets count from 1 March. The wrap limit is 366 when February of the
                    // calculation year has 29 days, otherwise 365. Example: start 300 and end 10
                    // with limit 365 write offsets 300 to 364, then 0 to 9. If start equals end,
                    // neither range is written.
                    int varLimit = DateTime.DaysInMonth(ECSeasonProfile.CalculationYear, 2) == 29 ? 366 : 365;
					for (int i = varStart; i < varLimit; i++)
					{
						DateTime varNewDate = (new DateTime(ECSeasonProfile.CalculationYear, 3, 1)).AddDays((double)i);
						FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(varNewDate.Month, varNewDate.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
					}
					for (int i = 0; i < varEnd; i++)
					{
						DateTime varNewDate = (new DateTime(ECSeasonProfile.CalculationYear, 3, 1)).AddDays((double)i);
						FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(varNewDate.Month, varNewDate.Day, FSelectedWeekName, pDoBillingReset, pStart.MatchingDayNumber);
					}
				}
				FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(pNext.Month, pNext.Day, pWeekname, pDoBillingReset, pNext.MatchingDayNumber);
			}
		}
		private void UpdateDayCOD(byte pWeekNumber, int pDayOffset, bool pDoBillingReset, bool pDragging)
		{
			// Here the offset counts from 1 January, not 1 March as in UpdateAdvancedCOD: offset
			// 31 gives 1 February.
			DateTime varDateStart = (new DateTime(ECSeasonProfile.CalculationYear, 1, 1)).AddDays((double)pDayOffset);
			// Week 254 opens the special day dialog for the clicked date, but not while dragging;
			// week 254 during a drag changes nothing.
			if (pWeekNumber == 254 && !pDragging)
			{
				if (FActivityCalendar.Group.DayProfiles.ValidDayProfilesCount <= 0)
				{
					EGFwk.ShowError(ELTariff.NoDayProfilesDefined);
					return;
				}
				IESpecialDay varSpecialDay = FSpecialDays.Group.SpecialDays.GetSpecialDayForDate(varDateStart.Month, varDateStart.Day);
				using (UIDLMSAddExclusionDate_Obsolete varDialog = new UIDLMSAddExclusionDate_Obsolete(FActivityCalendar.Group, varSpecialDay, varDateStart, pEditMode: false)
                    )
				{
					if (varDialog.ShowDialog() == DialogResult.OK)
					{
						// A result with season 0, day 0 and no day profile deletes the date's
						// existing special day; otherwise a chosen day profile creates or updates
						// one.
						if (varDialog.Season == 0 && varDialog.Day == 0 && varDialog.DayProfile == null && varSpecialDay != null)
						{
							int varListIndex = FSpecialDays.Group.SpecialDays.IndexOf(varSpecialDay);
							FSpecialDays.Group.SpecialDays.Delete(varListIndex);
						}
						else if (varDialog.DayProfile != null)
						{
							if (varSpecialDay == null)
							{
								// A new special day takes the next free slot, with Index equal to
								// the current count, only while the table has room; otherwise the
								// error below is shown.
								if (FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount < FSpecialDays.Group.MaxSpecialDays)
								{
									varSpecialDay = FSpecialDays.Group.SpecialDays[FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount];
									varSpecialDay.Index = (uint)FSpecialDays.Group.SpecialDays.ValidSpecialdaysCount;
								}
							}
							if (varSpecialDay != null)
							{
								IEDLMSDate varNextDate = EGCommsCommon.NewDLMSDate();
								// The year is set only for repeats other than every year. The day
								// of week is set only when matching is not exact, as
								// MatchingDayNumber + 1.
								if (varDialog.RepeatInterval != ENActionDateRepeatInterval.EveryYear)
									varNextDate.Year = varDialog.Year;
								varNextDate.DayOfMonth = (byte)varDateStart.Day;
								if (varDialog.MatchingDayNumber != ENMatchingDayNumber.ExactDay)
									varNextDate.DayOfWeek = (byte)(varDialog.MatchingDayNumber + 1);
								varNextDate.Month = (byte)varDateStart.Month;
								varSpecialDay.Date = varNextDate;
								varSpecialDay.DayID = (byte)varDialog.DayProfile.DayID;
							}
							else
								EGFwk.ShowError(ELTariff.TooManyExclusionDates);
						}
					}
				}
				// The special days table is rebuilt after the dialog, whatever its result.
				PopulateSpecialDaysTable();
			}
			else if (pWeekNumber < 254)
				FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForDate(varDateStart.Month, varDateStart.Day, FSelectedWeekName, pDoBillingReset, ENMatchingDayNumber.ExactDay);
		}
		private void UpdateMonthCOD(byte pWeek, int pMonth, bool pDoBillingReset)
		{
			// Applies the selected week to the whole month; 254 and above change nothing.
			if (pWeek < 254)
				FActivityCalendar.Group.SeasonProfiles.SetWeekProfileForMonth(pMonth, FSelectedWeekName, pDoBillingReset);
		}
		private void SetState(Control pComponent, bool pIsReadOnly)
		{
			FEditor.SetState(pComponent, pIsReadOnly);
		}
	}
}
