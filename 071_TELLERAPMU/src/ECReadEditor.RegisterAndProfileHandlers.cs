#region Directives

using System;
using System.Windows.Forms;

using TELLERA;
using TELLERA.AppFwk;
using TELLERA.PMU;

#endregion

namespace TELLERA.PMU
{
    public partial class ECReadEditor : ECPMUEditor
    {
        /// <summary>
        /// Mirrors one "page to read" check box into the page it stands for. The box's Tag must
        /// hold that IEPage; any other Tag makes the cast throw, and the exception goes to
        /// HandleException.
        /// </summary>
        private void ckPageToRead_CheckedChanged(object sender, EventArgs e)
        {
            // While the editor fills controls from FGroup, check changes come from code and must
            // not be written back into the group.
            if (!IsPopulating)
            {
                try
                {
                    ((IEPage)((CheckBox)sender).Tag).IsIncluded = ((CheckBox)sender).Checked;
                    // Runs after IsIncluded is set, so the recomputed page list already includes
                    // this box's new state.
                    FGroup.UpdatePagesToRead();
                    // Expects the box to sit three containers below its tab page. With any other
                    // nesting the "as" cast yields null instead of throwing.
                    CheckTabPageControl(((CheckBox)sender).Parent.Parent.Parent as TabPage);
                }
                catch (Exception error)
                {
                    EGFwk.HandleException(error);
                }
            }
        }

