/*
 * Loads the read editor from one pages-to-read group: everything is hidden first, and only when
 * the group's BestSet is an ECSetPagesToRead are the checkbox boxes rebuilt and the matching boxes
 * shown. Checkbox pages are laid out per category with a running Y offset whose final value sets
 * each box's height. Historical, billing, load profile and instrumentation boxes appear when a
 * compatible page of the matching category exists. Their controls are loaded from the group after
 * its counts and dates are clamped into range and written back. Panels also need a security right,
 * and tabs with nothing to show are removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.PMU
{
    /// <summary>
    /// Read properties and values
    /// </summary>
    public partial class ECReadEditor : ECPMUEditor
    {
        #region Public Methods

        /// <summary>
        /// Rebuilds the whole read view for pGroup. When BestSet is not an ECSetPagesToRead, it
        /// returns with every listed panel and box hidden and FCheckBoxes empty. Otherwise it runs
        /// a fixed sequence: lay out checkbox pages by category, classify the historical pages,
        /// load each box's settings from pGroup while clamping them, set panel and box visibility,
        /// then prune tab pages. Several pGroup properties are rewritten during this pass, so
        /// calling it changes the group's stored counts and dates whenever they fall outside the
        /// current control ranges.
        /// </summary>
        public void PopulatePagesToReadGroup(ECGroupPagesToRead pGroup)
        {
            // The group is kept in FGroup before anything else, so the field holds the new group
            // even on the early path where BestSet is not an ECSetPagesToRead.
            FGroup = pGroup;

            // Every panel and box starts hidden, and the code below turns on only those that the
            // group's compatible pages call for, so nothing from a group shown earlier stays
            // visible.
            pnlLoadProfileDataFirst.Visible = false;
            pnlLoadProfileDataMBusAM540.Visible = false;
            pnlPrepaymentRead.Visible = false;
            pnlPages.Visible = false;
            gbRegisterValues.Visible = false;
            pnlHistoricalRegisters.Visible = false;
            cgbHistoricalRegisters.Visible = false;
            cgbLoadProfile.Visible = false;
            cgbInstProfile.Visible = false;
            gbOtherInfo.Visible = false;
            pnlRegisterValues.Visible = false;
            cgbDailyLoadProfile.Visible = false;
            cgbLoadProfilePeriod3.Visible = false;
            cgbLoadProfileAM540MBusChannel1.Visible = false;
            cgbLoadProfileAM540MBusChannel2.Visible = false;
            cgbLoadProfileAM540MBusChannel3.Visible = false;
            cgbLoadProfileAM540MBusChannel4.Visible = false;
            cgbLoadProfilePeriod1.Visible = false;
            cgbMonthlyBilling.Visible = false;
            cgbDailyBilling.Visible = false;
            cgbDLMSInstProfile.Visible = false;
            cgbHistoricalAccount.Visible = false;
            cgbHistoricalFinancial.Visible = false;
            cgbFirmwareUpgrade.Visible = false;
            cgbDailyFinancialBilling.Visible = false;
            cgbFinancialSnapshots.Visible = false;

            // Emptied before any checkbox is built for the new group, so entries from an earlier
            // group do not remain; on the early path it simply stays empty.
            FCheckBoxes.Clear();

            // Only a pages-to-read set gets the full population. For any other BestSet type, or
            // for null, where the is test is false, the method ends here with everything hidden.
            if (pGroup.BestSet is ECSetPagesToRead)
            {
                // Layout is suspended while dozens of controls change size, visibility and value;
                // it is resumed once all boxes are set and before the tab pages are pruned.
                SuspendLayout();
                
                // The four checkbox hosts are emptied because PopulateCheckBoxesGroups adds into
                // them from a starting Y, and leftovers from a previous group would otherwise
                // stack with the new ones.
                gbOtherInfo.Controls.Clear();
                gbRegisterValues.Controls.Clear();
                gbPrepayment.Controls.Clear();
                gbPagesToRead.Controls.Clear();

                // One running vertical position per host box. Each starts at TOP_OFFSET and is
                // replaced by the value PopulateCheckBoxesGroups returns, so after the loop it
                // marks where that box's content ends. The visibility tests below treat a value
                // that never moved past TOP_OFFSET as an empty box.
                int lRegisterY = TOP_OFFSET;  
                int lOtherY = TOP_OFFSET;
                int lPrepaymentY = TOP_OFFSET;
                int lPagesToReadY = TOP_OFFSET;
                int lFirmwareUpgradeY = TOP_OFFSET;

                // Each compatible page goes to one host chosen by its Category. Pages are handled
                // in collection order and share their host's Y, so later pages stack below earlier
                // ones in the same box.
                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    switch (lPage.Category)
                    {
                        case ENPageCategory.RegisterValues:
                            {
                                lRegisterY = PopulateCheckBoxesGroups(lPage, gbRegisterValues, lRegisterY);
                                break;
                            }
                        case ENPageCategory.Other:
                            {
                                lOtherY = PopulateCheckBoxesGroups(lPage, gbOtherInfo, lOtherY);
                                break;
                            }
                        case ENPageCategory.Prepayment:
                            {
                                lPrepaymentY = PopulateCheckBoxesGroups(lPage, gbPrepayment, lPrepaymentY);
                                break;
                            }
                        case ENPageCategory.SchemePage:
                            {
                                lPagesToReadY = PopulateCheckBoxesGroups(lPage, gbPagesToRead, lPagesToReadY);
                                break;
                            }
                        case ENPageCategory.FirmwareUpgrade:
                            {
                                lFirmwareUpgradeY = PopulateCheckBoxesGroups(lPage, cgbFirmwareUpgrade, lFirmwareUpgradeY);
                                break;
                            }
                        // Historical, load profile, instrumentation and the remaining categories
                        // get no checkboxes here; the separate scans further down decide whether
                        // their boxes appear.
                        default:
                            break;
                    }
                }

                // Example: if the register pages leave lRegisterY at TOP_OFFSET + 120, the group
                // box gets that height, the outer panel 4 more, and the box is shown; if no
                // register page came through, Y stays at TOP_OFFSET and the box stays hidden. The
                // panel also needs the ReadRegisters view right, while the inner box does not.
                bool lRegisterVisible = lRegisterY > TOP_OFFSET;
                gbRegisterValues.Height = lRegisterY;
                gbRegisterValues.Visible = lRegisterVisible;
                pnlRegisterValues.Height = lRegisterY + 4;
                pnlRegisterValues.Visible = lRegisterVisible && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);

                // Other-info pages follow the same height rule and the same ReadRegisters right as
                // the register panel.
                bool lOtherVisible = lOtherY > TOP_OFFSET;
                gbOtherInfo.Height = lOtherY;
                gbOtherInfo.Visible = lOtherVisible;
                pnlOthers.Height = lOtherY + 4;
                pnlOthers.Visible = lOtherVisible && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);

                // Prepayment follows the same height rule, but its panel is gated by the
                // ReadSchemes right instead of ReadRegisters.
                bool lPrepaymentVisible = lPrepaymentY > TOP_OFFSET;
                gbPrepayment.Height = lPrepaymentY;
                gbPrepayment.Visible = lPrepaymentY > TOP_OFFSET;
                pnlPrepaymentRead.Height = lPrepaymentY + 4;
                pnlPrepaymentRead.Visible = lPrepaymentVisible && EGPMUSecurity.CanView(ENSecurityItem.ReadSchemes);

                bool lPagesToReadVisible = lPagesToReadY >= TOP_OFFSET;
                gbPagesToRead.Height = lPagesToReadY;
                // The schemes panel likewise requires the ReadSchemes right; gbPagesToRead gets
                // its height here but no change to its Visible.
                pnlPages.Visible = lPagesToReadVisible && EGPMUSecurity.CanView(ENSecurityItem.ReadSchemes);

                // Firmware checkboxes sit directly in cgbFirmwareUpgrade, so that box takes the
                // extra 4 itself, and its visibility uses the same greater-than test with no
                // security check.
                cgbFirmwareUpgrade.Height = lFirmwareUpgradeY + 4;
                cgbFirmwareUpgrade.Visible = lFirmwareUpgradeY > TOP_OFFSET;

                #region Historical, Load Profile and Billing pages
                // Flags for the historical family, all false until a compatible page sets one.
                // They drive the box visibility, the panel visibility and the tab pruning at the
                // end, so a page found here affects all three.
                bool lShowHistorical = false;
                bool lShowMonthlyBilling = false;
                bool lShowDailyBilling = false;
                bool lShowHistoricalAccount = false;
                bool lShowHistoricalFinancial = false;
                bool lShowDailyFinancialBilling = false;
                bool lShowFinancialSnapshots = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    // Only Historical pages with at least one visible group are classified. The
                    // else-if chain counts a page once, by the first selective access it holds in
                    // this order: monthly billing, daily billing, historical financial, daily
                    // financial billing, financial snapshots. For example, a page holding both
                    // MonthlyBillingByDate and DailyBillingBySets sets only lShowMonthlyBilling.
                    if (lPage.Category == ENPageCategory.Historical && lPage.Groups.HasVisibleGroup && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.MonthlyBillingByDate) ||
                            lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.MonthlyBillingBySets))
                        {
                            lShowMonthlyBilling = true;
                        }
                        else if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.DailyBillingByDate) ||
                            lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.DailyBillingBySets))
                        {
                            lShowDailyBilling = true;
                        }
                        else if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.HistoricalFinancialByDate) ||
                                 lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.HistoricalFinancialBySets))
                        {
                            // A historical financial page turns on both the historical financial
                            // box and the daily financial billing box.
                            lShowHistoricalFinancial = true;
                            lShowDailyFinancialBilling = true;
                        }
                        else if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.DailyFinancialBillingByDate) ||
                                 lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.DailyFinancialBillingBySets))
                        {
                            lShowDailyFinancialBilling = true;
                        }
                        else if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.FinancialSnapshotsByDate) ||
                                 lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.FinancialSnapshotsBySets))
                        {
                            lShowFinancialSnapshots = true;
                        }
                        else 
                        {
                            // Plain historical registers: any visible Historical page that holds
                            // none of the billing or financial keys tested above.
                            lShowHistorical = true;
                        }
                    }

                    // HistoricalAccount pages are tested on their own category, so they never
                    // reach the chain above; only the by-date or by-sets access shows the account
                    // box.
                    if (lPage.Category == ENPageCategory.HistoricalAccount && lPage.Groups.HasVisibleGroup && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.HistoricalAccountByDate) ||
                            lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.HistoricalAccountBySets))
                        {
                            lShowHistoricalAccount = true;
                        }
                    }

                    if (lPage.Category == ENPageCategory.Historical && lPage.Groups.HasVisibleGroup && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        if (lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.FinancialSnapshotsByDate) ||
                            lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.FinancialSnapshotsBySets))
                        {
                            lShowFinancialSnapshots = true;
                        }
                    }
                }

                // The box is checked for any mode other than None, and each radio matches one
                // mode; for modes other than AllData and NumberOfSets both radios stay unchecked.
                cgbHistoricalRegisters.Checked = pGroup.HistoricalRead != ENHistoricalRead.None;
                rbHistAll.Checked = pGroup.HistoricalRead == ENHistoricalRead.AllData;
                rbHistSets.Checked = pGroup.HistoricalRead == ENHistoricalRead.NumberOfSets;
                // The billing-set counter is clamped only when the sets mode is selected;
                // otherwise nudHistBillingSets keeps the range and value it had.
                if (rbHistSets.Checked)
                {
                    // Order matters: the model is first cut down to the new Maximum, then Minimum
                    // is lowered if it exceeds that Maximum, then the model is raised to Minimum,
                    // so the Value assignment stays in range, which NumericUpDown requires.
                    // Example: Maximum 12 and a stored 20 give 12; Maximum 0 and Minimum 1 give
                    // Minimum 0 and a stored 0.
                    nudHistBillingSets.Maximum = pGroup.GetMaximumHistoricalBillingSets();
                    if (pGroup.HistoricalBillingSets > nudHistBillingSets.Maximum) pGroup.HistoricalBillingSets = Convert.ToUInt16(nudHistBillingSets.Maximum);
                    if (nudHistBillingSets.Minimum > nudHistBillingSets.Maximum) nudHistBillingSets.Minimum = nudHistBillingSets.Maximum;
                    if (pGroup.HistoricalBillingSets < nudHistBillingSets.Minimum) pGroup.HistoricalBillingSets = Convert.ToUInt16(nudHistBillingSets.Minimum);
                    nudHistBillingSets.Value = pGroup.HistoricalBillingSets;
                }

                // Daily sets are clamped to the maximum only, and a stored count above it is
                // written back to the group before the counter shows it; this runs whatever read
                // mode is selected.
                int lMaximum = pGroup.GetMaximumHistoricalDailySets();
                nudHistDailySets.Maximum = lMaximum;
                if (pGroup.HistoricalDailySets > lMaximum) pGroup.HistoricalDailySets = Convert.ToUInt16(lMaximum);
                nudHistDailySets.Value = pGroup.HistoricalDailySets;
                // The events checkbox and its label show only when the group reports historical
                // events, but the checked state is loaded either way.
                ckHistEvents.Visible = pGroup.HasHistoricalEvents;
                lblHistEvents.Visible = pGroup.HasHistoricalEvents;
                ckHistEvents.Checked = pGroup.IncludeHistoricalEvents;
                // SetHistState runs after every historical control holds the group's values, so it
                // works from the final radio and checkbox states.
                SetHistState();

                // Monthly billing shares pGroup.HistoricalBillingSets with the historical
                // registers counter, so a clamp here also changes the value that box loaded from;
                // only the upper bound is applied on this path.
                cgbMonthlyBilling.Checked = pGroup.MonthlyBillingRead != ENHistoricalRead.None;
                rbMonthlyBillingAllData.Checked = pGroup.MonthlyBillingRead == ENHistoricalRead.AllData;
                rbMonthlyBillingSets.Checked = pGroup.MonthlyBillingRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumHistoricalBillingSets();
                nudMonthlyBillingSets.Maximum = lMaximum;
                if (pGroup.HistoricalBillingSets > lMaximum) pGroup.HistoricalBillingSets = Convert.ToUInt16(lMaximum);
                nudMonthlyBillingSets.Value = pGroup.HistoricalBillingSets;
                rbMonthlyBillingByDate.Checked = pGroup.MonthlyBillingRead == ENHistoricalRead.ByDate;
                // The start-month range runs from the first of the current month a year back to
                // the first of the current month: on any day in March, from March of last year to
                // March of this year. These month fields are shared, so
                // RefreshMonthlyBillingStartMonths must run after they are set and before later
                // blocks overwrite them.
                DateTime lDate = DateTime.Today;
                FMinStartMonth = new DateTime(lDate.Year - 1, lDate.Month, 1);
                FMaxStartMonth = new DateTime(lDate.Year, lDate.Month, 1);
                RefreshMonthlyBillingStartMonths();
                // The end-month list is bounded above by the current month and below by the
                // group's chosen start month, so pGroup.MonthlyBillingMonthFrom must already be
                // settled before RefreshMonthlyBillingEndMonths runs.
                FMaxEndMonth = new DateTime(lDate.Year, lDate.Month, 1);
                FMinEndMonth = pGroup.MonthlyBillingMonthFrom;
                RefreshMonthlyBillingEndMonths();
                SetMonthlyBillingState();

                // Daily billing reuses pGroup.HistoricalDailySets, also shown in nudHistDailySets;
                // here it is clamped both down to the maximum and up to the counter's Minimum,
                // with the result written back.
                cgbDailyBilling.Checked = pGroup.DailyBillingRead != ENHistoricalRead.None;
                rbDailyBillingAllData.Checked = pGroup.DailyBillingRead == ENHistoricalRead.AllData;
                rbDailyBillingSets.Checked = pGroup.DailyBillingRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumHistoricalDailySets();
                nudDailyBillingSets.Maximum = lMaximum;
                if (pGroup.HistoricalDailySets > lMaximum) pGroup.HistoricalDailySets = Convert.ToUInt16(lMaximum);
                if (pGroup.HistoricalDailySets < nudDailyBillingSets.Minimum) pGroup.HistoricalDailySets = (ushort)nudDailyBillingSets.Minimum;
                nudDailyBillingSets.Value = pGroup.HistoricalDailySets;
                rbDailyBillingByDate.Checked = pGroup.DailyBillingRead == ENHistoricalRead.ByDate;

                // The start date may lie between 200 days back and 1 day ahead of today. The
                // group's start is clamped into that window before it becomes the picker Value,
                // since a DateTimePicker rejects a Value outside MinDate to MaxDate. Example: a
                // stored start 300 days ago becomes today minus 200.
                dtpDailyBillingStartDate.MinDate = DateTime.Today.AddDays(-200);
                dtpDailyBillingStartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.DailyBillingDateFrom < dtpDailyBillingStartDate.MinDate) pGroup.DailyBillingDateFrom = dtpDailyBillingStartDate.MinDate;
                if (pGroup.DailyBillingDateFrom > dtpDailyBillingStartDate.MaxDate) pGroup.DailyBillingDateFrom = dtpDailyBillingStartDate.MaxDate;
                dtpDailyBillingStartDate.Value = pGroup.DailyBillingDateFrom;

                // The end picker's MinDate is the clamped start date, so an end before the start
                // is raised to equal it, and MaxDate is again tomorrow; the start must be settled
                // first for this bound to be right.
                dtpDailyBillingEndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpDailyBillingEndDate.MinDate = pGroup.DailyBillingDateFrom;
                if (pGroup.DailyBillingDateTo < dtpDailyBillingEndDate.MinDate) pGroup.DailyBillingDateTo = dtpDailyBillingEndDate.MinDate;
                if (pGroup.DailyBillingDateTo > dtpDailyBillingEndDate.MaxDate) pGroup.DailyBillingDateTo = dtpDailyBillingEndDate.MaxDate;
                dtpDailyBillingEndDate.Value = pGroup.DailyBillingDateTo;

                SetDailyBillingState();

                // The classic load profile box is shown when any LoadProfile page has a visible
                // group, and its caption comes from pGroup.LoadProfileName, the same text for each
                // matching page.
                bool lShowLoadProfile = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.LoadProfile && lPage.Groups.HasVisibleGroup && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfile = true;
                        cgbLoadProfile.Text = pGroup.LoadProfileName;
                    }
                }

                cgbLoadProfile.Checked = pGroup.LoadProfileRead != ENLoadProfileRead.None;
                rbLPAll.Checked = pGroup.LoadProfileRead == ENLoadProfileRead.AllData;
                rbLPDays.Checked = pGroup.LoadProfileRead == ENLoadProfileRead.NumberOfDays;
                // Day counts follow a two-step clamp: down to the group's maximum days, then up to
                // the counter's Minimum, each change written back to the group before the counter
                // shows it. Example: maximum 90 and stored 120 give 90; stored 0 with Minimum 1
                // gives 1.
                ushort lLPMaximumDays = pGroup.LoadProfileMaximumDays;
                nudLPDays.Maximum = lLPMaximumDays;
                ushort lLPDays = pGroup.LoadProfileDays;
                if (lLPDays > lLPMaximumDays)
                {
                    lLPDays = lLPMaximumDays;
                    pGroup.LoadProfileDays = lLPMaximumDays;
                }
                if (lLPDays < nudLPDays.Minimum)
                {
                    lLPDays = (ushort)nudLPDays.Minimum;
                    pGroup.LoadProfileDays = lLPDays;
                }
                nudLPDays.Value = lLPDays;
                rbLPByDate.Checked = pGroup.LoadProfileRead == ENLoadProfileRead.ByDate;
                // The from and to pickers take the group's dates directly, then get tomorrow as
                // MaxDate, and the to picker's MinDate becomes the group's start date.
                dtpLPByDateFrom.Value = pGroup.LoadProfileDateFrom;
                dtpLPByDateFrom.MaxDate = DateTime.Today.AddDays(1);
                dtpLPByDateTo.Value = pGroup.LoadProfileDateTo;
                dtpLPByDateTo.MaxDate = DateTime.Today.AddDays(1);
                dtpLPByDateTo.MinDate = pGroup.LoadProfileDateFrom;
                // SetLPState runs last, after the radios, counter and pickers hold the group's
                // values, as each Set...State call below does for its own box.
                SetLPState();

                // The daily load profile box needs a DLMSLoadProfile page that also offers
                // LoadProfileByDate. Its name is written to cgbLoadProfilePeriod3 as well, and the
                // period 3 scan below replaces that caption when it finds a page.
                bool lShowDailyLoadProfile2 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDate) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowDailyLoadProfile2 = true;
                        cgbDailyLoadProfile.Text = pGroup.DailyLoadProfileName;
                        cgbLoadProfilePeriod3.Text = pGroup.DailyLoadProfileName;
                    }
                }

                cgbDailyLoadProfile.Checked = pGroup.DailyLoadProfileRead != ENLoadProfileRead.None;
                rbDailyLPAllData.Checked = pGroup.DailyLoadProfileRead == ENLoadProfileRead.AllData;
                rbDailyLPDays.Checked = pGroup.DailyLoadProfileRead == ENLoadProfileRead.NumberOfDays;
                ushort lDailyLPMaximumDays = pGroup.DailyLoadProfileMaximumDays;
                nudDailyLPDays.Maximum = lDailyLPMaximumDays;
                ushort lDailyLPDays = pGroup.DailyLoadProfileDays;
                if (lDailyLPDays > lDailyLPMaximumDays)
                {
                    lDailyLPDays = lDailyLPMaximumDays;
                    pGroup.DailyLoadProfileDays = lDailyLPMaximumDays;
                }
                if (lDailyLPDays < nudDailyLPDays.Minimum)
                {
                    lDailyLPDays = (ushort)nudDailyLPDays.Minimum;
                    pGroup.DailyLoadProfileDays = lDailyLPDays;
                }
                nudDailyLPDays.Value = lDailyLPDays;
                rbDailyLPByDate.Checked = pGroup.DailyLoadProfileRead == ENLoadProfileRead.ByDate;
                // The earliest start depends on the profile name: when DailyLoadProfileName
                // matches either of the two Wh resource strings the window goes back 62 days,
                // otherwise 100. Example: for any other profile the earliest start is today minus
                // 100 days.
                if (pGroup.DailyLoadProfileName.ToString() == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Export_Wh ||
                    pGroup.DailyLoadProfileName.ToString() == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Import_Wh)
                {
                    dtpDailyLPStartDate.MinDate = DateTime.Today.AddDays(-62);
                }
                else
                {
                    dtpDailyLPStartDate.MinDate = DateTime.Today.AddDays(-100);
                }
                dtpDailyLPStartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.DailyLoadProfileDateFrom < dtpDailyLPStartDate.MinDate) pGroup.DailyLoadProfileDateFrom = dtpDailyLPStartDate.MinDate;
                if (pGroup.DailyLoadProfileDateFrom > dtpDailyLPStartDate.MaxDate) pGroup.DailyLoadProfileDateFrom = dtpDailyLPStartDate.MaxDate;
                dtpDailyLPStartDate.Value = pGroup.DailyLoadProfileDateFrom;

                // As with daily billing, the end picker is bounded below by the clamped start and
                // above by tomorrow, and the group's end date is moved into that range before
                // assignment.
                dtpDailyLPEndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpDailyLPEndDate.MinDate = pGroup.DailyLoadProfileDateFrom;
                if (pGroup.DailyLoadProfileDateTo < dtpDailyLPEndDate.MinDate) pGroup.DailyLoadProfileDateTo = dtpDailyLPEndDate.MinDate;
                if (pGroup.DailyLoadProfileDateTo > dtpDailyLPEndDate.MaxDate) pGroup.DailyLoadProfileDateTo = dtpDailyLPEndDate.MaxDate;
                dtpDailyLPEndDate.Value = pGroup.DailyLoadProfileDateTo;
                SetDailyLPState();

                // Period 1 needs a DLMSLoadProfile page offering LoadProfileByDateTime1. One page
                // may hold several of these access keys, so a single page can show the daily box
                // and several period boxes at once.
                bool lShowLoadProfilePeriod1 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateTime1) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfilePeriod1 = true;
                        cgbLoadProfilePeriod1.Text = pGroup.LoadProfilePeriod1Name;
                    }
                }

                cgbLoadProfilePeriod1.Checked = pGroup.LoadProfilePeriod1Read != ENLoadProfileRead.None;
                rbLPPeriod1AllData.Checked = pGroup.LoadProfilePeriod1Read == ENLoadProfileRead.AllData;
                rbLPPeriod1Days.Checked = pGroup.LoadProfilePeriod1Read == ENLoadProfileRead.NumberOfDays;
                ushort lLPPeriod1MaximumDays = pGroup.LoadProfilePeriod1MaximumDays;
                nudLPPeriod1Days.Maximum = lLPPeriod1MaximumDays;
                ushort lLPPeriod1Days = pGroup.LoadProfilePeriod1Days;
                if (lLPPeriod1Days > lLPPeriod1MaximumDays)
                {
                    lLPPeriod1Days = lLPPeriod1MaximumDays;
                    pGroup.LoadProfilePeriod1Days = lLPPeriod1MaximumDays;
                }
                if (lLPPeriod1Days < nudLPPeriod1Days.Minimum)
                {
                    lLPPeriod1Days = (ushort)nudLPPeriod1Days.Minimum;
                    pGroup.LoadProfilePeriod1Days = lLPPeriod1Days;
                }
                nudLPPeriod1Days.Value = lLPPeriod1Days;
                rbLPPeriod1ByDate.Checked = pGroup.LoadProfilePeriod1Read == ENLoadProfileRead.ByDate;

                // The period 1 start window is 396 days back to tomorrow, using the same
                // clamp-then-assign order as the other date pairs.
                dtpLPPeriod1StartDate.MinDate = DateTime.Today.AddDays(-396);
                dtpLPPeriod1StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfilePeriod1DateFrom < dtpLPPeriod1StartDate.MinDate) pGroup.LoadProfilePeriod1DateFrom = dtpLPPeriod1StartDate.MinDate;
                if (pGroup.LoadProfilePeriod1DateFrom > dtpLPPeriod1StartDate.MaxDate) pGroup.LoadProfilePeriod1DateFrom = dtpLPPeriod1StartDate.MaxDate;
                dtpLPPeriod1StartDate.Value = pGroup.LoadProfilePeriod1DateFrom;

                dtpLPPeriod1EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPPeriod1EndDate.MinDate = pGroup.LoadProfilePeriod1DateFrom;
                if (pGroup.LoadProfilePeriod1DateTo < dtpLPPeriod1EndDate.MinDate) pGroup.LoadProfilePeriod1DateTo = dtpLPPeriod1EndDate.MinDate;
                if (pGroup.LoadProfilePeriod1DateTo > dtpLPPeriod1EndDate.MaxDate) pGroup.LoadProfilePeriod1DateTo = dtpLPPeriod1EndDate.MaxDate;
                dtpLPPeriod1EndDate.Value = pGroup.LoadProfilePeriod1DateTo;
                SetLPPeriod1State();

                // Period 2 follows the period 1 pattern with LoadProfileByDateTime2 and its own
                // caption, read mode and day counts.
                bool lShowLoadProfilePeriod2 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateTime2) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfilePeriod2 = true;
                        cgbLoadProfilePeriod2.Text = pGroup.LoadProfilePeriod2Name;
                    }
                }

                cgbLoadProfilePeriod2.Checked = pGroup.LoadProfilePeriod2Read != ENLoadProfileRead.None;
                rbLPPeriod2AllData.Checked = pGroup.LoadProfilePeriod2Read == ENLoadProfileRead.AllData;
                rbLPPeriod2Days.Checked = pGroup.LoadProfilePeriod2Read == ENLoadProfileRead.NumberOfDays;
                ushort lLPPeriod2MaximumDays = pGroup.LoadProfilePeriod2MaximumDays;
                nudLPPeriod2Days.Maximum = lLPPeriod2MaximumDays;
                ushort lLPPeriod2Days = pGroup.LoadProfilePeriod2Days;
                if (lLPPeriod2Days > lLPPeriod2MaximumDays)
                {
                    lLPPeriod2Days = lLPPeriod2MaximumDays;
                    pGroup.LoadProfilePeriod2Days = lLPPeriod2MaximumDays;
                }
                if (lLPPeriod2Days < nudLPPeriod2Days.Minimum)
                {
                    lLPPeriod2Days = (ushort)nudLPPeriod2Days.Minimum;
                    pGroup.LoadProfilePeriod2Days = lLPPeriod2Days;
                }
                nudLPPeriod2Days.Value = lLPPeriod2Days;
                rbLPPeriod2ByDate.Checked = pGroup.LoadProfilePeriod2Read == ENLoadProfileRead.ByDate;
                // The period 2 start floor is chosen by the same DailyLoadProfileName test as the
                // daily profile: 31 days back for the two Wh names, otherwise 93.
                if (pGroup.DailyLoadProfileName.ToString() == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Import_Wh ||
                    pGroup.DailyLoadProfileName.ToString() == ELRead.ECReadEditor_PopulatePagesToReadGroup_Load_Profile___Export_Wh)
                {
                    dtpLPPeriod2StartDate.MinDate = DateTime.Today.AddDays(-31);
                }
                else
                {
                    dtpLPPeriod2StartDate.MinDate = DateTime.Today.AddDays(-93);
                }
                dtpLPPeriod2StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfilePeriod2DateFrom < dtpLPPeriod2StartDate.MinDate) pGroup.LoadProfilePeriod2DateFrom = dtpLPPeriod2StartDate.MinDate;
                if (pGroup.LoadProfilePeriod2DateFrom > dtpLPPeriod2StartDate.MaxDate) pGroup.LoadProfilePeriod2DateFrom = dtpLPPeriod2StartDate.MaxDate;
                dtpLPPeriod2StartDate.Value = pGroup.LoadProfilePeriod2DateFrom;

                dtpLPPeriod2EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPPeriod2EndDate.MinDate = pGroup.LoadProfilePeriod2DateFrom;
                if (pGroup.LoadProfilePeriod2DateTo < dtpLPPeriod2EndDate.MinDate) pGroup.LoadProfilePeriod2DateTo = dtpLPPeriod2EndDate.MinDate;
                if (pGroup.LoadProfilePeriod2DateTo > dtpLPPeriod2EndDate.MaxDate) pGroup.LoadProfilePeriod2DateTo = dtpLPPeriod2EndDate.MaxDate;
                dtpLPPeriod2EndDate.Value = pGroup.LoadProfilePeriod2DateTo;
                SetLPPeriod2State();

                // Period 3 uses LoadProfileByDateTime3; when a page matches, its caption replaces
                // the daily load profile name written to this box earlier.
                bool lShowLoadProfilePeriod3 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateTime3) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfilePeriod3 = true;
                        cgbLoadProfilePeriod3.Text = pGroup.LoadProfilePeriod3Name;
                    }
                }

                cgbLoadProfilePeriod3.Checked = pGroup.LoadProfilePeriod3Read != ENLoadProfileRead.None;
                rbLPPeriod3AllData.Checked = pGroup.LoadProfilePeriod3Read == ENLoadProfileRead.AllData;
                rbLPPeriod3Days.Checked = pGroup.LoadProfilePeriod3Read == ENLoadProfileRead.NumberOfDays;
                // lDLPPeriod3MaximumDays and lLPPeriod3Days are reused as scratch variables by the
                // four channel blocks and the DLMS instrumentation block below; each block reloads
                // both before use, so nothing carries over between them.
                ushort lDLPPeriod3MaximumDays = pGroup.LoadProfilePeriod3MaximumDays;
                nudLPPeriod3Days.Maximum = lDLPPeriod3MaximumDays;
                ushort lLPPeriod3Days = pGroup.LoadProfilePeriod3Days;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.LoadProfilePeriod3Days = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudLPPeriod3Days.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudLPPeriod3Days.Minimum;
                    pGroup.LoadProfilePeriod3Days = lLPPeriod3Days;
                }
                nudLPPeriod3Days.Value = lLPPeriod3Days;
                rbLPPeriod3ByDate.Checked = pGroup.LoadProfilePeriod3Read == ENLoadProfileRead.ByDate;

                // The period 3 start window is 731 days back to tomorrow.
                dtpLPPeriod3StartDate.MinDate = DateTime.Today.AddDays(-731);
                dtpLPPeriod3StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfilePeriod3DateFrom < dtpLPPeriod3StartDate.MinDate) pGroup.LoadProfilePeriod3DateFrom = dtpLPPeriod3StartDate.MinDate;
                if (pGroup.LoadProfilePeriod3DateFrom > dtpLPPeriod3StartDate.MaxDate) pGroup.LoadProfilePeriod3DateFrom = dtpLPPeriod3StartDate.MaxDate;
                dtpLPPeriod3StartDate.Value = pGroup.LoadProfilePeriod3DateFrom;

                dtpLPPeriod3EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPPeriod3EndDate.MinDate = pGroup.LoadProfilePeriod3DateFrom;
                if (pGroup.LoadProfilePeriod3DateTo < dtpLPPeriod3EndDate.MinDate) pGroup.LoadProfilePeriod3DateTo = dtpLPPeriod3EndDate.MinDate;
                if (pGroup.LoadProfilePeriod3DateTo > dtpLPPeriod3EndDate.MaxDate) pGroup.LoadProfilePeriod3DateTo = dtpLPPeriod3EndDate.MaxDate;
                dtpLPPeriod3EndDate.Value = pGroup.LoadProfilePeriod3DateTo;
                SetLPPeriod3State();

                #region Chanel For MBus
                // Each of the four channel blocks repeats the same scan, load and clamp steps with
                // its own selective access key, group properties and controls, and all four use a
                // 731-day start window. A further channel would need its own block and its flag
                // added to the MBus panel test and the box visibility list near the end.
                bool lShowLoadProfileMBusAM540Channel1 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel1) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfileMBusAM540Channel1 = true;
                        cgbLoadProfileAM540MBusChannel1.Text = pGroup.LoadProfileByDateAM540MBusChannel1Name;
                    }
                }

                cgbLoadProfileAM540MBusChannel1.Checked = pGroup.LoadProfileAM540MBusChannel1Read != ENLoadProfileRead.None;
                rbLPAM540MBusChannel1AllData.Checked = pGroup.LoadProfileAM540MBusChannel1Read == ENLoadProfileRead.AllData;
                rbLPAM540MBusChannel1Days.Checked = pGroup.LoadProfileAM540MBusChannel1Read == ENLoadProfileRead.NumberOfDays;
                lDLPPeriod3MaximumDays = pGroup.LoadProfileAM540MBusChannel1MaximumDays;
                nudLPAM540MBusChannel1Days.Maximum = lDLPPeriod3MaximumDays;
                lLPPeriod3Days = pGroup.LoadProfileAM540MBusChannel1Days;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.LoadProfileAM540MBusChannel1Days = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudLPAM540MBusChannel1Days.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudLPAM540MBusChannel1Days.Minimum;
                    pGroup.LoadProfileAM540MBusChannel1Days = lLPPeriod3Days;
                }
                nudLPAM540MBusChannel1Days.Value = lLPPeriod3Days;
                rbLPAM540MBusChannel1ByDate.Checked = pGroup.LoadProfileAM540MBusChannel1Read == ENLoadProfileRead.ByDate;

                dtpLPAM540MBusChannel1StartDate.MinDate = DateTime.Today.AddDays(-731);
                dtpLPAM540MBusChannel1StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfileAM540MBusChannel1DateFrom < dtpLPAM540MBusChannel1StartDate.MinDate) pGroup.LoadProfileAM540MBusChannel1DateFrom = dtpLPAM540MBusChannel1StartDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel1DateFrom > dtpLPAM540MBusChannel1StartDate.MaxDate) pGroup.LoadProfileAM540MBusChannel1DateFrom = dtpLPAM540MBusChannel1StartDate.MaxDate;
                dtpLPAM540MBusChannel1StartDate.Value = pGroup.LoadProfileAM540MBusChannel1DateFrom;

                dtpLPAM540MBusChannel1EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPAM540MBusChannel1EndDate.MinDate = pGroup.LoadProfileAM540MBusChannel1DateFrom;
                if (pGroup.LoadProfileAM540MBusChannel1DateTo < dtpLPAM540MBusChannel1EndDate.MinDate) pGroup.LoadProfileAM540MBusChannel1DateTo = dtpLPAM540MBusChannel1EndDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel1DateTo > dtpLPAM540MBusChannel1EndDate.MaxDate) pGroup.LoadProfileAM540MBusChannel1DateTo = dtpLPAM540MBusChannel1EndDate.MaxDate;
                dtpLPAM540MBusChannel1EndDate.Value = pGroup.LoadProfileAM540MBusChannel1DateTo;
                SetLPAM540MBusChannel1State();

                // Channel 2 block, keyed by LoadProfileByDateAM540MBusChannel2.
                bool lShowLoadProfileMBusAM540Channel2 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel2) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfileMBusAM540Channel2 = true;
                        cgbLoadProfileAM540MBusChannel2.Text = pGroup.LoadProfileByDateAM540MBusChannel2Name;
                    }
                }

                cgbLoadProfileAM540MBusChannel2.Checked = pGroup.LoadProfileAM540MBusChannel2Read != ENLoadProfileRead.None;
                rbLPAM540MBusChannel2AllData.Checked = pGroup.LoadProfileAM540MBusChannel2Read == ENLoadProfileRead.AllData;
                rbLPAM540MBusChannel2Days.Checked = pGroup.LoadProfileAM540MBusChannel2Read == ENLoadProfileRead.NumberOfDays;
                lDLPPeriod3MaximumDays = pGroup.LoadProfileAM540MBusChannel2MaximumDays;
                nudLPAM540MBusChannel2Days.Maximum = lDLPPeriod3MaximumDays;
                lLPPeriod3Days = pGroup.LoadProfileAM540MBusChannel2Days;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.LoadProfileAM540MBusChannel2Days = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudLPAM540MBusChannel2Days.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudLPAM540MBusChannel2Days.Minimum;
                    pGroup.LoadProfileAM540MBusChannel2Days = lLPPeriod3Days;
                }
                nudLPAM540MBusChannel2Days.Value = lLPPeriod3Days;
                rbLPAM540MBusChannel2ByDate.Checked = pGroup.LoadProfileAM540MBusChannel2Read == ENLoadProfileRead.ByDate;

                dtpLPAM540MBusChannel2StartDate.MinDate = DateTime.Today.AddDays(-731);
                dtpLPAM540MBusChannel2StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfileAM540MBusChannel2DateFrom < dtpLPAM540MBusChannel2StartDate.MinDate) pGroup.LoadProfileAM540MBusChannel2DateFrom = dtpLPAM540MBusChannel2StartDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel2DateFrom > dtpLPAM540MBusChannel2StartDate.MaxDate) pGroup.LoadProfileAM540MBusChannel2DateFrom = dtpLPAM540MBusChannel2StartDate.MaxDate;
                dtpLPAM540MBusChannel2StartDate.Value = pGroup.LoadProfileAM540MBusChannel2DateFrom;

                dtpLPAM540MBusChannel2EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPAM540MBusChannel2EndDate.MinDate = pGroup.LoadProfileAM540MBusChannel2DateFrom;
                if (pGroup.LoadProfileAM540MBusChannel2DateTo < dtpLPAM540MBusChannel2EndDate.MinDate) pGroup.LoadProfileAM540MBusChannel2DateTo = dtpLPAM540MBusChannel2EndDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel2DateTo > dtpLPAM540MBusChannel2EndDate.MaxDate) pGroup.LoadProfileAM540MBusChannel2DateTo = dtpLPAM540MBusChannel2EndDate.MaxDate;
                dtpLPAM540MBusChannel2EndDate.Value = pGroup.LoadProfileAM540MBusChannel2DateTo;
                SetLPAM540MBusChannel2State();

                // Channel 3 block, keyed by LoadProfileByDateAM540MBusChannel3.
                bool lShowLoadProfileMBusAM540Channel3 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel3) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfileMBusAM540Channel3 = true;
                        cgbLoadProfileAM540MBusChannel3.Text = pGroup.LoadProfileByDateAM540MBusChannel3Name;
                    }
                }

                cgbLoadProfileAM540MBusChannel3.Checked = pGroup.LoadProfileAM540MBusChannel3Read != ENLoadProfileRead.None;
                rbLPAM540MBusChannel3AllData.Checked = pGroup.LoadProfileAM540MBusChannel3Read == ENLoadProfileRead.AllData;
                rbLPAM540MBusChannel3Days.Checked = pGroup.LoadProfileAM540MBusChannel3Read == ENLoadProfileRead.NumberOfDays;
                lDLPPeriod3MaximumDays = pGroup.LoadProfileAM540MBusChannel3MaximumDays;
                nudLPAM540MBusChannel3Days.Maximum = lDLPPeriod3MaximumDays;
                lLPPeriod3Days = pGroup.LoadProfileAM540MBusChannel3Days;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.LoadProfileAM540MBusChannel3Days = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudLPAM540MBusChannel3Days.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudLPAM540MBusChannel3Days.Minimum;
                    pGroup.LoadProfileAM540MBusChannel3Days = lLPPeriod3Days;
                }
                nudLPAM540MBusChannel3Days.Value = lLPPeriod3Days;
                rbLPAM540MBusChannel3ByDate.Checked = pGroup.LoadProfileAM540MBusChannel3Read == ENLoadProfileRead.ByDate;

                dtpLPAM540MBusChannel3StartDate.MinDate = DateTime.Today.AddDays(-731);
                dtpLPAM540MBusChannel3StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfileAM540MBusChannel3DateFrom < dtpLPAM540MBusChannel3StartDate.MinDate) pGroup.LoadProfileAM540MBusChannel3DateFrom = dtpLPAM540MBusChannel3StartDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel3DateFrom > dtpLPAM540MBusChannel3StartDate.MaxDate) pGroup.LoadProfileAM540MBusChannel3DateFrom = dtpLPAM540MBusChannel3StartDate.MaxDate;
                dtpLPAM540MBusChannel3StartDate.Value = pGroup.LoadProfileAM540MBusChannel3DateFrom;

                dtpLPAM540MBusChannel3EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPAM540MBusChannel3EndDate.MinDate = pGroup.LoadProfileAM540MBusChannel3DateFrom;
                if (pGroup.LoadProfileAM540MBusChannel3DateTo < dtpLPAM540MBusChannel3EndDate.MinDate) pGroup.LoadProfileAM540MBusChannel3DateTo = dtpLPAM540MBusChannel3EndDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel3DateTo > dtpLPAM540MBusChannel3EndDate.MaxDate) pGroup.LoadProfileAM540MBusChannel3DateTo = dtpLPAM540MBusChannel3EndDate.MaxDate;
                dtpLPAM540MBusChannel3EndDate.Value = pGroup.LoadProfileAM540MBusChannel3DateTo;
                SetLPAM540MBusChannel3State();

                // Channel 4 block, keyed by LoadProfileByDateAM540MBusChannel4.
                bool lShowLoadProfileMBusAM540Channel4 = false;

                foreach (IEPage lPage in pGroup.CompatiblePages)
                {
                    if (lPage.Category == ENPageCategory.DLMSLoadProfile && lPage.Groups.HasVisibleGroup && lPage.SelectiveAccesses.ContainsKey(ENSelectiveAccess.LoadProfileByDateAM540MBusChannel4) && lPage.Category != ENPageCategory.FirmwareUpgrade)
                    {
                        lShowLoadProfileMBusAM540Channel4 = true;
                        cgbLoadProfileAM540MBusChannel4.Text = pGroup.LoadProfileByDateAM540MBusChannel4Name;
                    }
                }

                cgbLoadProfileAM540MBusChannel4.Checked = pGroup.LoadProfileAM540MBusChannel4Read != ENLoadProfileRead.None;
                rbLPAM540MBusChannel4AllData.Checked = pGroup.LoadProfileAM540MBusChannel4Read == ENLoadProfileRead.AllData;
                rbLPAM540MBusChannel4Days.Checked = pGroup.LoadProfileAM540MBusChannel4Read == ENLoadProfileRead.NumberOfDays;
                lDLPPeriod3MaximumDays = pGroup.LoadProfileAM540MBusChannel4MaximumDays;
                nudLPAM540MBusChannel4Days.Maximum = lDLPPeriod3MaximumDays;
                lLPPeriod3Days = pGroup.LoadProfileAM540MBusChannel4Days;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.LoadProfileAM540MBusChannel4Days = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudLPAM540MBusChannel4Days.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudLPAM540MBusChannel4Days.Minimum;
                    pGroup.LoadProfileAM540MBusChannel4Days = lLPPeriod3Days;
                }
                nudLPAM540MBusChannel4Days.Value = lLPPeriod3Days;
                rbLPAM540MBusChannel4ByDate.Checked = pGroup.LoadProfileAM540MBusChannel4Read == ENLoadProfileRead.ByDate;

                dtpLPAM540MBusChannel4StartDate.MinDate = DateTime.Today.AddDays(-731);
                dtpLPAM540MBusChannel4StartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.LoadProfileAM540MBusChannel4DateFrom < dtpLPAM540MBusChannel4StartDate.MinDate) pGroup.LoadProfileAM540MBusChannel4DateFrom = dtpLPAM540MBusChannel4StartDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel4DateFrom > dtpLPAM540MBusChannel4StartDate.MaxDate) pGroup.LoadProfileAM540MBusChannel4DateFrom = dtpLPAM540MBusChannel4StartDate.MaxDate;
                dtpLPAM540MBusChannel4StartDate.Value = pGroup.LoadProfileAM540MBusChannel4DateFrom;

                dtpLPAM540MBusChannel4EndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpLPAM540MBusChannel4EndDate.MinDate = pGroup.LoadProfileAM540MBusChannel4DateFrom;
                if (pGroup.LoadProfileAM540MBusChannel4DateTo < dtpLPAM540MBusChannel4EndDate.MinDate) pGroup.LoadProfileAM540MBusChannel4DateTo = dtpLPAM540MBusChannel4EndDate.MinDate;
                if (pGroup.LoadProfileAM540MBusChannel4DateTo > dtpLPAM540MBusChannel4EndDate.MaxDate) pGroup.LoadProfileAM540MBusChannel4DateTo = dtpLPAM540MBusChannel4EndDate.MaxDate;
                dtpLPAM540MBusChannel4EndDate.Value = pGroup.LoadProfileAM540MBusChannel4DateTo;
                SetLPAM540MBusChannel4State();

                #endregion

                // Any stops at the first InstProfile page with a visible group. This flag decides
                // whether cgbInstProfile shows, while its Checked state comes from InstProfileRead
                // just below.
                bool lInstProfileChecked = pGroup.CompatiblePages.Any(page => page.Category == ENPageCategory.InstProfile && 
                                                                             page.Groups.HasVisibleGroup && 
                                                                             page.Category != ENPageCategory.FirmwareUpgrade);
                cgbInstProfile.Checked = pGroup.InstProfileRead != ENInstProfileRead.None;
                rbInstAll.Checked = pGroup.InstProfileRead == ENInstProfileRead.AllData;
                rbInstDays.Checked = pGroup.InstProfileRead == ENInstProfileRead.NumberOfDays;
                // lLPMaximumDays and lLPDays are reused from the classic load profile block for
                // the instrumentation counter, with the same two-step clamp.
                lLPMaximumDays = pGroup.InstProfileMaximumDays;
                nudInstDays.Maximum = lLPMaximumDays;
                lLPDays = pGroup.InstProfileDays;
                if (lLPDays > lLPMaximumDays)
                {
                    lLPDays = lLPMaximumDays;
                    pGroup.InstProfileDays = lLPMaximumDays;
                }
                if (lLPDays < nudInstDays.Minimum)
                {
                    lLPDays = (ushort)nudInstDays.Minimum;
                    pGroup.InstProfileDays = lLPDays;
                }
                nudInstDays.Value = lLPDays;
                rbInstByDate.Checked = pGroup.InstProfileRead == ENInstProfileRead.ByDate;
                dtpInstByDateFrom.Value = pGroup.InstProfileDateFrom;
                dtpInstByDateFrom.MaxDate = DateTime.Today.AddDays(1);
                dtpInstByDateTo.Value = pGroup.InstProfileDateTo;
                dtpInstByDateTo.MaxDate = DateTime.Today.AddDays(1);
                dtpInstByDateTo.MinDate = pGroup.InstProfileDateFrom;
                SetInstState();

                // The DLMS instrumentation box additionally requires InstrumentationProfileByDate
                // on the page.
                bool lDLMSInstProfileChecked = pGroup.CompatiblePages.Any(page => page.Category == ENPageCategory.DLMSInstProfile &&
                                                                                 page.Groups.HasVisibleGroup &&
                                                                                 page.SelectiveAccesses.ContainsKey(ENSelectiveAccess.InstrumentationProfileByDate) &&
                                                                                 page.Category != ENPageCategory.FirmwareUpgrade);

                cgbDLMSInstProfile.Checked = pGroup.DLMSInstProfileRead != ENInstProfileRead.None;
                rbDLMSInstAll.Checked = pGroup.DLMSInstProfileRead == ENInstProfileRead.AllData;
                rbDLMSInstDays.Checked = pGroup.DLMSInstProfileRead == ENInstProfileRead.NumberOfDays;
                lDLPPeriod3MaximumDays = pGroup.DLMSInstProfileMaximumDays;
                nudDLMSInstDays.Maximum = lDLPPeriod3MaximumDays;
                lLPPeriod3Days = pGroup.DLMSInstProfileDays;
                if (lLPPeriod3Days > lDLPPeriod3MaximumDays)
                {
                    lLPPeriod3Days = lDLPPeriod3MaximumDays;
                    pGroup.DLMSInstProfileDays = lDLPPeriod3MaximumDays;
                }
                if (lLPPeriod3Days < nudDLMSInstDays.Minimum)
                {
                    lLPPeriod3Days = (ushort)nudDLMSInstDays.Minimum;
                    pGroup.DLMSInstProfileDays = lLPPeriod3Days;
                }
                nudDLMSInstDays.Value = lLPPeriod3Days;
                rbDLMSInstByDate.Checked = pGroup.DLMSInstProfileRead == ENInstProfileRead.ByDate;
                // Its start window is 100 days back to tomorrow, and the group's dates are clamped
                // into range before assignment, like the other DLMS pickers.
                dtpDLMSInstByDateFrom.MinDate = DateTime.Today.AddDays(-100);
                dtpDLMSInstByDateFrom.MaxDate = DateTime.Today.AddDays(1);

                if (pGroup.DLMSInstProfileDateFrom < dtpDLMSInstByDateFrom.MinDate) pGroup.DLMSInstProfileDateFrom = dtpDLMSInstByDateFrom.MinDate;
                if (pGroup.DLMSInstProfileDateFrom > dtpDLMSInstByDateFrom.MaxDate) pGroup.DLMSInstProfileDateFrom = dtpDLMSInstByDateFrom.MaxDate;
                dtpDLMSInstByDateFrom.Value = pGroup.DLMSInstProfileDateFrom;
                dtpDLMSInstByDateTo.MaxDate = DateTime.Today.AddDays(1);
                dtpDLMSInstByDateTo.MinDate = pGroup.DLMSInstProfileDateFrom;
                if (pGroup.DLMSInstProfileDateTo < dtpDLMSInstByDateTo.MinDate) pGroup.DLMSInstProfileDateTo = dtpDLMSInstByDateTo.MinDate;
                if (pGroup.DLMSInstProfileDateTo > dtpDLMSInstByDateTo.MaxDate) pGroup.DLMSInstProfileDateTo = dtpDLMSInstByDateTo.MaxDate;
                dtpDLMSInstByDateTo.Value = pGroup.DLMSInstProfileDateTo;
                SetDLMSInstState();

                // Historical account sets are clamped only to the maximum. The block then resets
                // the shared month fields to the same one-year window and refreshes its own start
                // and end lists, the end list bounded below by pGroup.HistoricalAccountFrom.
                cgbHistoricalAccount.Checked = pGroup.HistoricalAccountRead != ENHistoricalRead.None;
                rdbHistoricalAccountAllData.Checked = pGroup.HistoricalAccountRead == ENHistoricalRead.AllData;
                rdbHistoricalAccountBySets.Checked = pGroup.HistoricalAccountRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumHistoricalAccountSets();
                nudHistoricalAccountSets.Maximum = lMaximum;
                if (pGroup.HistoricalAccountSets > lMaximum) pGroup.HistoricalAccountSets = Convert.ToUInt16(lMaximum);
                nudHistoricalAccountSets.Value = pGroup.HistoricalAccountSets;
                rdbHistoricalAccountByDate.Checked = pGroup.HistoricalAccountRead == ENHistoricalRead.ByDate;
                lDate = DateTime.Today;
                FMinStartMonth = new DateTime(lDate.Year - 1, lDate.Month, 1);
                FMaxStartMonth = new DateTime(lDate.Year, lDate.Month, 1);
                RefreshHistoricalAccountStartMonths();
                FMaxEndMonth = new DateTime(lDate.Year, lDate.Month, 1);
                FMinEndMonth = pGroup.HistoricalAccountFrom;
                RefreshHistoricalAccountEndMonths();
                SetHistoricalAccountState();

                // Historical financial repeats that pattern with its own sets and month lists; the
                // shared month fields are overwritten again, so each block's Refresh calls must
                // stay right after its own assignments.
                cgbHistoricalFinancial.Checked = pGroup.HistoricalFinancialRead != ENHistoricalRead.None;
                rdbHistoricalFinancialAllData.Checked = pGroup.HistoricalFinancialRead == ENHistoricalRead.AllData;
                rdbHistoricalFinancialSets.Checked = pGroup.HistoricalFinancialRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumHistoricalFinancialSets();
                nudHistoricalFinancialSets.Maximum = lMaximum;
                if (pGroup.HistoricalFinancialSets > lMaximum) pGroup.HistoricalFinancialSets = Convert.ToUInt16(lMaximum);
                nudHistoricalFinancialSets.Value = pGroup.HistoricalFinancialSets;
                rdbHistoricalFinancialByDate.Checked = pGroup.HistoricalFinancialRead == ENHistoricalRead.ByDate;
                lDate = DateTime.Today;
                FMinStartMonth = new DateTime(lDate.Year - 1, lDate.Month, 1);
                FMaxStartMonth = new DateTime(lDate.Year, lDate.Month, 1);
                RefreshHistoricalFinancialStartMonths();
                FMaxEndMonth = new DateTime(lDate.Year, lDate.Month, 1);
                FMinEndMonth = pGroup.HistoricalFinancialFrom;
                RefreshHistoricalFinancialEndMonths();
                SetHistoricalAccountState();

                // Daily financial billing sets are clamped to the maximum, the start window runs
                // 31 days back to tomorrow, and the end is bounded below by the clamped start.
                cgbDailyFinancialBilling.Checked = pGroup.DailyFinancialBillingRead != ENHistoricalRead.None;
                rdbDailyFinancialBillingAllData.Checked = pGroup.DailyFinancialBillingRead == ENHistoricalRead.AllData;
                rdbDailyFinancialBillingSets.Checked = pGroup.DailyFinancialBillingRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumDailyBillingFinancialSets();
                nudDailyFinancialSets.Maximum = lMaximum;
                if (pGroup.DailyFinancialBillingSets > lMaximum) pGroup.DailyFinancialBillingSets = Convert.ToUInt16(lMaximum);
                nudDailyFinancialSets.Value = pGroup.DailyFinancialBillingSets;
                rdbDailyFinancialByDate.Checked = pGroup.DailyFinancialBillingRead == ENHistoricalRead.ByDate;

                
                dtpDailyFinancialBillingStartDate.MinDate = DateTime.Today.AddDays(-31);
                dtpDailyFinancialBillingStartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.DailyFinancialBillingFrom < dtpDailyFinancialBillingStartDate.MinDate) pGroup.DailyFinancialBillingFrom = dtpDailyFinancialBillingStartDate.MinDate;
                if (pGroup.DailyFinancialBillingFrom > dtpDailyFinancialBillingStartDate.MaxDate) pGroup.DailyFinancialBillingFrom = dtpDailyFinancialBillingStartDate.MaxDate;
                dtpDailyFinancialBillingStartDate.Value = pGroup.DailyFinancialBillingFrom;

                
                dtpDailyFinancialBillingEndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpDailyFinancialBillingEndDate.MinDate = pGroup.DailyFinancialBillingFrom;
                if (pGroup.DailyFinancialBillingTo < dtpDailyFinancialBillingEndDate.MinDate) pGroup.DailyFinancialBillingTo = dtpDailyFinancialBillingEndDate.MinDate;
                if (pGroup.DailyFinancialBillingTo > dtpDailyFinancialBillingEndDate.MaxDate) pGroup.DailyFinancialBillingTo = dtpDailyFinancialBillingEndDate.MaxDate;
                dtpDailyFinancialBillingEndDate.Value = pGroup.DailyFinancialBillingTo;

                SetDailyFinancialBillingState();

                // Financial snapshot sets are clamped only to the maximum before the counter takes
                // them.
                cgbFinancialSnapshots.Checked = pGroup.FinancialSnapshotsRead != ENHistoricalRead.None;
                rdbFinancialSnapshotsAllData.Checked = pGroup.FinancialSnapshotsRead == ENHistoricalRead.AllData;
                rdbDailyFinancialBillingSets.Checked = pGroup.FinancialSnapshotsRead == ENHistoricalRead.NumberOfSets;
                lMaximum = pGroup.GetMaximumFinancialSnapshotsSets();
                nudFinancialSnapshotsSets.Maximum = lMaximum;
                if (pGroup.FinancialSnapshotsSets > lMaximum) pGroup.FinancialSnapshotsSets = Convert.ToUInt16(lMaximum);
                nudFinancialSnapshotsSets.Value = pGroup.FinancialSnapshotsSets;
                rdbFinancialSnapshotsByDate.Checked = pGroup.FinancialSnapshotsRead == ENHistoricalRead.ByDate;

                // The start picker's lower bound is a fixed early date rather than an offset from
                // today, so nearly any stored start is kept; the end picker again starts at the
                // clamped start.
                dtpFinancialSnapshotsStartDate.MinDate = new DateTime(2000, 1, 1, 0, 0, 0);
                dtpFinancialSnapshotsStartDate.MaxDate = DateTime.Today.AddDays(1);
                if (pGroup.FinancialSnapshotsFrom < dtpFinancialSnapshotsStartDate.MinDate) pGroup.FinancialSnapshotsFrom = dtpFinancialSnapshotsStartDate.MinDate;
                if (pGroup.FinancialSnapshotsFrom > dtpFinancialSnapshotsStartDate.MaxDate) pGroup.FinancialSnapshotsFrom = dtpFinancialSnapshotsStartDate.MaxDate;
                dtpFinancialSnapshotsStartDate.Value = pGroup.FinancialSnapshotsFrom;

                dtpFinancialSnapshotsEndDate.MaxDate = DateTime.Today.AddDays(1);
                dtpFinancialSnapshotsEndDate.MinDate = pGroup.FinancialSnapshotsFrom;
                if (pGroup.FinancialSnapshotsTo < dtpFinancialSnapshotsEndDate.MinDate) pGroup.FinancialSnapshotsTo = dtpFinancialSnapshotsEndDate.MinDate;
                if (pGroup.FinancialSnapshotsTo > dtpFinancialSnapshotsEndDate.MaxDate) pGroup.FinancialSnapshotsTo = dtpFinancialSnapshotsEndDate.MaxDate;
                dtpFinancialSnapshotsEndDate.Value = pGroup.FinancialSnapshotsTo;

                SetFinancialSnapshotsState();

                // A panel shows only when at least one of its boxes has a matching page and the
                // user can view ReadRegisters. Example: a group with only a period 1 page shows
                // pnlLoadProfileDataFirst, while pnlLoadProfileDataSecond stays hidden unless a
                // daily, instrumentation or historical account box is shown.
                pnlLoadProfileDataFirst.Visible = (lShowLoadProfile || lShowLoadProfilePeriod1 || lShowLoadProfilePeriod2 || lShowLoadProfilePeriod3) && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);
                pnlLoadProfileDataSecond.Visible = (lShowDailyLoadProfile2 || lInstProfileChecked || lDLMSInstProfileChecked || lShowHistoricalAccount) && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);
                pnlBilling.Visible = (lShowMonthlyBilling || lShowDailyBilling || lShowHistoricalFinancial || lShowDailyFinancialBilling || lShowFinancialSnapshots) && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);
                pnlHistoricalRegisters.Visible = (lShowHistorical) && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);
                pnlLoadProfileDataMBusAM540.Visible = (lShowLoadProfileMBusAM540Channel1 || lShowLoadProfileMBusAM540Channel2 || lShowLoadProfileMBusAM540Channel3 || lShowLoadProfileMBusAM540Channel4) && EGPMUSecurity.CanView(ENSecurityItem.ReadRegisters);

                // Each box's Visible follows its page flag alone, and Tag stores the same bool on
                // the box; the security check applies only at panel level above.
                cgbHistoricalRegisters.Visible = lShowHistorical;
                cgbHistoricalRegisters.Tag = lShowHistorical;
                cgbLoadProfile.Visible = lShowLoadProfile;
                cgbLoadProfile.Tag = lShowLoadProfile;
                cgbDailyLoadProfile.Visible = lShowDailyLoadProfile2;
                cgbDailyLoadProfile.Tag = lShowDailyLoadProfile2;
                cgbLoadProfilePeriod1.Visible = lShowLoadProfilePeriod1;
                cgbLoadProfilePeriod1.Tag = lShowLoadProfilePeriod1;
                cgbLoadProfilePeriod2.Visible = lShowLoadProfilePeriod2;
                cgbLoadProfilePeriod2.Tag = lShowLoadProfilePeriod2;
                cgbLoadProfilePeriod3.Visible = lShowLoadProfilePeriod3;
                cgbLoadProfilePeriod3.Tag = lShowLoadProfilePeriod3;
                cgbLoadProfileAM540MBusChannel1.Visible = lShowLoadProfileMBusAM540Channel1;
                cgbLoadProfileAM540MBusChannel1.Tag = lShowLoadProfileMBusAM540Channel1;
                cgbLoadProfileAM540MBusChannel2.Visible = lShowLoadProfileMBusAM540Channel2;
                cgbLoadProfileAM540MBusChannel2.Tag = lShowLoadProfileMBusAM540Channel2;
                cgbLoadProfileAM540MBusChannel3.Visible = lShowLoadProfileMBusAM540Channel3;
                cgbLoadProfileAM540MBusChannel3.Tag = lShowLoadProfileMBusAM540Channel3;
                cgbLoadProfileAM540MBusChannel4.Visible = lShowLoadProfileMBusAM540Channel4;
                cgbLoadProfileAM540MBusChannel4.Tag = lShowLoadProfileMBusAM540Channel4;
                cgbMonthlyBilling.Visible = lShowMonthlyBilling;
                cgbMonthlyBilling.Tag = lShowMonthlyBilling;
                cgbDailyBilling.Visible = lShowDailyBilling;
                cgbDailyBilling.Tag = lShowDailyBilling;
                cgbInstProfile.Visible = lInstProfileChecked;
                cgbInstProfile.Tag = lInstProfileChecked;
                cgbDLMSInstProfile.Visible = lDLMSInstProfileChecked;
                cgbDLMSInstProfile.Tag = lDLMSInstProfileChecked;
                cgbHistoricalAccount.Visible = lShowHistoricalAccount;
                cgbHistoricalAccount.Tag = lShowHistoricalAccount;
                cgbHistoricalFinancial.Visible = lShowHistoricalFinancial;
                cgbHistoricalFinancial.Tag = lShowHistoricalFinancial;
                cgbDailyFinancialBilling.Visible = lShowDailyFinancialBilling;
                cgbDailyFinancialBilling.Tag = lShowDailyFinancialBilling;
                cgbFinancialSnapshots.Visible = lShowFinancialSnapshots;
                cgbFinancialSnapshots.Tag = lShowFinancialSnapshots;
                #endregion

                // Layout resumes before the tab collection changes, so all the boxes sized above
                // are laid out in one pass.
                ResumeLayout();
                #region TabPages visibility

                // The registers tab goes when none of its four kinds of content is present; these
                // tests use the page-based flags, not the security check.
                if (!lOtherVisible && !lRegisterVisible && !lShowHistorical && !lPrepaymentVisible)
                {
                    tbcReadPage.TabPages.Remove(tbpRegistersRead);
                }

                // The load profile tab is removed only if none of its eight boxes has a page; the
                // historical account box counts toward this tab.
                if (!lShowLoadProfile &&
                    !lShowLoadProfilePeriod1 &&
                    !lShowLoadProfilePeriod2 &&
                    !lShowLoadProfilePeriod3 &&
                    !lShowDailyLoadProfile2 &&
                    !lInstProfileChecked &&
                    !lDLMSInstProfileChecked &&
                    !lShowHistoricalAccount)
                {
                    tbcReadPage.TabPages.Remove(tbpLoadProfileRead);
                }

                // The billing tab is removed when none of the five billing flags is set.
                if (!lShowMonthlyBilling &&
                    !lShowDailyBilling &&
                    !lShowHistoricalFinancial &&
                    !lShowDailyFinancialBilling &&
                    !lShowFinancialSnapshots)
                {
                    tbcReadPage.TabPages.Remove(tbpBillingRead);
                }
                else
                {
                    // Otherwise, if the tab is absent and monthly billing, daily billing or
                    // financial snapshots is shown, it is put back at index 2. This is the only
                    // place the method inserts a tab, so every other removed tab stays removed on
                    // later calls.
                    if (lShowMonthlyBilling && !tbcReadPage.TabPages.Contains(tbpBillingRead)) tbcReadPage.TabPages.Insert(2, tbpBillingRead);
                    else if (lShowDailyBilling && !tbcReadPage.TabPages.Contains(tbpBillingRead)) tbcReadPage.TabPages.Insert(2, tbpBillingRead);
                    else if (lShowFinancialSnapshots && !tbcReadPage.TabPages.Contains(tbpBillingRead)) tbcReadPage.TabPages.Insert(2, tbpBillingRead);
                }

                // The schemes tab needs both the pages-to-read flag and the ReadSchemes right,
                // matching the test used for pnlPages.
                if (!lPagesToReadVisible || !EGPMUSecurity.CanView(ENSecurityItem.ReadSchemes))
                {
                    tbcReadPage.TabPages.Remove(tbpSchemesRead);
                }

                // CheckTabPageControl runs only on tabs still in the control, after all removals
                // are done.
                foreach (TabPage lTabPage in tbcReadPage.TabPages)
                {
                    CheckTabPageControl(lTabPage);
                }
                #endregion
            }
        }
        #endregion
    }
}
