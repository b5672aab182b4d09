/*
 * Keeps the read settings held in FGroup in step with the controls on the read editor's
 * load-profile and billing tabs. Each handler copies a control's value or choice into an FGroup
 * property, then refreshes the controls that depend on it. Each section (load profile periods 2
 * and 3, AM540 M-Bus channels 1 to 4, historical account, historical financial, daily financial
 * billing and financial snapshots) follows the same pattern: a group-box handler turns reading on
 * with AllData or off with None, radio handlers pick the read mode, and date or count handlers
 * store the range. Handlers that test IsPopulating write to FGroup only while it is false, so
 * filling the controls from the model does not write back into it. Exceptions thrown inside the
 * try blocks go to EGFwk.HandleException, and the resync lines after those blocks still run.
 */
namespace TELLERA.PMU
{
using TELLERA.AppFwk;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public partial class ECReadEditor : TELLERA.PMU.ECPMUEditor
{
    #region Event Handlers

    /// <summary>
    /// Load profile period2 date from value changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpLPPeriod2StartDate_ValueChanged(object sender, EventArgs e)
    {
        // Only the write to FGroup is inside the try. The picker updates after it run even when
        // that write throws, and they read the model rather than this picker.
        try
        {
            // While the form is being filled from FGroup, the picker's new value already comes
            // from the model, so it is not stored again.
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfilePeriod2DateFrom = this.dtpLPPeriod2StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The end date may go as far as midnight at the start of tomorrow, so all of today can be
        // covered. For example, if today is day N, DateTime.Today is day N at 00:00 and MaxDate
        // becomes day N+1 at 00:00.
        this.dtpLPPeriod2EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        // The end picker cannot go below the stored start. The bounds are set before Value, so the
        // value assigned next is checked against the new range.
        this.dtpLPPeriod2EndDate.MinDate = this.FGroup.LoadProfilePeriod2DateFrom;
        // The end picker is reset from the stored end, not from its own display. If that changes
        // what it shows, its ValueChanged handler runs and writes the same value back.
        this.dtpLPPeriod2EndDate.Value = this.FGroup.LoadProfilePeriod2DateTo;
    }

    /// <summary>
    /// Load profile period2 date to value changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpLPPeriod2EndDate_ValueChanged(object sender, EventArgs e)
    {
        // This mirrors the start-date handler: the end value is stored only when not populating,
        // and the start picker is then re-synced.
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfilePeriod2DateTo = this.dtpLPPeriod2EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The start picker is set back to the stored start. A DateTimePicker raises ValueChanged
        // only when its value actually changes, so re-assigning an unchanged start does not start
        // the pair of handlers calling each other again.
        this.dtpLPPeriod2StartDate.Value = this.FGroup.LoadProfilePeriod2DateFrom;
    }

    /// <summary>
    /// C load profile period2 checked changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbLoadProfilePeriod2_CheckedChanged(object sender, EventArgs e)
    {
        // The group box turns period-2 reading on or off. Turning it on always starts at AllData,
        // whatever mode was chosen before.
        try
        {
            if (!this.IsPopulating)
            {
                // A checked box selects AllData both in the model and on its radio button. An
                // unchecked box sets the mode to None and leaves no radio selected.
                if (this.cgbLoadProfilePeriod2.Checked)
                {
                    this.FGroup.LoadProfilePeriod2Read = ENLoadProfileRead.AllData;
                    // Setting Checked in code raises the radio's CheckedChanged event but not its
                    // Click event. The model is therefore written directly above rather than left
                    // to a click handler.
                    this.rbLPPeriod2AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfilePeriod2Read = ENLoadProfileRead.None;
                    // All three radios are cleared, so no read mode appears chosen while the
                    // section is off. Radio buttons can all be unchecked when this is done in
                    // code.
                    this.rbLPPeriod2AllData.Checked = false;
                    this.rbLPPeriod2Days.Checked = false;
                    this.rbLPPeriod2ByDate.Checked = false;
                }

                // The check is done for the load-profile tab after the new read mode is stored.
                // The billing-section handlers pass tbpBillingRead instead.
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                // ApplyMode and the section state refresh are called only after
                // FGroup.LoadProfilePeriod2Read has been set, in this order.
                ApplyMode();
                SetLPPeriod2State();
            }
        }
        catch (Exception exception)
        {
            // Any failure in the model update or in the refresh calls is passed to the framework
            // handler instead of reaching the WinForms event loop.
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Load profile period3 checked changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbLoadProfilePeriod3_CheckedChanged(object sender, EventArgs e)
    {
        // Period 3 follows the same on/off pattern as period 2: AllData when checked, None with
        // all radios cleared when unchecked.
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbLoadProfilePeriod3.Checked)
                {
                    this.FGroup.LoadProfilePeriod3Read = ENLoadProfileRead.AllData;
                    // Selecting the AllData radio in code does not raise its Click handler, so
                    // this radio and the model are set here together.
                    this.rbLPPeriod3AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfilePeriod3Read = ENLoadProfileRead.None;
                    this.rbLPPeriod3AllData.Checked = false;
                    this.rbLPPeriod3Days.Checked = false;
                    this.rbLPPeriod3ByDate.Checked = false;
                }
                // As for period 2, the load-profile tab check comes before ApplyMode and the
                // period-3 state refresh.
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                ApplyMode();
                SetLPPeriod3State();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Nuds the load profile period3 days value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void nudLPPeriod3Days_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // Convert.ToUInt16 on a decimal rounds to the nearest whole number, with ties
                // going to the even one: 2.5 becomes 2 and 3.5 becomes 4. A negative value or one
                // above 65535 throws OverflowException, which is caught below.
                this.FGroup.LoadProfilePeriod3Days = Convert.ToUInt16(nudLPPeriod3Days.Value);
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Rb load profile period3 all data click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rbLPPeriod3AllData_Click(object sender, EventArgs e)
    {
        // Click handlers do not test IsPopulating; they are meant for user clicks. Only a radio
        // that ends up checked writes a mode.
        if (this.rbLPPeriod3AllData.Checked)
        {
            this.FGroup.LoadProfilePeriod3Read = ENLoadProfileRead.AllData;
            SetLPPeriod3State();
        }
    }

    /// <summary>
    /// Rb load profile period3 days click
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rbLPPeriod3Days_Click(object sender, EventArgs e)
    {
        if (this.rbLPPeriod3Days.Checked)
        {
            // NumberOfDays works with the day count that nudLPPeriod3Days_ValueChanged stores in
            // LoadProfilePeriod3Days. This handler changes only the mode.
            this.FGroup.LoadProfilePeriod3Read = ENLoadProfileRead.NumberOfDays;
            SetLPPeriod3State();
        }
    }

    /// <summary>
    /// R b_ load profile _by_ date_ click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rbLPPeriod3ByDate_Click(object sender, EventArgs e)
    {
        if (this.rbLPPeriod3ByDate.Checked)
        {
            // ByDate uses the range stored by the two period-3 date-picker handlers below.
            this.FGroup.LoadProfilePeriod3Read = ENLoadProfileRead.ByDate;
            SetLPPeriod3State();
        }
    }

    /// <summary>
    /// Load profile period3 date from value changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpLPPeriod3StartDate_ValueChanged(object sender, EventArgs e)
    {
        // Same start-date flow as period 2: store the start unless populating, then re-bound and
        // re-sync the end picker from FGroup.
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfilePeriod3DateFrom = this.dtpLPPeriod3StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // End bounds run from the stored period-3 start up to midnight at the start of tomorrow.
        // They are set before the value, so the value is checked against them.
        this.dtpLPPeriod3EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpLPPeriod3EndDate.MinDate = this.FGroup.LoadProfilePeriod3DateFrom;
        this.dtpLPPeriod3EndDate.Value = this.FGroup.LoadProfilePeriod3DateTo;
    }

    /// <summary>
    /// Load profile period3 date to value changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpLPPeriod3EndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The stored end is the picker's full DateTime value, including any time-of-day
                // part it holds.
                this.FGroup.LoadProfilePeriod3DateTo = this.dtpLPPeriod3EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // Setting the start picker back to the stored start raises ValueChanged only if the picker
        // shows something else.
        this.dtpLPPeriod3StartDate.Value = this.FGroup.LoadProfilePeriod3DateFrom;
    }

    private void tbcReadPage_Resize(object sender, EventArgs e)
    {
        // Integer division halves the tab control's width before 4 pixels are taken off. For
        // example, a width of 805 gives 402 - 4 = 398, and 806 gives 403 - 4 = 399.
        this.pnlLoadProfileDataFirst.Width = this.tbcReadPage.Width / 2 - 4;
    }

    /// <summary>
    /// C historical account checked changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbHistoricalAccount_CheckedChanged(object sender, EventArgs e)
    {
        // Turns historical account reading on with AllData or off with None. Unlike the financial
        // and load-profile group handlers, it calls no tab-page check.
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbHistoricalAccount.Checked)
                {
                    this.FGroup.HistoricalAccountRead = ENHistoricalRead.AllData;
                    // Selecting the AllData radio in code raises its CheckedChanged event, not
                    // rdbHistoricalAccountAllData_Click.
                    this.rdbHistoricalAccountAllData.Checked = true;
                }
                else
                {
                    this.FGroup.HistoricalAccountRead = ENHistoricalRead.None;
                    this.rdbHistoricalAccountAllData.Checked = false;
                    this.rdbHistoricalAccountBySets.Checked = false;
                    this.rdbHistoricalAccountByDate.Checked = false;
                }

                // ApplyMode runs before the account state refresh, and both run after
                // HistoricalAccountRead has its new value.
                ApplyMode();
                SetHistoricalAccountState();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Rdbs the historical account all data click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalAccountAllData_Click(object sender, EventArgs e)
    {
        // As with the load-profile radios, the mode is written only when the clicked radio is
        // checked, and IsPopulating is not tested.
        if (this.rdbHistoricalAccountAllData.Checked)
        {
            this.FGroup.HistoricalAccountRead = ENHistoricalRead.AllData;
            SetHistoricalAccountState();
        }
    }

    /// <summary>
    /// Rdbs the historical account by date click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalAccountByDate_Click(object sender, EventArgs e)
    {
        if (this.rdbHistoricalAccountByDate.Checked)
        {
            // ByDate relies on the From and To months that the two account combo handlers below
            // store.
            this.FGroup.HistoricalAccountRead = ENHistoricalRead.ByDate;
            SetHistoricalAccountState();
        }
    }

    /// <summary>
    /// Historicals the account date from value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cmbHistoricalAccountStartDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!IsPopulating)
            {
                // SelectedValue is unboxed straight to DateTime. With no item selected it is null
                // and the cast throws NullReferenceException. A non-DateTime value throws
                // InvalidCastException. Both are caught below.
                FGroup.HistoricalAccountFrom = (DateTime)this.cmbHistoricalAccountStartDate.SelectedValue;
            }
        }
        catch (Exception ex)
        {
            EGFwk.HandleException(ex);
        }

        // FMinEndMonth is written by both the account and the financial start handlers, each just
        // before its own end-month refresh. The value held is therefore the From of whichever
        // section was refreshed last.
        this.FMinEndMonth = this.FGroup.HistoricalAccountFrom;
        // The end-month list is rebuilt even while populating or after a failed write, using the
        // From currently stored in FGroup.
        this.RefreshHistoricalAccountEndMonths();
    }

    /// <summary>
    /// Historicals the account date to value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cmbHistoricalAccountEndDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!IsPopulating)
            {
                // The same null and cast rules as the start combo apply to the end month taken
                // from SelectedValue.
                FGroup.HistoricalAccountTo = (DateTime)this.cmbHistoricalAccountEndDate.SelectedValue;
            }
        }
        catch (Exception ex)
        {
            EGFwk.HandleException(ex);
        }
        // The start combo is reselected from the stored From. If this changes its selected index,
        // the start handler runs again and rebuilds the end-month list.
        this.cmbHistoricalAccountStartDate.SelectedValue = this.FGroup.HistoricalAccountFrom;
    }

    /// <summary>
    /// Historicals the account sets checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalAccountSets_CheckedChanged(object sender, EventArgs e)
    {
        // This handler tests neither Checked nor IsPopulating. Every call sets NumberOfSets and
        // refreshes the account state, whichever way the radio changed.
        FGroup.HistoricalAccountRead = ENHistoricalRead.NumberOfSets;
        this.SetHistoricalAccountState();
    }

    /// <summary>
    /// C historical financial checked changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbHistoricalFinancial_CheckedChanged(object sender, EventArgs e)
    {
        // Historical financial reading is turned on with AllData or off with None, in the same
        // pattern as the account section but with a billing-tab check.
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbHistoricalFinancial.Checked)
                {
                    this.FGroup.HistoricalFinancialRead = ENHistoricalRead.AllData;
                    // Checking the AllData radio in code raises CheckedChanged, not the Click
                    // handler below, so the model is written here.
                    this.rdbHistoricalFinancialAllData.Checked = true;
                }
                else
                {
                    this.FGroup.HistoricalFinancialRead = ENHistoricalRead.None;
                    this.rdbHistoricalFinancialAllData.Checked = false;
                    this.rdbHistoricalFinancialSets.Checked = false;
                    this.rdbHistoricalFinancialByDate.Checked = false;
                }
                // The billing-tab check runs after HistoricalFinancialRead is set. ApplyMode and
                // the financial state refresh come after it.
                this.CheckTabPageControl(this.tbpBillingRead);

                ApplyMode();
                SetHistoricalFinancialState();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Rdbs the historical financial all data click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalFinancialAllData_Click(object sender, EventArgs e)
    {
        if (this.rdbHistoricalFinancialAllData.Checked)
        {
            // Writes AllData only if the radio is checked. Like the other click handlers, it also
            // runs while the form is populating.
            this.FGroup.HistoricalFinancialRead = ENHistoricalRead.AllData;
            SetHistoricalFinancialState();
        }
    }

    /// <summary>
    /// Rdbs the historical financial by date click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalFinancialByDate_Click(object sender, EventArgs e)
    {
        if (this.rdbHistoricalFinancialByDate.Checked)
        {
            this.FGroup.HistoricalFinancialRead = ENHistoricalRead.ByDate;
            SetHistoricalFinancialState();
        }
    }

    /// <summary>
    /// Historical financial date from value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cmbHistoricalFinancialStartDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!IsPopulating)
            {
                // Taking the From month from SelectedValue can throw when nothing is selected. The
                // exception goes to HandleException, and FGroup keeps its earlier From.
                FGroup.HistoricalFinancialFrom = (DateTime)this.cmbHistoricalFinancialStartDate.SelectedValue;
            }
        }
        catch (Exception ex)
        {
            EGFwk.HandleException(ex);
        }

        // FMinEndMonth is shared with the account section. It is set to the financial From right
        // before the financial end list is refreshed.
        this.FMinEndMonth = this.FGroup.HistoricalFinancialFrom;
        this.RefreshHistoricalFinancialEndMonths();
    }

    /// <summary>
    /// Historical financial date to value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cmbHistoricalFinancialEndDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (!IsPopulating)
            {
                // The To month is stored only when not populating. The start combo is re-synced
                // after the try block either way.
                FGroup.HistoricalFinancialTo = (DateTime)this.cmbHistoricalFinancialEndDate.SelectedValue;
            }
        }
        catch (Exception ex)
        {
            EGFwk.HandleException(ex);
        }
        // Reselecting the start month can raise its SelectedIndexChanged handler, which then
        // refreshes the financial end-month list.
        this.cmbHistoricalFinancialStartDate.SelectedValue = this.FGroup.HistoricalFinancialFrom;
    }

    /// <summary>
    /// Historical financial sets checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbHistoricalFinancialSets_CheckedChanged(object sender, EventArgs e)
    {
        // There is no Checked test, so this writes NumberOfSets whenever the radio's checked state
        // changes in either direction.
        FGroup.HistoricalFinancialRead = ENHistoricalRead.NumberOfSets;
        this.SetHistoricalFinancialState();
    }

    /// <summary>
    /// Daily financial billings the checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbDailyFinancialBilling_CheckedChanged(object sender, EventArgs e)
    {
        // The daily financial billing group follows the on/off pattern and reports to the billing
        // tab.
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbDailyFinancialBilling.Checked)
                {
                    this.FGroup.DailyFinancialBillingRead = ENHistoricalRead.AllData;
                    // Setting Checked raises CheckedChanged. If
                    // rdbDailyFinancialBillingAllData_CheckedChanged is attached to it, that
                    // handler stores AllData again and refreshes the daily state before this
                    // method continues.
                    this.rdbDailyFinancialBillingAllData.Checked = true;
                }
                else
                {
                    this.FGroup.DailyFinancialBillingRead = ENHistoricalRead.None;
                    this.rdbDailyFinancialBillingAllData.Checked = false;
                    this.rdbDailyFinancialBillingSets.Checked = false;
                    this.rdbDailyFinancialByDate.Checked = false;
                }
                // The billing-tab check, ApplyMode and the daily state refresh run only after
                // DailyFinancialBillingRead is updated.
                this.CheckTabPageControl(this.tbpBillingRead);

                ApplyMode();
                SetDailyFinancialBillingState();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void rdbDailyFinancialBillingAllData_CheckedChanged(object sender, EventArgs e)
    {
        // The FGroup null test lets this handler do nothing if it is raised before FGroup is
        // assigned. The Checked test ignores the event raised when the radio is unchecked.
        if (this.rdbDailyFinancialBillingAllData.Checked && this.FGroup != null)
        {
            this.FGroup.DailyFinancialBillingRead = ENHistoricalRead.AllData;
            SetDailyFinancialBillingState();
        }
    }

    private void rdbDailyFinancialByDate_CheckedChanged(object sender, EventArgs e)
    {
        // Same guards as the AllData handler. ByDate uses the range held in
        // DailyFinancialBillingFrom and DailyFinancialBillingTo.
        if (this.rdbDailyFinancialByDate.Checked && this.FGroup != null)
        {
            this.FGroup.DailyFinancialBillingRead = ENHistoricalRead.ByDate;
            SetDailyFinancialBillingState();
        }
    }

    /// <summary>
    /// Rdbs the daily financial billing sets checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbDailyFinancialBillingSets_CheckedChanged(object sender, EventArgs e)
    {
        // Unlike the two radio handlers above, this one has no FGroup null test and no Checked
        // test.
        FGroup.DailyFinancialBillingRead = ENHistoricalRead.NumberOfSets;
        this.SetDailyFinancialBillingState();
    }

    /// <summary>
    /// Daily financial biling date from value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpDailyFinancialBillingStartDate_ValueChanged(object sender, EventArgs e)
    {
        // Same start-date flow as the load-profile periods: store the start unless populating,
        // then re-bound the end picker and refill it from FGroup.
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.DailyFinancialBillingFrom = this.dtpDailyFinancialBillingStartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The end picker is capped at midnight at the start of tomorrow and cannot go below the
        // stored daily-billing start. Both bounds are set before the value.
        this.dtpDailyFinancialBillingEndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpDailyFinancialBillingEndDate.MinDate = this.FGroup.DailyFinancialBillingFrom;
        this.dtpDailyFinancialBillingEndDate.Value = this.FGroup.DailyFinancialBillingTo;
    }

    /// <summary>
    /// Daily biling date to value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpDailyFinancialBillingEndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The daily-billing end is stored only while not populating. The start picker is
                // re-synced afterwards in either case.
                this.FGroup.DailyFinancialBillingTo = this.dtpDailyFinancialBillingEndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // Because ValueChanged fires only on a real change, assigning the unchanged stored start
        // ends the back-and-forth between the two pickers.
        this.dtpDailyFinancialBillingStartDate.Value = this.FGroup.DailyFinancialBillingFrom;
    }

    /// <summary>
    /// Cgb financial snapshots checked changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void cgbFinancialSnapshots_CheckedChanged(object sender, EventArgs e)
    {
        // This group handler has no IsPopulating test, so it also writes FinancialSnapshotsRead
        // while the form is being filled.
        try
        {
            if (this.cgbFinancialSnapshots.Checked)
            {
                this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.AllData;
                // Checking the AllData radio in code raises CheckedChanged, not
                // rdbFinancialSnapshotsAllData_Click.
                this.rdbFinancialSnapshotsAllData.Checked = true;
            }
            else
            {
                this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.None;
                this.rdbFinancialSnapshotsAllData.Checked = false;
                this.rdbFinancialSnapshotsSets.Checked = false;
                this.rdbFinancialSnapshotsByDate.Checked = false;
            }
            // This section calls SetTabImage on the billing tab where the other billing sections
            // call CheckTabPageControl.
            this.SetTabImage(this.tbpBillingRead);

            ApplyMode();
            SetFinancialSnapshotsState();
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    /// <summary>
    /// Dps the financial snapshots date from value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpFinancialSnapshotsStartDate_ValueChanged(object sender, EventArgs e)
    {
        // Snapshot start date: stored unless populating, then used as the lower bound for the end
        // picker.
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.FinancialSnapshotsFrom = this.dtpFinancialSnapshotsStartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The end bounds are set from the model before the end value, so the stored end is checked
        // against today plus one day and the stored start.
        this.dtpFinancialSnapshotsEndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpFinancialSnapshotsEndDate.MinDate = this.FGroup.FinancialSnapshotsFrom;
        this.dtpFinancialSnapshotsEndDate.Value = this.FGroup.FinancialSnapshotsTo;
    }

    /// <summary>
    /// Dps the financial snapshots date to value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void dtpFinancialSnapshotsEndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The snapshot end is written only while not populating. The start picker is
                // re-synced after the try block.
                this.FGroup.FinancialSnapshotsTo = this.dtpFinancialSnapshotsEndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        this.dtpFinancialSnapshotsStartDate.Value = this.FGroup.FinancialSnapshotsFrom;
    }

    /// <summary>
    /// Rdbs the financial snapshots sets checked changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbFinancialSnapshotsSets_CheckedChanged(object sender, EventArgs e)
    {
        // Only a radio that has become checked takes effect here. IsIncluded follows the group
        // box, so it is true only if snapshots are switched on.
        if (this.rdbFinancialSnapshotsSets.Checked)
        {
            this.FGroup.IsIncluded = this.cgbFinancialSnapshots.Checked;
            this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.NumberOfSets;
            this.SetFinancialSnapshotsState();
        }
    }

    /// <summary>
    /// Nuds the financial sshots sets value changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void nudFinancialSnapshotsSets_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            // An explicit decimal-to-ushort cast drops the fraction rather than rounding: 3.9
            // becomes 3. Values outside 0 to 65535 throw OverflowException. There is no
            // IsPopulating test, so populating the control writes too.
            this.FGroup.FinancialSnapshotsSets = (ushort)this.nudFinancialSnapshotsSets.Value;
        }
        catch (Exception ex)
        {
            EGFwk.HandleException(ex);
        }
    }

    /// <summary>
    /// Rdbs the financial snapshots all data click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbFinancialSnapshotsAllData_Click(object sender, EventArgs e)
    {
        // Both the Checked and the FGroup null tests must pass before AllData is stored.
        if (rdbFinancialSnapshotsAllData.Checked && this.FGroup != null)
        {
            this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.AllData;
            SetFinancialSnapshotsState();
        }
    }

    /// <summary>
    /// Rdbs the financial snapshots by date click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbFinancialSnapshotsByDate_Click(object sender, EventArgs e)
    {
        if (rdbFinancialSnapshotsByDate.Checked && this.FGroup != null)
        {
            this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.ByDate;
            SetFinancialSnapshotsState();
        }
    }

    /// <summary>
    /// Rdbs the financial snapshots sets click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void rdbFinancialSnapshotsSets_Click(object sender, EventArgs e)
    {
        // This Click handler and rdbFinancialSnapshotsSets_CheckedChanged both write NumberOfSets.
        // Only the CheckedChanged one also sets IsIncluded.
        if (rdbFinancialSnapshotsSets.Checked && this.FGroup != null)
        {
            this.FGroup.FinancialSnapshotsRead = ENHistoricalRead.NumberOfSets;
            SetFinancialSnapshotsState();
        }
    }

    /// <summary>
    /// M-Bus channel 1 follows the load-profile group pattern: AllData with its radio checked when
    /// on, None with all three radios cleared when off.
    /// </summary>
    private void cgbLoadProfileAM540MBusChannel1_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbLoadProfileAM540MBusChannel1.Checked)
                {
                    this.FGroup.LoadProfileAM540MBusChannel1Read = ENLoadProfileRead.AllData;
                    // Setting Checked in code does not raise rbLPAM540MBusChannel1AllData_Click,
                    // so the model is written in the line above.
                    this.rbLPAM540MBusChannel1AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfileAM540MBusChannel1Read = ENLoadProfileRead.None;
                    this.rbLPAM540MBusChannel1AllData.Checked = false;
                    this.rbLPAM540MBusChannel1Days.Checked = false;
                    this.rbLPAM540MBusChannel1ByDate.Checked = false;
                }
                // The load-profile tab check comes before ApplyMode and the channel-1 state
                // refresh, after the read mode is stored.
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                ApplyMode();
                SetLPAM540MBusChannel1State();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void nudLPAM540MBusChannel1Days_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The same Convert.ToUInt16 rounding applies here: 7.5 becomes 8 and 6.5 becomes
                // 6. An out-of-range value goes to HandleException.
                this.FGroup.LoadProfileAM540MBusChannel1Days = Convert.ToUInt16(nudLPAM540MBusChannel1Days.Value);
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void dtpLPAM540MBusChannel1StartDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel1DateFrom = this.dtpLPAM540MBusChannel1StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The channel-1 end picker is bounded by the stored start and by midnight at the start of
        // tomorrow. Its value is then refilled from the stored end.
        this.dtpLPAM540MBusChannel1EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpLPAM540MBusChannel1EndDate.MinDate = this.FGroup.LoadProfileAM540MBusChannel1DateFrom;
        this.dtpLPAM540MBusChannel1EndDate.Value = this.FGroup.LoadProfileAM540MBusChannel1DateTo;
    }

    private void dtpLPAM540MBusChannel1EndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel1DateTo = this.dtpLPAM540MBusChannel1EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The channel-1 start picker is re-synced from the stored start. It raises ValueChanged
        // only if the value actually differs.
        this.dtpLPAM540MBusChannel1StartDate.Value = this.FGroup.LoadProfileAM540MBusChannel1DateFrom;
    }

    private void rbLPAM540MBusChannel1AllData_Click(object sender, EventArgs e)
    {
        // The channel-1 radios write the mode only when checked and do not test IsPopulating.
        if (this.rbLPAM540MBusChannel1AllData.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel1Read = ENLoadProfileRead.AllData;
            SetLPAM540MBusChannel1State();
        }
    }

    private void rbLPAM540MBusChannel1Days_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel1Days.Checked)
        {
            // NumberOfDays works with the count stored by nudLPAM540MBusChannel1Days_ValueChanged.
            this.FGroup.LoadProfileAM540MBusChannel1Read = ENLoadProfileRead.NumberOfDays;
            SetLPAM540MBusChannel1State();
        }
    }

    private void rbLPAM540MBusChannel1ByDate_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel1ByDate.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel1Read = ENLoadProfileRead.ByDate;
            SetLPAM540MBusChannel1State();
        }
    }

    /// <summary>
    /// M-Bus channel 2 repeats the channel-1 on/off pattern with its own FGroup properties and
    /// radios.
    /// </summary>
    private void cgbLoadProfileAM540MBusChannel2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbLoadProfileAM540MBusChannel2.Checked)
                {
                    this.FGroup.LoadProfileAM540MBusChannel2Read = ENLoadProfileRead.AllData;
                    this.rbLPAM540MBusChannel2AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfileAM540MBusChannel2Read = ENLoadProfileRead.None;
                    this.rbLPAM540MBusChannel2AllData.Checked = false;
                    this.rbLPAM540MBusChannel2Days.Checked = false;
                    this.rbLPAM540MBusChannel2ByDate.Checked = false;
                }
                // As for channel 1, the load-profile tab is checked after the mode change, before
                // ApplyMode and the channel-2 state refresh.
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                ApplyMode();
                SetLPAM540MBusChannel2State();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void nudLPAM540MBusChannel2Days_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The day count is rounded to the nearest whole number, ties to even, before it is
                // stored in LoadProfileAM540MBusChannel2Days.
                this.FGroup.LoadProfileAM540MBusChannel2Days = Convert.ToUInt16(nudLPAM540MBusChannel2Days.Value);
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void dtpLPAM540MBusChannel2StartDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel2DateFrom = this.dtpLPAM540MBusChannel2StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The end bounds are set from FGroup before the end value, so the stored channel-2 end is
        // checked against the new range.
        this.dtpLPAM540MBusChannel2EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpLPAM540MBusChannel2EndDate.MinDate = this.FGroup.LoadProfileAM540MBusChannel2DateFrom;
        this.dtpLPAM540MBusChannel2EndDate.Value = this.FGroup.LoadProfileAM540MBusChannel2DateTo;
    }

    private void dtpLPAM540MBusChannel2EndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel2DateTo = this.dtpLPAM540MBusChannel2EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // Reassigning the stored start re-syncs the start picker without raising ValueChanged when
        // nothing changed.
        this.dtpLPAM540MBusChannel2StartDate.Value = this.FGroup.LoadProfileAM540MBusChannel2DateFrom;
    }

    private void rbLPAM540MBusChannel2AllData_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel2AllData.Checked)
        {
            // AllData is stored only when the radio is checked; the state refresh follows.
            this.FGroup.LoadProfileAM540MBusChannel2Read = ENLoadProfileRead.AllData;
            SetLPAM540MBusChannel2State();
        }
    }

    private void rbLPAM540MBusChannel2Days_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel2Days.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel2Read = ENLoadProfileRead.NumberOfDays;
            SetLPAM540MBusChannel2State();
        }
    }

    private void rbLPAM540MBusChannel2ByDate_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel2ByDate.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel2Read = ENLoadProfileRead.ByDate;
            SetLPAM540MBusChannel2State();
        }
    }

    /// <summary>
    /// M-Bus channel 3 follows the same group pattern. Unchecking clears its three radios so no
    /// mode stays selected.
    /// </summary>
    private void cgbLoadProfileAM540MBusChannel3_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbLoadProfileAM540MBusChannel3.Checked)
                {
                    this.FGroup.LoadProfileAM540MBusChannel3Read = ENLoadProfileRead.AllData;
                    this.rbLPAM540MBusChannel3AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfileAM540MBusChannel3Read = ENLoadProfileRead.None;
                    this.rbLPAM540MBusChannel3AllData.Checked = false;
                    this.rbLPAM540MBusChannel3Days.Checked = false;
                    this.rbLPAM540MBusChannel3ByDate.Checked = false;
                }
                // The tab check, ApplyMode and the channel-3 state refresh run in that order,
                // after LoadProfileAM540MBusChannel3Read is set.
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                ApplyMode();
                SetLPAM540MBusChannel3State();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void nudLPAM540MBusChannel3Days_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // Convert.ToUInt16 throws OverflowException for a negative value or one above
                // 65535. The exception is caught below and the stored count stays unchanged.
                this.FGroup.LoadProfileAM540MBusChannel3Days = Convert.ToUInt16(nudLPAM540MBusChannel3Days.Value);
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void dtpLPAM540MBusChannel3StartDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel3DateFrom = this.dtpLPAM540MBusChannel3StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The channel-3 end range goes from the stored start to midnight at the start of tomorrow.
        // It is set before the end value is refilled.
        this.dtpLPAM540MBusChannel3EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpLPAM540MBusChannel3EndDate.MinDate = this.FGroup.LoadProfileAM540MBusChannel3DateFrom;
        this.dtpLPAM540MBusChannel3EndDate.Value = this.FGroup.LoadProfileAM540MBusChannel3DateTo;
    }

    private void dtpLPAM540MBusChannel3EndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel3DateTo = this.dtpLPAM540MBusChannel3EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The start picker is set back to the stored channel-3 start after the end is handled.
        this.dtpLPAM540MBusChannel3StartDate.Value = this.FGroup.LoadProfileAM540MBusChannel3DateFrom;
    }

    private void rbLPAM540MBusChannel3AllData_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel3AllData.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel3Read = ENLoadProfileRead.AllData;
            SetLPAM540MBusChannel3State();
        }
    }

    private void rbLPAM540MBusChannel3Days_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel3Days.Checked)
        {
            // NumberOfDays works with the channel-3 day count stored by the numeric handler above.
            this.FGroup.LoadProfileAM540MBusChannel3Read = ENLoadProfileRead.NumberOfDays;
            SetLPAM540MBusChannel3State();
        }
    }

    private void rbLPAM540MBusChannel3ByDate_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel3ByDate.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel3Read = ENLoadProfileRead.ByDate;
            SetLPAM540MBusChannel3State();
        }
    }

    /// <summary>
    /// M-Bus channel 4 is the last section, with the same on/off pattern and load-profile tab
    /// check.
    /// </summary>
    private void cgbLoadProfileAM540MBusChannel4_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                if (this.cgbLoadProfileAM540MBusChannel4.Checked)
                {
                    this.FGroup.LoadProfileAM540MBusChannel4Read = ENLoadProfileRead.AllData;
                    this.rbLPAM540MBusChannel4AllData.Checked = true;
                }
                else
                {
                    this.FGroup.LoadProfileAM540MBusChannel4Read = ENLoadProfileRead.None;
                    this.rbLPAM540MBusChannel4AllData.Checked = false;
                    this.rbLPAM540MBusChannel4Days.Checked = false;
                    this.rbLPAM540MBusChannel4ByDate.Checked = false;
                }
                this.CheckTabPageControl(this.tbpLoadProfileRead);

                ApplyMode();
                // The channel-4 state refresh runs after ApplyMode, once the new read mode is
                // stored.
                SetLPAM540MBusChannel4State();
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void nudLPAM540MBusChannel4Days_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                // The channel-4 day count is rounded to the nearest whole number, ties to even,
                // before being stored. Failures go to HandleException.
                this.FGroup.LoadProfileAM540MBusChannel4Days = Convert.ToUInt16(nudLPAM540MBusChannel4Days.Value);
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
    }

    private void dtpLPAM540MBusChannel4StartDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel4DateFrom = this.dtpLPAM540MBusChannel4StartDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // As in the other sections, MaxDate and MinDate are set before Value, so the stored
        // channel-4 end is checked against the fresh bounds.
        this.dtpLPAM540MBusChannel4EndDate.MaxDate = DateTime.Today.AddDays(1.0);
        this.dtpLPAM540MBusChannel4EndDate.MinDate = this.FGroup.LoadProfileAM540MBusChannel4DateFrom;
        this.dtpLPAM540MBusChannel4EndDate.Value = this.FGroup.LoadProfileAM540MBusChannel4DateTo;
    }

    private void dtpLPAM540MBusChannel4EndDate_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!this.IsPopulating)
            {
                this.FGroup.LoadProfileAM540MBusChannel4DateTo = this.dtpLPAM540MBusChannel4EndDate.Value;
            }
        }
        catch (Exception exception)
        {
            EGFwk.HandleException(exception);
        }
        // The start picker is re-synced from the stored channel-4 start. It raises no event when
        // the value is unchanged.
        this.dtpLPAM540MBusChannel4StartDate.Value = this.FGroup.LoadProfileAM540MBusChannel4DateFrom;
    }

    private void rbLPAM540MBusChannel4AllData_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel4AllData.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel4Read = ENLoadProfileRead.AllData;
            SetLPAM540MBusChannel4State();
        }
    }

    private void rbLPAM540MBusChannel4Days_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel4Days.Checked)
        {
            this.FGroup.LoadProfileAM540MBusChannel4Read = ENLoadProfileRead.NumberOfDays;
            SetLPAM540MBusChannel4State();
        }
    }

    private void rbLPAM540MBusChannel4ByDate_Click(object sender, EventArgs e)
    {
        if (this.rbLPAM540MBusChannel4ByDate.Checked)
        {
            // ByDate uses the channel-4 range stored by the two date-picker handlers.
            this.FGroup.LoadProfileAM540MBusChannel4Read = ENLoadProfileRead.ByDate;
            SetLPAM540MBusChannel4State();
        }
    }

    #endregion Event Handlers

    #region Methods

    /// <summary>
    /// Standard dispose pattern. The designer components are released only when disposing is true,
    /// then the base class finishes disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // The base call runs on both paths, including a finalizer call where disposing is false
        // and components is left untouched.
        base.Dispose(disposing);
    }

    #endregion Methods
}
}