        /// <summary>
        /// Sets control captions from ELRead. All assignments share one try, so if one throws,
        /// every caption after it keeps its designer text.
        /// </summary>
        private void ECReadEditor_Load(object sender, EventArgs e)
        {
            try
            {
                tbpRegistersRead.Text = ELRead.RegistersTabPageName;
                tbpLoadProfileRead.Text = ELRead.LoadProfileTabPageName;
                tbpBillingRead.Text = ELRead.BillingTabPageName;
                tbpSchemesRead.Text = ELRead.SchemesTabPageName;

                gbPagesToRead.Text = ELRead.PagesToRead;
                gbRegisterValues.Text = ELRead.RegisterValues;
                gbPrepayment.Text = ELRead.PrepaymentLabel;
                cgbHistoricalRegisters.Text = ELRead.HistoricalData;
                cgbFirmwareUpgrade.Text = ELRead.FirmwareUpgradeLabel;
                rbHistAll.Text = ELRead.HistAllDataLabel;
                rbHistSets.Text = ELRead.HistNumberOfSetsLabel;
                lblHistBillingSets.Text = ELRead.HistNumberOfBillingSetsLabel;
                lblHistDailySets.Text = ELRead.HistNumberOfDailySetsLabel;

                // Day-based groups use AllDataLabel, while the set-based groups (historical,
                // billing, financial) use HistAllDataLabel.
                rbLPAll.Text = ELRead.AllDataLabel;
                rbLPDays.Text = ELRead.NumberOfDaysLabel;
                rbLPByDate.Text = ELRead.ByDateLabel;
                lblLPDateFrom.Text = ELRead.DateFromLabel;
                lblLPDateTo.Text = ELRead.DateToLabel;

                cgbInstProfile.Text = ELRead.InstProfileData;
                rbInstAll.Text = ELRead.AllDataLabel;
                rbInstDays.Text = ELRead.NumberOfDaysLabel;
                rbInstByDate.Text = ELRead.ByDateLabel;
                lblInstDateFrom.Text = ELRead.DateFromLabel;
                lblInstDateTo.Text = ELRead.DateToLabel;

                gbOtherInfo.Text = ELRead.OtherInfo;

                rbDailyLPAllData.Text = ELRead.AllDataLabel;
                rbDailyLPDays.Text = ELRead.NumberOfDaysLabel;
                rbDailyLPByDate.Text = ELRead.ByDateLabel;
                lblDailyLPStartDate.Text = ELRead.DateFromLabel;
                lblDailyLPEndDate.Text = ELRead.DateToLabel;

                rbLPPeriod1AllData.Text = ELRead.AllDataLabel;
                rbLPPeriod1Days.Text = ELRead.NumberOfDaysLabel;
                rbLPPeriod1ByDate.Text = ELRead.ByDateLabel;
                lblLPPeriod1StartDate.Text = ELRead.DateFromLabel;
                lblLPPeriod1EndDate.Text = ELRead.DateToLabel;

                rbLPPeriod2AllData.Text = ELRead.AllDataLabel;
                rbLPPeriod2Days.Text = ELRead.NumberOfDaysLabel;
                rbLPPeriod2ByDate.Text = ELRead.ByDateLabel;
                lblLPPeriod2StartDate.Text = ELRead.DateFromLabel;
                lblLPPeriod2EndDate.Text = ELRead.DateToLabel;

                rbLPPeriod3AllData.Text = ELRead.AllDataLabel;
                rbLPPeriod3Days.Text = ELRead.NumberOfDaysLabel;
                rbLPPeriod3ByDate.Text = ELRead.ByDateLabel;
                lblLPPeriod3StartDate.Text = ELRead.DateFromLabel;
                lblLPPeriod3EndDate.Text = ELRead.DateToLabel;

                cgbMonthlyBilling.Text = ELRead.MonthlyBillingData;
                rbMonthlyBillingAllData.Text = ELRead.HistAllDataLabel;
                rbMonthlyBillingSets.Text = ELRead.NumberOfSetsLabel;
                rbMonthlyBillingByDate.Text = ELRead.ByDateLabel;
                lblMonthlyBillingStartDate.Text = ELRead.DateFromLabel;
                lblMonthlyBillingEndDate.Text = ELRead.DateToLabel;

                cgbDailyBilling.Text = ELRead.DailyBillingData;
                rbDailyBillingAllData.Text = ELRead.HistAllDataLabel;
                rbDailyBillingSets.Text = ELRead.NumberOfSetsLabel;
                rbDailyBillingByDate.Text = ELRead.ByDateLabel;
                lblDailyBillingStartDate.Text = ELRead.DateFromLabel;
                lblDailyBillingEndDate.Text = ELRead.DateToLabel;

                cgbDLMSInstProfile.Text = ELRead.InstProfileData;
                rbDLMSInstAll.Text = ELRead.AllDataLabel;
                rbDLMSInstDays.Text = ELRead.NumberOfDaysLabel;
                rbDLMSInstByDate.Text = ELRead.ByDateLabel;
                lblDLMSInstDateFrom.Text = ELRead.DateFromLabel;
                lblDLMSInstDateTo.Text = ELRead.DateToLabel;

                cgbHistoricalAccount.Text = ELRead.HistoricalAccount;
                rdbHistoricalAccountAllData.Text = ELRead.HistAllDataLabel;
                rdbHistoricalAccountBySets.Text = ELRead.NumberOfSetsLabel;
                rdbHistoricalAccountByDate.Text = ELRead.ByDateLabel;
                lblHistoricalAccountStartDate.Text = ELRead.DateFromLabel;
                lblHistoricalAccountEndDate.Text = ELRead.DateToLabel;

                cgbHistoricalFinancial.Text = ELRead.HistoricalFinancial;
                rdbHistoricalFinancialAllData.Text = ELRead.HistAllDataLabel;
                rdbHistoricalFinancialSets.Text = ELRead.NumberOfSetsLabel;
                rdbHistoricalFinancialByDate.Text = ELRead.ByDateLabel;
                lblHistoricalFinancialStartDate.Text = ELRead.DateFromLabel;
                lblHistoricalFinancialEndDate.Text = ELRead.DateToLabel;

                cgbFirmwareUpgrade.Text = ELRead.FirmwareUpgradeLabel;

                cgbDailyFinancialBilling.Text = ELRead.DailyHistoricalFinancial;
                rdbDailyFinancialBillingAllData.Text = ELRead.HistAllDataLabel;
                rdbDailyFinancialBillingSets.Text = ELRead.NumberOfSetsLabel;
                rdbDailyFinancialByDate.Text = ELRead.ByDateLabel;
                lblDailyFinancialBillingStartDate.Text = ELRead.DateFromLabel;
                lblDailyFinancialBillingEndDate.Text = ELRead.DateToLabel;

                cgbFinancialSnapshots.Text = ELRead.FinancialSnapshots;
                rdbFinancialSnapshotsAllData.Text = ELRead.HistAllDataLabel;
                rdbFinancialSnapshotsSets.Text = ELRead.NumberOfSetsLabel;
                rdbFinancialSnapshotsByDate.Text = ELRead.ByDateLabel;
                lblFinancialSnapshotsFrom.Text = ELRead.DateFromLabel;
                lblFinancialSnapshotsTo.Text = ELRead.DateToLabel;
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Each mode button stores its mode only when it ends up checked, then refreshes the
        /// group's dependent controls. Setting Checked from code raises no Click, so the group
        /// check boxes below never reach these handlers.
        /// </summary>
        private void rbLPAll_Click(object sender, EventArgs e)
        {
            if (rbLPAll.Checked)
            {
                FGroup.LoadProfileRead = ENLoadProfileRead.AllData;
                SetLPState();
            }
        }

        private void rbLPDays_Click(object sender, EventArgs e)
        {
            if (rbLPDays.Checked)
            {
                FGroup.LoadProfileRead = ENLoadProfileRead.NumberOfDays;
                SetLPState();
            }
        }

        private void rbLPByDate_Click(object sender, EventArgs e)
        {
            if (rbLPByDate.Checked)
            {
                FGroup.LoadProfileRead = ENLoadProfileRead.ByDate;
                SetLPState();
            }
        }

        /// <summary>
        /// Ticking the group turns the load profile read on in AllData mode. Unticking sets it to
        /// None.
        /// </summary>
        private void cgbLoadProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbLoadProfile.Checked)
                    {
                        // The mode is stored here directly, because ticking rbLPAll from code does
                        // not run rbLPAll_Click.
                        FGroup.LoadProfileRead = ENLoadProfileRead.AllData;
                        rbLPAll.Checked = true;
                    }
                    else
                    {
                        // All three buttons are cleared so none stays shown as selected while the
                        // mode is None.
                        FGroup.LoadProfileRead = ENLoadProfileRead.None;
                        rbLPAll.Checked = false;
                        rbLPDays.Checked = false;
                        rbLPByDate.Checked = false;
                    }

                    // Runs after the mode is stored, so the tab check, ApplyMode and SetLPState
                    // all see the new value.
                    CheckTabPageControl(tbpLoadProfileRead);
                    ApplyMode();
                    SetLPState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void nudLPDays_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Convert.ToUInt16 rounds a fractional Value to the nearest integer, with
                    // halves going to even (2.5 gives 2, 2.7 gives 3). It throws OverflowException
                    // outside 0 to 65535, and that exception goes to HandleException.
                    FGroup.LoadProfileDays = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Stores the new start date, then bounds the end picker by FGroup's start date.
        /// </summary>
        private void dtpLPByDateFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.LoadProfileDateFrom = dtpLPByDateFrom.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // These steps sit outside the IsPopulating guard, so the end picker's limits follow
            // the start date during population too. They also run when storing the start date
            // threw. MaxDate is tomorrow: on 10 June the latest end date is 11 June.
            dtpLPByDateTo.MaxDate = DateTime.Today.AddDays(1);
            // Setting MinDate to the start date keeps the end date from being picked before it.
            dtpLPByDateTo.MinDate = FGroup.LoadProfileDateFrom;
            // Once the limits move, the picker shows FGroup's stored end date again.
            dtpLPByDateTo.Value = FGroup.LoadProfileDateTo;
        }

