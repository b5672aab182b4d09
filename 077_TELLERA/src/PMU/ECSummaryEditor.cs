/*
 * Shows a summary page for a scheme page group in one of two panels. PopulateSummaryGroup hides
 * both panels first. If the group's page scheme is a reading, it shows the achievement and audit
 * trail panel through PopulateAchievement. Otherwise, when the group's best set is an
 * ECSetSummary, it lists the pages that scheme read in dgvPages. FSummary, stored by
 * PopulateSummaryGroup, is what dgvPages_CellClick uses to map a clicked row back to its page
 * before share-copying that page into the main database and rebuilding the view. The Load handler
 * wires help and translated labels, and dgvSchemes_CellClick opens a scheme listed in the audit
 * trail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TELLERA.AppFwk;
using System.Text.RegularExpressions;

namespace TELLERA.PMU
{
    /// <summary>
    /// The page editor for interactively-created summary page results. 
    /// <para>
    /// This page can also, if security permission has been granted, allow the user to replace a conflicting page with the one created by the scheme
    /// </para>
    /// </summary>
    public partial class ECSummaryEditor : ECPMUEditor
    {
        /// <summary>
        /// Key passed to EGScheme.Manager.GetHelpKeyword in the Load handler; help is wired to both
        /// panels only when that call returns a non-null keyword.
        /// </summary>
        private const string HELP_KEYWORD_PAGE = "SummaryPage";
        /// <summary>
        /// Index of the "..." column in dgvPages; the click handler acts only on this column, and
        /// PopulateSummaryGroup hides it when the user cannot amend the summary grid.
        /// </summary>
        private const int BUTTON_COL_IDX = 2;

        /// <summary>
        /// A serial number equal to this placeholder, like an empty one, is shown as
        /// DefaultDeviceId in the device identifier box.
        /// </summary>
        private string DefaultSerialNumber = "????????????????";
        private string DefaultDeviceId = "Unknown";

        /// <summary>
        /// Best set of the last group shown; it is assigned only when that set is an ECSetSummary,
        /// and dgvPages_CellClick reads it to turn a row index back into a page.
        /// </summary>
        private ECSetSummary FSummary;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pPage">The Scheme page to edit with this editor</param>
        /// <param name="pParent">The control which will own this editor</param>
        public ECSummaryEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            // Only builds the controls; labels are translated in the Load handler and data arrives
            // through PopulateSummaryGroup.
            InitializeComponent();
        }

        /// <summary>
        /// The achievement panel shows only for a failed result. The audit trail panel also needs
        /// the unlocked ViewAuditTrailOnSummaryPage feature, although its fields are filled
        /// whenever an audit trail exists.
        /// </summary>
        private void PopulateAchievement(IEReading pReading)
        {
            pnlSchemeSummary.Visible = true;
            pnlAchievement.Visible = pReading.HasFailedResult;

            txtAchievementCode.Text = pReading.AchievementCode;
            txtAchievementDescription.Text = pReading.AchievementDescription;

            pnlAuditTrail.Visible = (pReading.AuditTrail != null) && EGMeterType.Manager.UnlockedFeatures.Contains(ENLockableFeature.ViewAuditTrailOnSummaryPage);
            if (pReading.AuditTrail != null)
            {
                txtScriptApplicationName.Text = pReading.AuditTrail.ScriptApplicationName;
                txtScriptApplicationVersion.Text = pReading.AuditTrail.ScriptApplicationVersion;
                // The "g" format gives short date plus short time, so seconds are not shown.
                txtScriptCreated.Text = pReading.AuditTrail.ScriptCreated.ToString("g");
                txtScriptUserName.Text = pReading.AuditTrail.ScriptUserName;
                txtScriptMachineName.Text = pReading.AuditTrail.ScriptMachineName;
                txtEventCreated.Text = pReading.AuditTrail.EventCreated.ToString("g");
                txtEventUserName.Text = pReading.AuditTrail.EventUserName;
                txtEventMachineName.Text = pReading.AuditTrail.EventMachineName;
                txtImportApplicationName.Text = pReading.AuditTrail.ImportApplicationName;
                txtImportApplicationVersion.Text = pReading.AuditTrail.ImportApplicationVersion;
                txtImportCreated.Text = pReading.AuditTrail.DateCreated.ToString("g");
                txtImportUserName.Text = pReading.AuditTrail.CreatedBy;
                txtImportMachineName.Text = pReading.AuditTrail.ImportMachineName;

                // Cleared first so that a repeated call does not append to the schemes of the
                // previous reading.
                dgvSchemes.Rows.Clear();
                foreach (IEAuditTrailScheme Scheme in pReading.AuditTrail.Schemes)
                {
                    Int32 NewIdx = dgvSchemes.Rows.Add();
                    // The hidden first column holds the IEAuditTrailScheme object itself, which
                    // dgvSchemes_CellClick reads back to open the scheme.
                    dgvSchemes[0, NewIdx].Value = Scheme;
                    dgvSchemes[1, NewIdx].Value = Scheme.SchemeName;
                    dgvSchemes[2, NewIdx].Value = EGScheme.Manager.GetSchemeTypeName(Scheme.SchemeType);
                    // The button cell keeps its "..." text but is made visible only when the
                    // scheme still exists; the click handler checks this same flag.
                    dgvSchemes[3, NewIdx].Value = "...";
                    (dgvSchemes[3, NewIdx] as ECDataGridViewButtonCell).ButtonVisible = Scheme.SchemeExists;
                }
                txtScriptApplicationComponent.Text = pReading.AuditTrail.ScriptApplicationComponentDescription;
                // A meter type the manager does not know yields null and is shown as the
                // translated unknown-device text.
                IEMeterType Type = EGMeterType.Manager.GetMeterType(pReading.AuditTrail.MeterType);
                txtDeviceType.Text = (Type == null) ? ELSummary.UnknownDeviceType : Type.Definition.Name;

                // Example: a serial number of "" or of the question-mark placeholder both display
                // "Unknown"; any other value is shown unchanged.
                txtDeviceIdentifier.Text = (pReading.AuditTrail.SerialNumber == DefaultSerialNumber ||
                                           pReading.AuditTrail.SerialNumber == String.Empty) ? DefaultDeviceId : pReading.AuditTrail.SerialNumber;

                dgvTransactions.Rows.Clear();
                // Made visible again before each fill, because a single earlier transaction dated
                // on or before the cutoff below hides the column, and it would otherwise stay
                // hidden for the next reading.
                dgcTransactionTimestamp.Visible = true;
                foreach (IEAuditTrailTransaction Transaction in pReading.AuditTrail.Transactions)
                {
                    // Values follow column order: timestamp, type name, description, then the
                    // failure reason for a failed transaction or the translated success text.
                    Int32 NewIdx = dgvTransactions.Rows.Add(
                        new Object[] { 
                            Transaction.Timestamp, Transaction.TransactionTypeName, 
                            Transaction.Description, Transaction.HasFailed ? Transaction.FailureReason : ELSummary.TransactionSuccess });
                    if (Transaction.HasFailed)
                    {
                        // Failed rows show red text on white, which inverts to white on red when
                        // the row is selected.
                        dgvTransactions.Rows[NewIdx].DefaultCellStyle.BackColor = Color.White;
                        dgvTransactions.Rows[NewIdx].DefaultCellStyle.ForeColor = Color.Red;
                        dgvTransactions.Rows[NewIdx].DefaultCellStyle.SelectionBackColor = Color.Red;
                        dgvTransactions.Rows[NewIdx].DefaultCellStyle.SelectionForeColor = Color.White;
                    }
                    //  Poor man's way of determining if the timestamp on a transaction is valid
                    if (Transaction.Timestamp <= new DateTime(2000, 1, 1))
                    {
                        // One such transaction hides the timestamp column for the whole grid, not
                        // only its own cell.
                        dgcTransactionTimestamp.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Populate the editor with the information calculated for its page and its page group
        /// </summary>
        /// <param name="pGroup">the page group being managed by this editor</param>
        public void PopulateSummaryGroup(ECGroupSummary pGroup)
        {
            // Both panels start hidden, so when neither branch below applies the editor shows
            // nothing.
            pnlSchemeSummary.Visible = false;
            pnlSummary.Visible = false;
            //  Cast the result as type 'reading' to get at the achievement information
            if ((pGroup.Page.Scheme as IEReading != null) && (pGroup.Page.Scheme as IEReading).HasFailedResult)
            {
                // A reading with a failed result is shown at once without looking at the best set,
                // so FSummary keeps whatever value it had before.
                PopulateAchievement(pGroup.Page.Scheme as IEReading);
                return; // There is no point in proceeding - the only information available is the achievement failure message
            }
            // The 'is' test is false for null, so a group without a best set shows nothing.
            if (pGroup.BestSet is ECSetSummary)
            {
                FSummary = pGroup.BestSet as ECSetSummary;
                if (pGroup.Page.Scheme as IEReading != null)
                {
                    // A reading without a failed result also ends up here, but only after FSummary
                    // has been set.
                    PopulateAchievement(pGroup.Page.Scheme as IEReading);
                    return;
                }
                else
                {
                    // With no pages read, pnlSummary stays hidden and the grid keeps its old rows.
                    if (FSummary.Group.Page.Scheme.PagesRead.Count > 0)
                    {
                        pnlSummary.Visible = true;
                        //  As we had a conflict, the page must have been a new page.  
                        //  It might also have been registered with the database already, in which case we must have a link to it.  
                        //  Also, if the page belongs to the summary scheme, this will not be a conflict
                        //  In this case, allow the editor to update or re-read the summary page from its linked scheme.
                        this.dgvPages.Rows.Clear();
                        foreach (IEPage AffectedPage in FSummary.Group.Page.Scheme.PagesRead)
                        {
                            // A page that is not included in its groups is listed with the
                            // translated no-page text instead of its name.
                            string SelectedResult = AffectedPage.Name;
                            if (!AffectedPage.Groups.IsIncluded)
                                SelectedResult = ELSummary.NoPage;
                            // Rows are added in PagesRead order, which the click handler relies on
                            // when it indexes PagesRead by row index.
                            this.dgvPages.Rows.Add(new Object[] { AffectedPage.PlugIn.Name, SelectedResult, "..." });
                        }
                        // Hiding the column without amend rights on the summary grid means its
                        // cells cannot be clicked.
                        dgvPages.Columns[BUTTON_COL_IDX].Visible = EGPMUSecurity.CanAmend(ENSecurityItem.SummaryGrid);
                    }
                }
            }
        }

        private void ECSummaryEditor_Load(object sender, EventArgs e)
        {
            try
            {
                // GetHelpKeyword is called again for each panel, not cached.
                if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE) != null)
                {
                    this.hlpEditor.SetHelpNavigator(this.pnlSchemeSummary, HelpNavigator.Topic);
                    this.hlpEditor.SetHelpKeyword(this.pnlSchemeSummary, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                    this.hlpEditor.SetHelpNavigator(this.pnlSummary, HelpNavigator.Topic);
                    this.hlpEditor.SetHelpKeyword(this.pnlSummary, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_PAGE));
                }

                //  Set panel labels from translation
                lblCode.Text = ELSummary.AchievementCodeLabel;
                lblDescription.Text = ELSummary.AchievementDescriptionLabel;
                lblScriptSource.Text = ELSummary.ScriptSourceLabel;
                lblScriptExecution.Text = ELSummary.ScriptExecutionLabel;
                lblResultImport.Text = ELSummary.ResultImportLabel;
                lblApplicationName.Text = ELSummary.ApplicationNameLabel;
                lblApplicationVersion.Text = ELSummary.ApplicationVersionLabel;
                lblCreated.Text = ELSummary.CreatedLabel;
                lblUserName.Text = ELSummary.UserNameLabel;
                lblMachineName.Text = ELSummary.MachineNameLabel;
                lblApplicationComponent.Text = ELSummary.ApplicationComponentLabel;
                lblDeviceType.Text = ELSummary.MeterTypeLabel;
                lblDeviceIdentifier.Text = ELSummary.SerialNumberLabel;
                lblSchemes.Text = ELSummary.SchemesLabel;
                dgcSchemeName.HeaderText = ELSummary.SchemeNameColumnTitle;
                dgcSchemeType.HeaderText = ELSummary.SchemeTypeLabel;
                // The scheme button column keeps a fixed "..." header instead of translated text.
                dgcSchemeExists.HeaderText = "...";
                lblTransactions.Text = ELSummary.TransactionsLabel;
                dgcTransactionTimestamp.HeaderText = ELSummary.TransactionTimestampHeader;
                dgcTransactionType.HeaderText = ELSummary.TransactionTypeHeader;
                dgcTransactionDescription.HeaderText = ELSummary.TransactionDescriptionHeader;
                dgcTransactionResult.HeaderText = ELSummary.TransactionResultHeader;
                dgcPageName.HeaderText = ELSummary.PageHeader;
                dgcPlugInName.HeaderText = ELSummary.SelectionHeader;
                OtherSchemes = new List<string>();
            }
            catch (Exception ex)
            {
                // Any exception raised while setting up is passed to EGFwk.HandleException instead
                // of escaping the Load event.
                EGFwk.HandleException(ex);
            }
        }

        private void dgvPages_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the header row, which is excluded here.
                if ((e.ColumnIndex == BUTTON_COL_IDX) && (e.RowIndex >= 0))
                {
                    IEPage AffectedPage = FSummary.Group.Page.Scheme.PagesRead[e.RowIndex];
                    // A page with unsaved changes is replaced only after the user confirms; an
                    // unchanged page is replaced without asking.
                    if (!AffectedPage.IsDirty || EGFwk.Confirmed(ELSummary.ConfirmReplaceUnsavedPage))
                    {
                        IEPage AffectedPlugIn = EGScheme.Manager.ShareCopyPage(EGDatabase.MainDB, AffectedPage);
                        // A null result means nothing was copied and the grid is left as it is.
                        // Otherwise the whole group is repopulated from FSummary.Group, which
                        // rebuilds dgvPages.
                        if (AffectedPlugIn != null)
                        {
                            PopulateSummaryGroup(FSummary.Group);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        private void dgvSchemes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks are ignored on the header row, on other columns, and on rows whose button is
            // hidden because the scheme no longer exists.
            if ((e.ColumnIndex == dgcSchemeExists.Index) && (e.RowIndex >= 0) &&
                (dgvSchemes[dgcSchemeExists.Index, e.RowIndex] as ECDataGridViewButtonCell).ButtonVisible)
            {
                // The scheme object comes from the hidden dgcScheme column that
                // PopulateAchievement filled.
                EGScheme.Manager.ViewScheme(EGDatabase.MainDB, dgvSchemes[dgcScheme.Index, e.RowIndex].Value as IEAuditTrailScheme);
            }
        }
    }
}