        private void dtpLPByDateTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.LoadProfileDateTo = dtpLPByDateTo.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // Shows FGroup's stored start date again after every end-date change, including when
            // storing the end date threw.
            dtpLPByDateFrom.Value = FGroup.LoadProfileDateFrom;
        }


        /// <summary>
        /// Ticking the group reads historical registers in AllData mode. Unticking sets the mode to
        /// None and clears both buttons.
        /// </summary>
        private void cgbHistoricalRegisters_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbHistoricalRegisters.Checked)
                    {
                        // Stored directly, because checking rbHistAll from code does not run its
                        // Click handler.
                        FGroup.HistoricalRead = ENHistoricalRead.AllData;
                        rbHistAll.Checked = true;
                    }
                    else
                    {
                        FGroup.HistoricalRead = ENHistoricalRead.None;
                        rbHistAll.Checked = false;
                        rbHistSets.Checked = false;
                    }
                    // Runs after the mode is stored, so the tab check, ApplyMode and SetHistState
                    // see the new value.
                    CheckTabPageControl(tbpRegistersRead);
                    ApplyMode();
                    SetHistState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbHistAll_Click(object sender, EventArgs e)
        {
            if (rbHistAll.Checked)
            {
                FGroup.HistoricalRead = ENHistoricalRead.AllData;
                SetHistState();
            }
        }

        /// <summary>
        /// Unlike the other mode buttons, this one also rebuilds the pages-to-read group from
        /// FGroup before ApplyMode and the state refresh.
        /// </summary>
        private void rbHistSets_Click(object sender, EventArgs e)
        {
            if (rbHistSets.Checked)
            {
                FGroup.HistoricalRead = ENHistoricalRead.NumberOfSets;
                PopulatePagesToReadGroup(FGroup);
                ApplyMode();
                SetHistState();

                // If the box shows 0, raising Minimum to 1 moves its Value to 1. That raises
                // ValueChanged, which stores 1 in FGroup.HistoricalBillingSets when not
                // populating.
                nudHistBillingSets.Minimum = 1;
            }
        }

        private void nudHistBillingSets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.HistoricalBillingSets = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void nudHistDailySets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.HistoricalDailySets = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void ckHistEvents_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.IncludeHistoricalEvents = ckHistEvents.Checked;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Ticking the group reads the instantaneous profile in AllData mode. Unticking sets the
        /// mode to None and clears all three buttons.
        /// </summary>
        private void cgbInstProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbInstProfile.Checked)
                    {
                        FGroup.InstProfileRead = ENInstProfileRead.AllData;
                        rbInstAll.Checked = true;
                    }
                    else
                    {
                        FGroup.InstProfileRead = ENInstProfileRead.None;
                        rbInstAll.Checked = false;
                        rbInstDays.Checked = false;
                        rbInstByDate.Checked = false;
                    }
                    // This group is checked against the load profile tab, like the load profile
                    // groups.
                    CheckTabPageControl(tbpLoadProfileRead);
                    ApplyMode();
                    SetInstState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbInstAll_Click(object sender, EventArgs e)
        {
            if (rbInstAll.Checked)
            {
                FGroup.InstProfileRead = ENInstProfileRead.AllData;
                SetInstState();
            }
        }

        private void rbInstDays_Click(object sender, EventArgs e)
        {
            if (rbInstDays.Checked)
            {
                FGroup.InstProfileRead = ENInstProfileRead.NumberOfDays;
                SetInstState();
            }
        }

        private void nudInstDays_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.InstProfileDays = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbInstByDate_Click(object sender, EventArgs e)
        {
            if (rbInstByDate.Checked)
            {
                FGroup.InstProfileRead = ENInstProfileRead.ByDate;
                SetInstState();
            }
        }

        private void dtpInstByDateFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.InstProfileDateFrom = dtpInstByDateFrom.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // Same bounds as the load profile dates: the end date is no later than tomorrow and no
            // earlier than FGroup.InstProfileDateFrom. These steps run outside the guard.
            dtpInstByDateTo.MaxDate = DateTime.Today.AddDays(1);
            dtpInstByDateTo.MinDate = FGroup.InstProfileDateFrom;
            dtpInstByDateTo.Value = FGroup.InstProfileDateTo;
        }

        private void dtpInstByDateTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.InstProfileDateTo = dtpInstByDateTo.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // Shows the stored start date again, including when storing the end date threw.
            dtpInstByDateFrom.Value = FGroup.InstProfileDateFrom;
        }

        private void rbDailyLPAllData_Click(object sender, EventArgs e)
        {
            if (rbDailyLPAllData.Checked)
            {
                FGroup.DailyLoadProfileRead = ENLoadProfileRead.AllData;
                this.SetDailyLPState();
            }
        }

        private void rbDailyLPDays_Click(object sender, EventArgs e)
        {
            if (rbDailyLPDays.Checked)
            {
                FGroup.DailyLoadProfileRead = ENLoadProfileRead.NumberOfDays;
                this.SetDailyLPState();
            }
        }

        private void nudDailyLPDays_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DailyLoadProfileDays = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbDailyLPByDate_Click(object sender, EventArgs e)
        {
            if (rbDailyLPByDate.Checked)
            {
                FGroup.DailyLoadProfileRead = ENLoadProfileRead.ByDate;
                this.SetDailyLPState();
            }
        }

        private void dtpDailyLPStartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DailyLoadProfileDateFrom = dtpDailyLPStartDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // End date is bounded to tomorrow at the latest and FGroup.DailyLoadProfileDateFrom at
            // the earliest, even while populating.
            dtpDailyLPEndDate.MaxDate = DateTime.Today.AddDays(1);
            dtpDailyLPEndDate.MinDate = FGroup.DailyLoadProfileDateFrom;
            dtpDailyLPEndDate.Value = FGroup.DailyLoadProfileDateTo;
        }

        private void dtpDailyLPEndDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DailyLoadProfileDateTo = dtpDailyLPEndDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            dtpDailyLPStartDate.Value = FGroup.DailyLoadProfileDateFrom;
        }

        /// <summary>
        /// Ticking the group reads the daily load profile in AllData mode. Unticking sets None and
        /// clears all three buttons.
        /// </summary>
        private void cgbDailyLoadProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbDailyLoadProfile.Checked)
                    {
                        // Stored directly, because checking rbDailyLPAllData from code does not
                        // run its Click handler.
                        FGroup.DailyLoadProfileRead = ENLoadProfileRead.AllData;
                        rbDailyLPAllData.Checked = true;
                    }
                    else
                    {
                        FGroup.DailyLoadProfileRead = ENLoadProfileRead.None;
                        rbDailyLPAllData.Checked = false;
                        rbDailyLPDays.Checked = false;
                        rbDailyLPByDate.Checked = false;
                    }
                    CheckTabPageControl(tbpLoadProfileRead);
                    ApplyMode();
                    SetDailyLPState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbLPPeriod1AllData_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod1AllData.Checked)
            {
                FGroup.LoadProfilePeriod1Read = ENLoadProfileRead.AllData;
                this.SetLPPeriod1State();
            }
        }

        private void rbLPPeriod1Days_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod1Days.Checked)
            {
                FGroup.LoadProfilePeriod1Read = ENLoadProfileRead.NumberOfDays;
                this.SetLPPeriod1State();
            }
        }

        private void nudLPPeriod1Days_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.LoadProfilePeriod1Days = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbLPPeriod1ByDate_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod1ByDate.Checked)
            {
                FGroup.LoadProfilePeriod1Read = ENLoadProfileRead.ByDate;
                this.SetLPPeriod1State();
            }
        }

        private void dtpLPPeriod1StartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.LoadProfilePeriod1DateFrom = dtpLPPeriod1StartDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // End date is bounded to tomorrow at the latest and FGroup.LoadProfilePeriod1DateFrom
            // at the earliest, even while populating.
            dtpLPPeriod1EndDate.MaxDate = DateTime.Today.AddDays(1);
            dtpLPPeriod1EndDate.MinDate = FGroup.LoadProfilePeriod1DateFrom;
            dtpLPPeriod1EndDate.Value = FGroup.LoadProfilePeriod1DateTo;
        }

        private void dtpLPPeriod1EndDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.LoadProfilePeriod1DateTo = dtpLPPeriod1EndDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            dtpLPPeriod1StartDate.Value = FGroup.LoadProfilePeriod1DateFrom;
        }

        private void rbMonthlyBillingAllData_Click(object sender, EventArgs e)
        {
            if (rbMonthlyBillingAllData.Checked)
            {
                FGroup.MonthlyBillingRead = ENHistoricalRead.AllData;
                this.SetMonthlyBillingState();
            }
        }

        private void rbMonthlyBillingByDate_Click(object sender, EventArgs e)
        {
            if (rbMonthlyBillingByDate.Checked)
            {
                FGroup.MonthlyBillingRead = ENHistoricalRead.ByDate;
                this.SetMonthlyBillingState();
            }
        }

        private void rbDailyBillingAllData_Click(object sender, EventArgs e)
        {
            if (rbDailyBillingAllData.Checked)
            {
                FGroup.DailyBillingRead = ENHistoricalRead.AllData;
                this.SetDailyBillingState();
            }
        }

        private void rbDailyBillingByDate_Click(object sender, EventArgs e)
        {
            if (rbDailyBillingByDate.Checked)
            {
                FGroup.DailyBillingRead = ENHistoricalRead.ByDate;
                this.SetDailyBillingState();
            }
        }

        private void dtpDailyBillingStartDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DailyBillingDateFrom = dtpDailyBillingStartDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // End date is bounded to tomorrow at the latest and FGroup.DailyBillingDateFrom at the
            // earliest, even while populating.
            dtpDailyBillingEndDate.MaxDate = DateTime.Today.AddDays(1);
            dtpDailyBillingEndDate.MinDate = FGroup.DailyBillingDateFrom;
            dtpDailyBillingEndDate.Value = FGroup.DailyBillingDateTo;
        }

        private void dtpDailyBillingEndDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DailyBillingDateTo = dtpDailyBillingEndDate.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            dtpDailyBillingStartDate.Value = FGroup.DailyBillingDateFrom;
        }

        /// <summary>
        /// Ticking the group reads load profile period 1 in AllData mode. Unticking sets None and
        /// clears all three buttons.
        /// </summary>
        private void cgbLoadProfilePeriod1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbLoadProfilePeriod1.Checked)
                    {
                        FGroup.LoadProfilePeriod1Read = ENLoadProfileRead.AllData;
                        rbLPPeriod1AllData.Checked = true;
                    }
                    else
                    {
                        FGroup.LoadProfilePeriod1Read = ENLoadProfileRead.None;
                        rbLPPeriod1AllData.Checked = false;
                        rbLPPeriod1Days.Checked = false;
                        rbLPPeriod1ByDate.Checked = false;
                    }
                    CheckTabPageControl(tbpLoadProfileRead);
                    ApplyMode();
                    SetLPPeriod1State();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Ticking the group reads monthly billing in AllData mode. Unticking sets None and clears
        /// all three buttons.
        /// </summary>
        private void cgbMonthlyBilling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbMonthlyBilling.Checked)
                    {
                        FGroup.MonthlyBillingRead = ENHistoricalRead.AllData;
                        rbMonthlyBillingAllData.Checked = true;
                    }
                    else
                    {
                        FGroup.MonthlyBillingRead = ENHistoricalRead.None;
                        rbMonthlyBillingAllData.Checked = false;
                        rbMonthlyBillingSets.Checked = false;
                        rbMonthlyBillingByDate.Checked = false;
                    }
                    // Billing groups are checked against the billing tab, after the mode is
                    // stored.
                    CheckTabPageControl(tbpBillingRead);
                    ApplyMode();
                    SetMonthlyBillingState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Ticking the group reads daily billing in AllData mode. Unticking sets the mode to None.
        /// </summary>
        private void cgbDailyBilling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbDailyBilling.Checked)
                    {
                        FGroup.DailyBillingRead = ENHistoricalRead.AllData;
                        rbDailyBillingAllData.Checked = true;
                    }
                    else
                    {
                        FGroup.DailyBillingRead = ENHistoricalRead.None;
                        rbDailyBillingAllData.Checked = false;
                        rbDailyBillingByDate.Checked = false;
                    }
                    CheckTabPageControl(tbpBillingRead);
                    ApplyMode();
                    SetDailyBillingState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbMonthlyBillingSets_Click(object sender, EventArgs e)
        {
            if (rbMonthlyBillingSets.Checked)
            {
                FGroup.MonthlyBillingRead = ENHistoricalRead.NumberOfSets;
                this.SetMonthlyBillingState();
            }
        }

        private void rbDailyBillingSets_Click(object sender, EventArgs e)
        {
            if (rbDailyBillingSets.Checked)
            {
                FGroup.DailyBillingRead = ENHistoricalRead.NumberOfSets;
                this.SetDailyBillingState();
            }
        }

        /// <summary>
        /// Writes the same FGroup.HistoricalBillingSets as nudHistBillingSets, so both boxes set
        /// one shared count. The cast truncates (2.7 gives 2) where Convert.ToUInt16 would round to
        /// 3. It throws OverflowException outside 0 to 65535.
        /// </summary>
        private void nudMonthlyBillingSets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.HistoricalBillingSets = (ushort)((NumericUpDown)sender).Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Writes the same FGroup.HistoricalDailySets as nudHistDailySets, so both boxes set one
        /// shared count. The cast truncates rather than rounds.
        /// </summary>
        private void nudDailyBillingSets_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.HistoricalDailySets = (ushort)((NumericUpDown)sender).Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        /// <summary>
        /// Unboxing SelectedValue throws when it is null or not a DateTime, and the catch passes
        /// that to HandleException.
        /// </summary>
        private void cmbMonthlyBillingStartDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.MonthlyBillingMonthFrom = (DateTime)cmbMonthlyBillingStartDate.SelectedValue;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // Outside the guard, so the end-month list is rebuilt from FGroup's start month during
            // population and after a failed store. FMinEndMonth is updated before
            // RefreshMonthlyBillingEndMonths runs.
            FMinEndMonth = FGroup.MonthlyBillingMonthFrom;

            RefreshMonthlyBillingEndMonths();
        }

        private void cmbMonthlyBillingEndDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.MonthlyBillingMonthTo = (DateTime)cmbMonthlyBillingEndDate.SelectedValue;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }

            // Selects FGroup's start month again. If this changes the selected index, the start
            // handler runs and rebuilds the end-month list.
            cmbMonthlyBillingStartDate.SelectedValue = FGroup.MonthlyBillingMonthFrom;
        }

        /// <summary>
        /// Ticking the group reads the DLMS instantaneous profile in AllData mode. Unticking sets
        /// None and clears all three buttons.
        /// </summary>
        private void cgbDLMSInstProfile_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (cgbDLMSInstProfile.Checked)
                    {
                        // Stored directly, because checking rbDLMSInstAll from code does not run
                        // its Click handler.
                        FGroup.DLMSInstProfileRead = ENInstProfileRead.AllData;
                        rbDLMSInstAll.Checked = true;
                    }
                    else
                    {
                        FGroup.DLMSInstProfileRead = ENInstProfileRead.None;
                        rbDLMSInstAll.Checked = false;
                        rbDLMSInstDays.Checked = false;
                        rbDLMSInstByDate.Checked = false;
                    }
                    CheckTabPageControl(tbpLoadProfileRead);
                    ApplyMode();
                    SetDLMSInstState();
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbDLMSInstAll_Click(object sender, EventArgs e)
        {
            if (rbDLMSInstAll.Checked)
            {
                FGroup.DLMSInstProfileRead = ENInstProfileRead.AllData;
                SetDLMSInstState();
            }
        }

        private void rbDLMSInstDays_Click(object sender, EventArgs e)
        {
            if (rbDLMSInstDays.Checked)
            {
                FGroup.DLMSInstProfileRead = ENInstProfileRead.NumberOfDays;
                SetDLMSInstState();
            }
        }

        private void nudDLMSInstDays_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DLMSInstProfileDays = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbDLMSInstByDate_Click(object sender, EventArgs e)
        {
            if (rbDLMSInstByDate.Checked)
            {
                FGroup.DLMSInstProfileRead = ENInstProfileRead.ByDate;
                SetDLMSInstState();
            }
        }

        private void dtpDLMSInstByDateFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DLMSInstProfileDateFrom = dtpDLMSInstByDateFrom.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // End date is bounded to tomorrow at the latest and FGroup.DLMSInstProfileDateFrom at
            // the earliest, even while populating.
            dtpDLMSInstByDateTo.MaxDate = DateTime.Today.AddDays(1);
            dtpDLMSInstByDateTo.MinDate = FGroup.DLMSInstProfileDateFrom;
            dtpDLMSInstByDateTo.Value = FGroup.DLMSInstProfileDateTo;
        }

        private void dtpDLMSInstByDateTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FGroup.DLMSInstProfileDateTo = dtpDLMSInstByDateTo.Value;
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
            // Shows the stored start date again, including when storing the end date threw.
            dtpDLMSInstByDateFrom.Value = FGroup.DLMSInstProfileDateFrom;
        }

        private void rbLPPeriod2AllData_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod2AllData.Checked)
            {
                FGroup.LoadProfilePeriod2Read = ENLoadProfileRead.AllData;
                this.SetLPPeriod2State();
            }
        }

        private void rbLPPeriod2Days_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod2Days.Checked)
            {
                FGroup.LoadProfilePeriod2Read = ENLoadProfileRead.NumberOfDays;
                this.SetLPPeriod2State();
            }
        }

        private void nudLPPeriod2Days_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    // Rounds and range-checks like the other Convert.ToUInt16 handlers. Any
                    // OverflowException goes to HandleException.
                    FGroup.LoadProfilePeriod2Days = Convert.ToUInt16(((NumericUpDown)sender).Value);
                }
            }
            catch (Exception error)
            {
                EGFwk.HandleException(error);
            }
        }

        private void rbLPPeriod2ByDate_Click(object sender, EventArgs e)
        {
            if (rbLPPeriod2ByDate.Checked)
            {
                FGroup.LoadProfilePeriod2Read = ENLoadProfileRead.ByDate;
                this.SetLPPeriod2State();
            }
        }
    }
}
