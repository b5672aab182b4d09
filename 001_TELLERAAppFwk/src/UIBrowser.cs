/*
 * A generic list browser form: it shows items of one type in a read-only grid, lets the user build
 * a filter from named criteria with match and type options, sort the results, and run up to five
 * per-row actions or pick an item with OK. On load it gets a filter from the framework factory,
 * lets the subclass set up grid columns and filter items, builds the action buttons from Modes and
 * security, and may apply the filter at once. Applying a filter creates the results list on first
 * use, filters it under a wait indicator, sorts it, marks the filter as applied and rebinds the
 * grid. Changing any filter setting without reapplying greys the grid and disables row actions and
 * OK until Filter is pressed. Subclasses supply the data and the actions by overriding the
 * protected virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Generic Browser Form
    /// </summary>
    public partial class UIBrowser<ETItemType> : UIForm where ETItemType : IEBase
    {
        #region Enums

        /// <summary>
        /// Actions that an action-button slot can hold; None marks an empty, hidden slot.
        /// </summary>
        private enum ENBrowserAction
        {
            None,
            Create,
            View,
            Amend,
            Delete,
            Copy
        }

        #endregion

        #region Local Bits

        /// <summary>
        /// Raised when the footer OK is clicked, with the footer's OK event args passed through as
        /// the event args.
        /// </summary>
        public event EventHandler OnItemSelected;

        /// <summary>
        /// Created on first filter by InitialiseResults and then reused; stays null until then,
        /// which leaves the grid unbound.
        /// </summary>
        private IEList<ETItemType> FResults;
        private bool FHasSelection;
        private bool FShowFilter = true;
        /// <summary>
        /// When true, Load applies the filter straight away; when false, SetupFilter applies it
        /// only if the filter panel is hidden.
        /// </summary>
        private bool FImmediateFilter = true;
        /// <summary>
        /// Empty by default, so there are no action buttons and no OK button until Modes is set.
        /// </summary>
        private ENBrowserMode[] FModes = new ENBrowserMode[] { };
        /// <summary>
        /// Holds the grid's own back colour while SetState shows it greyed, so it can be put back.
        /// </summary>
        private Color FUserGridColour = Color.White;
        /// <summary>
        /// Five slots, one for each of btnAction1 to btnAction5; each button's Tag "0" to "4" is
        /// its index here.
        /// </summary>
        private readonly ENBrowserAction[] FActions = new ENBrowserAction[5];
        /// <summary>
        /// Filter item for the criterion selected in the criteria list; null when none is selected,
        /// which disables the type, match and text controls.
        /// </summary>
        private IEFilterItem FCurrentFilterItem;
        private IEFilter FFilter;
        /// <summary>
        /// Last RefreshReqd value seen by SetState, so the grid colour is swapped only when the
        /// value flips; without it a second greying call would save ButtonFace as the user colour.
        /// </summary>
        private bool FLastRefreshReqd;
        private string FItemMultiple = "Items";
        private string FItemSingular = "an Item";
        /// <summary>
        /// A negative value skips all permission checks in UpdateButtons.
        /// </summary>
        private int FSecurityItemID = -1;
        private bool FHasActiveOnly = true;

        #endregion

        #region Constructors, Destructors & Clone

        /// <summary>
        /// Constructor
        /// </summary>
        public UIBrowser()
        {
            InitializeComponent();

            // Rebuilds the action buttons whenever permissions are updated, so a change in rights
            // shows or hides actions.
            OnSecurityUpdated += new EventHandler(UIBrowser_OnSecurityUpdated);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Only shows or hides the checkbox; the filter's ActiveOnly value is left as it is.
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public bool HasActiveOnly
        {
            get { return FHasActiveOnly; }
            set
            {
                FHasActiveOnly = value;
                ckActiveOnly.Visible = value;
            }
        }

        /// <summary>
        /// Set true only once OK has been clicked and never cleared afterwards.
        /// </summary>
        [Browsable(false)]
        public bool HasSelection { get { return FHasSelection; } }

        [Category("Appearance"), Browsable(true)]
        public bool ImmediateFilter
        {
            get { return FImmediateFilter; }
            set { FImmediateFilter = value; }
        }

        /// <summary>
        /// With Select among the modes the title uses ItemSingular in the select wording, otherwise
        /// ItemMultiple in the browse wording.
        /// </summary>
        protected string FormTitle
        {
            get
            {
                if (FModes.Any(pMode => pMode == ENBrowserMode.Select))
                {
                    return string.Format(ELFwk.BrowserSelectTitle, ItemSingular);
                }
                else
                {
                    return string.Format(ELFwk.BrowserNonSelectTitle, ItemMultiple);
                }
            }
        }

        /// <summary>
        /// Setting this updates the form caption at once.
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public string ItemMultiple
        {
            get { return FItemMultiple; }
            set
            {
                FItemMultiple = value;
                UpdateTitle();
            }
        }

        /// <summary>
        /// Setting this updates the form caption at once.
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public string ItemSingular
        {
            get { return FItemSingular; }
            set
            {
                FItemSingular = value;
                UpdateTitle();
            }
        }

        /// <summary>
        /// The order of this array decides the order of the action buttons from left to right;
        /// setting it rebuilds the buttons and the title.
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public ENBrowserMode[] Modes
        {
            get { return FModes; }
            set
            {
                FModes = value;
                UpdateButtons();
                UpdateTitle();
            }
        }

        /// <summary>
        /// True only while a filter exists and reports changes since its last HasBeenApplied call.
        /// </summary>
        protected bool RefreshReqd
        {
            get { return FFilter != null && FFilter.IsChanged; }
        }

        /// <summary>
        /// Setting this rebuilds the buttons so the new item's permissions are applied.
        /// </summary>
        [Category("Security"), Browsable(true)]
        public int SecurityItemID
        {
            get { return FSecurityItemID; }
            set
            {
                FSecurityItemID = value;
                UpdateButtons();
            }
        }

        /// <summary>
        /// Returns the default value when no row is current or when the bound row object cannot be
        /// cast to the item type.
        /// </summary>
        [Browsable(false)]
        public ETItemType SelectedItem
        {
            get
            {
                if (dgvResults.CurrentRow == null)
                {
                    return default(ETItemType);
                }
                else
                {
                    try
                    {
                        return (ETItemType)dgvResults.CurrentRow.DataBoundItem;
                    }
                    catch
                    {
                        return default(ETItemType);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the whole filter panel.
        /// </summary>
        [Category("Appearance"), Browsable(true)]
        public bool ShowFilter
        {
            get { return FShowFilter; }
            set
            {
                FShowFilter = value;
                pnlFilter.Visible = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Apply the search filter
        /// </summary>
        private void ApplyFilter()
        {
            // The order matters: HasBeenApplied clears the changed state before DisplayResults
            // runs SetState, so the grid is shown ungreyed with its actions enabled.
            DoFilter();

            if (FResults != null && FFilter != null)
            {
                if (cbSort.Text != "")
                {
                    FResults.Sort(cbSort.Text);
                }

                FFilter.HasBeenApplied();
            }

            DisplayResults();
        }

        /// <summary>
        /// Display the results of the search
        /// </summary>
        private void DisplayResults()
        {
            // Clearing the source first makes the grid rebind even when FResults is the same list
            // instance as before.
            dgvResults.DataSource = null;
            // Mono's grid keeps the list's old row position, past the end after a delete.
            dgvResults.BindingContext = new BindingContext();

            // An empty list leaves the grid unbound, so there is no current row and the row-based
            // actions and OK stay disabled.
            if (FResults != null && FResults.Count > 0)
            {
                dgvResults.DataSource = FResults;
            }

            SetState();
        }

        private void DoAmend()
        {
            // The results are refreshed only when the hook reports that the item was changed.
            if (Amend(SelectedItem))
            {
                ApplyFilter();
            }
        }

        private void DoCopy()
        {
            // The results are refreshed only when the hook reports that a copy was made.
            if (Copy(SelectedItem))
            {
                ApplyFilter();
            }
        }

        private void DoCreate()
        {
            // The create result carries both whether an item was made and the item itself.
            ECBrowserCreateResult<ETItemType> lResult = Create();

            if (lResult.Created)
            {
                ApplyFilter();
            }

            // Even without a refresh, a returned item is looked up in the grid with Matches and
            // made the current row; if no row matches, for example because the filter excludes it,
            // the selection stays as it was.
            if (!EGFwk.IsDefault(lResult.CreatedItem))
            {
                foreach (DataGridViewRow lRow in dgvResults.Rows)
                {
                    if (Matches((ETItemType)lRow.DataBoundItem, lResult.CreatedItem))
                    {
                        dgvResults.CurrentCell = dgvResults[0, lRow.Index];
                        SetState();
                        break;
                    }
                }
            }
        }

        private void DoDelete()
        {
            // The results are refreshed only when the hook reports that the item was deleted.
            if (Delete(SelectedItem))
            {
                ApplyFilter();
            }
        }

        /// <summary>
        /// Perform the search
        /// </summary>
        private void DoFilter()
        {
            // If InitialiseResults returns null, the sort list and the filtering below are both
            // skipped.
            if (FResults == null)
            {
                FResults = InitialiseResults();
            }

            if (FResults != null)
            {
                // Rebinding the sort list on every filter keeps it in step with the results; the
                // first sort option is picked when nothing is selected yet.
                cbSort.DataSource = FResults.SortCriteria;

                if (cbSort.SelectedIndex < 0 && FResults.SortCriteria.Count > 0)
                {
                    cbSort.SelectedIndex = 0;
                }
            }

            if (FResults != null && FFilter != null)
            {
                // The wait indicator is hidden in the finally block, so it goes away even if
                // filtering throws.
                EGFwk.ShowWait();

                try
                {
                    FResults.Filter(FFilter);
                }
                finally
                {
                    EGFwk.HideWait();
                }
            }
        }

        private void PerformAction(ENBrowserAction pAction)
        {
            // None does nothing; View does not refresh the results because it changes nothing.
            switch (pAction)
            {
                case ENBrowserAction.Amend:
                    DoAmend();
                    break;
                case ENBrowserAction.Copy:
                    DoCopy();
                    break;
                case ENBrowserAction.Create:
                    DoCreate();
                    break;
                case ENBrowserAction.Delete:
                    DoDelete();
                    break;
                case ENBrowserAction.View:
                    View(SelectedItem);
                    break;
            }
        }

        /// <summary>
        /// Populate the search details for the selected filter item
        /// </summary>
        private void PopulateFilterItem()
        {
            if (FCurrentFilterItem != null)
            {
                // The check mark shows whether the criterion has any match values; the ItemCheck
                // handler forces the same state whatever value is passed.
                clbCriteria.SetItemChecked(clbCriteria.SelectedIndex, FCurrentFilterItem.Items.Count > 0);

                // Setting these radio buttons raises their CheckedChanged handlers, which write
                // the values back into the filter item and call SetState.
                if (FCurrentFilterItem.Match == ENMatch.All)
                {
                    rbAll.Checked = true;
                }
                else
                {
                    rbAny.Checked = true;
                }

                // A filter type other than these three leaves the radio buttons as they were.
                switch (FCurrentFilterItem.Type)
                {
                    case ENFilter.Anywhere:
                        rbAnywhere.Checked = true;
                        break;

                    case ENFilter.Exact:
                        rbExact.Checked = true;
                        break;

                    case ENFilter.Start:
                        rbStarts.Checked = true;
                        break;
                }

                // Setting Lines raises TextChanged, which writes the lines back into the filter
                // item and calls this method again.
                txtMatch.Lines = FCurrentFilterItem.Items.ToArray();
            }
            else
            {
                if (clbCriteria.SelectedIndex >= 0)
                {
                    clbCriteria.SetItemChecked(clbCriteria.SelectedIndex, false);
                }
            }

            SetFilterState();
        }

        /// <summary>
        /// Set up the state of the filter parameters
        /// </summary>
        private void SetFilterState()
        {
            // With no criterion selected the controls are disabled and cleared; the change
            // handlers do nothing while FCurrentFilterItem is null, so this clearing does not
            // alter the filter.
            if (FCurrentFilterItem == null)
            {
                gbFilterType.Enabled = false;
                gbMatchType.Enabled = false;
                txtMatch.ReadOnly = true;
                txtMatch.Text = "";
                rbAll.Checked = false;
                rbAny.Checked = false;
                rbExact.Checked = false;
                rbStarts.Checked = false;
                rbAnywhere.Checked = false;
            }
            else
            {
                gbFilterType.Enabled = true;
                gbMatchType.Enabled = true;
                txtMatch.ReadOnly = false;
            }
        }

        /// <summary>
        /// Set the state of UI items
        /// </summary>
        private void SetState()
        {
            // In design mode no control state is changed, but the SelectionChanged hook is still
            // called.
            if (!InDesignMode)
            {
                if (RefreshReqd != FLastRefreshReqd)
                {
                    // The grid turns ButtonFace while the filter has unapplied changes, and the
                    // user's colour is restored once the filter is applied.
                    if (RefreshReqd)
                    {
                        FUserGridColour = dgvResults.DefaultCellStyle.BackColor;
                        dgvResults.DefaultCellStyle.BackColor = SystemColors.ButtonFace;
                    }
                    else
                    {
                        dgvResults.DefaultCellStyle.BackColor = FUserGridColour;
                    }

                    FLastRefreshReqd = RefreshReqd;
                }

                // OK needs a current row and an applied filter.
                ftrBrowser.OKEnabled = dgvResults.CurrentRow != null && !RefreshReqd;

                // Create slots stay enabled without a selection because creating needs no row;
                // None slots are hidden and are left alone.
                if (FActions[0] != ENBrowserAction.Create && FActions[0] != ENBrowserAction.None)
                {
                    btnAction1.Enabled = dgvResults.CurrentRow != null && !RefreshReqd;
                }

                if (FActions[1] != ENBrowserAction.Create && FActions[1] != ENBrowserAction.None)
                {
                    btnAction2.Enabled = dgvResults.CurrentRow != null && !RefreshReqd;
                }

                if (FActions[2] != ENBrowserAction.Create && FActions[2] != ENBrowserAction.None)
                {
                    btnAction3.Enabled = dgvResults.CurrentRow != null && !RefreshReqd;
                }

                if (FActions[3] != ENBrowserAction.Create && FActions[3] != ENBrowserAction.None)
                {
                    btnAction4.Enabled = dgvResults.CurrentRow != null && !RefreshReqd;
                }

                if (FActions[4] != ENBrowserAction.Create && FActions[4] != ENBrowserAction.None)
                {
                    btnAction5.Enabled = dgvResults.CurrentRow != null && !RefreshReqd;
                }

                // The sort list is enabled once DoFilter has bound the sort options.
                cbSort.Enabled = cbSort.DataSource != null;
            }

            // Called on every state update, including those caused by filter edits, so subclasses
            // may get it without the selection changing.
            SelectionChanged(SelectedItem, RefreshReqd);
        }

        /// <summary>
        /// Setup the filter
        /// </summary>
        private void SetupFilter()
        {
            // The subclass adds its filter items first; the criteria names are then read back from
            // the filter.
            DoSetupFilter(FFilter);

            clbCriteria.Items.Clear();

            // Active Only stays disabled unless a filter exists.
            ckActiveOnly.Enabled = false;

            if (FFilter != null)
            {
                List<string> lFilterCriteria = FFilter.GetFilterCriteria();

                foreach (string lCriteria in lFilterCriteria)
                {
                    clbCriteria.Items.Add(lCriteria);
                }

                // With no criteria there is nothing to edit, so the filter panel is hidden.
                if (lFilterCriteria.Count == 0)
                {
                    ShowFilter = false;
                }

                // A hidden panel with immediate filtering off would leave the grid empty, so the
                // filter is applied here; with immediate filtering on, Load applies it instead, so
                // it is not applied twice.
                if (!FShowFilter && !FImmediateFilter)
                {
                    ApplyFilter();
                }

                ckActiveOnly.Enabled = true;
                // Setting Checked raises CheckStateChanged, which writes the value back into the
                // filter and calls SetState.
                ckActiveOnly.Checked = FFilter.ActiveOnly;
            }

            // Refreshes the type, match and text controls to match the current criterion,
            // disabling them when none is selected.
            PopulateFilterItem();
        }

        private void UpdateButtons()
        {
            // Clears every slot, and then refills the slots from the left in Modes order; liX is
            // the next free slot.
            for (int lAction = 0; lAction < FActions.Length; lAction++)
            {
                FActions[lAction] = ENBrowserAction.None;
            }

            ftrBrowser.HasOK = false;
            int liX = 0;

            foreach (ENBrowserMode lMode in FModes)
            {
                switch (lMode)
                {
                    // Select takes no slot; it only shows the footer OK button.
                    case ENBrowserMode.Select:
                        ftrBrowser.HasOK = true;
                        break;

                    case ENBrowserMode.Create:
                        // The action is allowed in design mode, when no security item is set, when
                        // there is no security manager, or when the manager grants it; a refused
                        // mode takes no slot.
                        if (DesignMode || SecurityItemID < 0
                            || EGFwk.SecurityManager == null
                            || EGFwk.SecurityManager.CanCreate(SecurityItemID))
                        {
                            FActions[liX++] = ENBrowserAction.Create;
                        }

                        break;

                    case ENBrowserMode.View:
                        if (DesignMode || SecurityItemID < 0
                            || EGFwk.SecurityManager == null
                            || EGFwk.SecurityManager.CanView(SecurityItemID))
                        {
                            FActions[liX++] = ENBrowserAction.View;
                        }

                        break;

                    case ENBrowserMode.Amend:
                        if (DesignMode || SecurityItemID < 0
                            || EGFwk.SecurityManager == null
                            || EGFwk.SecurityManager.CanAmend(SecurityItemID))
                        {
                            FActions[liX++] = ENBrowserAction.Amend;
                        }

                        break;

                    case ENBrowserMode.Delete:
                        if (DesignMode || SecurityItemID < 0
                            || EGFwk.SecurityManager == null
                            || EGFwk.SecurityManager.CanDelete(SecurityItemID))
                        {
                            FActions[liX++] = ENBrowserAction.Delete;
                        }

                        break;

                    case ENBrowserMode.Copy:
                        if (DesignMode || SecurityItemID < 0
                            || EGFwk.SecurityManager == null
                            || EGFwk.SecurityManager.CanCopy(SecurityItemID))
                        {
                            FActions[liX++] = ENBrowserAction.Copy;
                        }

                        break;
                }
            }

            // Example: Modes {Select, View, Delete} with View refused gives slots [Delete, None,
            // None, None, None], liX 1, so only the first button shows, captioned Delete, and OK
            // is shown.
            for (int lAction = 0; lAction < FActions.Length; lAction++)
            {
                string lCaption = "";

                switch (FActions[lAction])
                {
                    case ENBrowserAction.Amend:
                        lCaption = ELFwk.BrowserAmendButton;
                        break;

                    case ENBrowserAction.Copy:
                        lCaption = ELFwk.BrowserCopyButton;
                        break;

                    case ENBrowserAction.Create:
                        lCaption = ELFwk.BrowserCreateButton;
                        break;

                    case ENBrowserAction.Delete:
                        lCaption = ELFwk.BrowserDeleteButton;
                        break;

                    case ENBrowserAction.None:
                        lCaption = ELFwk.NotApplicable;
                        break;

                    case ENBrowserAction.View:
                        lCaption = ELFwk.BrowserViewButton;
                        break;
                }

                switch (lAction)
                {
                    case 0:
                        btnAction1.Text = lCaption;
                        break;

                    case 1:
                        btnAction2.Text = lCaption;
                        break;

                    case 2:
                        btnAction3.Text = lCaption;
                        break;

                    case 3:
                        btnAction4.Text = lCaption;
                        break;

                    case 4:
                        btnAction5.Text = lCaption;
                        break;
                }
            }

            // Only the filled slots are visible, since slots are filled from the left.
            btnAction1.Visible = liX > 0;
            btnAction2.Visible = liX > 1;
            btnAction3.Visible = liX > 2;
            btnAction4.Visible = liX > 3;
            btnAction5.Visible = liX > 4;

            // Applies the enabled state to the newly filled slots.
            SetState();
        }

        private void UpdateTitle()
        {
            Text = FormTitle;
        }

        private void UpdateUI()
        {
            // Replaces the designer captions with the framework's localised texts; Load calls this
            // last.
            lblFilterOn.Text = ELFwk.BrowserFilterOnLabel;
            gbFilterType.Text = ELFwk.BrowserFilterTypeCaption;
            rbExact.Text = ELFwk.BrowserExactRadioButton;
            rbAnywhere.Text = ELFwk.BrowserAnywhereRadioButton;
            rbStarts.Text = ELFwk.BrowserStartsRadioButton;
            gbMatchType.Text = ELFwk.BrowserMatchTypeCaption;
            rbAll.Text = ELFwk.BrowserMatchAllRadioButton;
            rbAny.Text = ELFwk.BrowserMatchAnyRadioButton;
            ckActiveOnly.Text = ELFwk.BrowserActiveOnlyCheckbox;
            lblMatchTo.Text = ELFwk.BrowserMatchOnLabel;
            lblSortBy.Text = ELFwk.BrowserSortByLabel;
            btnReset.Text = ELFwk.BrowserResetButtonText;
            btnFilter.Text = ELFwk.BrowserFilterButtonText;
        }

        /// <summary>
        /// Perfom amend
        /// </summary>
        protected virtual bool Amend(ETItemType pItem)
        {
            // Returns true when the item was changed, which makes the browser refresh its results.
            throw new NotImplementedException("Amend() not yet implemented");
        }

        /// <summary>
        /// Perform Copy
        /// </summary>
        protected virtual bool Copy(ETItemType pItem)
        {
            throw new NotImplementedException("Copy() not yet implemented");
        }

        /// <summary>
        /// Perform create
        /// </summary>
        protected virtual ECBrowserCreateResult<ETItemType> Create()
        {
            // The base version returns a new result without creating anything.
            return new ECBrowserCreateResult<ETItemType>();
        }

        /// <summary>
        /// Perfom delete
        /// </summary>
        protected virtual bool Delete(ETItemType pItem)
        {
            throw new NotImplementedException("Delete() not yet implemented");
        }

        /// <summary>
        /// Setup the filter items for this type
        /// </summary>
        protected virtual void DoSetupFilter(IEFilter pFilter)
        {
            throw new NotImplementedException("DoSetupFilter() not yet implemented");
        }

        /// <summary>
        /// Initialise grid columns
        /// Default implementation just clears columns.
        /// </summary>
        protected virtual void InitGridColumns(DataGridViewColumnCollection pColumns)
        {
            pColumns.Clear();
        }

        /// <summary>
        /// Initialise the results list
        /// </summary>
        protected virtual IEList<ETItemType> InitialiseResults()
        {
            // Called once, on the first filter, to create the list that is then filtered and
            // bound.
            throw new NotImplementedException("InitialiseResults() not yet implemented");
        }

        /// <summary>
        /// Determine whether 2 items object are the same
        /// </summary>
        protected virtual bool Matches(ETItemType pItem1, ETItemType pItem2)
        {
            // Used after a create to find the new item's row in the grid.
            throw new NotImplementedException("Matches() not yet implemented");
        }

        /// <summary>
        /// Refresh the grid search data
        /// </summary>
        protected void RefreshData()
        {
            // Lets subclasses re-run the full filter, sort and display sequence.
            ApplyFilter();
        }

        /// <summary>
        /// Respond to the seect item changing
        /// </summary>
        protected virtual void SelectionChanged(ETItemType pSelectedItem, bool pRefreshReqd)
        {

        }

        /// <summary>
        /// Perform view
        /// </summary>
        protected virtual void View(ETItemType pItem)
        {
            throw new NotImplementedException("View() not yet implemented");
        }

        #endregion

        #region Event Handlers

        private void clbCriteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter item is looked up by the criterion's display text; no selection gives
            // null, which disables the filter controls.
            FCurrentFilterItem = clbCriteria.SelectedIndex < 0 ? null : FFilter.GetFilterItem(clbCriteria.Items[clbCriteria.SelectedIndex] as string);
            PopulateFilterItem();
        }

        private void clbCriteria_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A click cannot toggle the check mark: it always shows whether the current criterion
            // has any match values.
            e.NewValue = FCurrentFilterItem == null || FCurrentFilterItem.Items.Count <= 0
                ? CheckState.Unchecked : CheckState.Checked;
        }

        private void rbExact_CheckedChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                // Writing the option marks the filter as changed, so SetState greys the grid until
                // the filter is applied again.
                FCurrentFilterItem.Type = ENFilter.Exact;
                SetState();
            }
        }

        private void rbAnywhere_CheckedChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                FCurrentFilterItem.Type = ENFilter.Anywhere;
                SetState();
            }
        }

        private void rbStarts_CheckedChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                FCurrentFilterItem.Type = ENFilter.Start;
                SetState();
            }
        }

        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                FCurrentFilterItem.Match = ENMatch.All;
                SetState();
            }
        }

        private void rbAny_CheckedChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                FCurrentFilterItem.Match = ENMatch.Any;
                SetState();
            }
        }

        private void ckActiveOnly_CheckStateChanged(object sender, EventArgs e)
        {
            // Changing Active Only marks the filter as changed, and SetState shows this.
            FFilter.ActiveOnly = ckActiveOnly.Checked;
            SetState();
        }

        private void txtMatch_TextChanged(object sender, EventArgs e)
        {
            if (FCurrentFilterItem != null)
            {
                // Each line of the text box is one match value; PopulateFilterItem then updates
                // the criterion's check mark.
                FCurrentFilterItem.Items = txtMatch.Lines.ToList();
                PopulateFilterItem();
                SetState();
            }
        }

        private void cbSort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Re-sorts the current results in place without filtering again, then rebinds the
            // grid.
            if (cbSort.Text != "")
            {
                FResults.Sort(cbSort.Text);
            }

            DisplayResults();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears the filter, unchecks every criterion and clears the selection, which leaves
            // the filter controls disabled.
            FFilter.Reset();

            for (int i = 0; i < clbCriteria.Items.Count; i++)
            {
                clbCriteria.SetItemChecked(i, false);
            }

            clbCriteria.SelectedIndex = -1;
            ckActiveOnly.Checked = FFilter.ActiveOnly;
            SetState();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void dgvResults_DoubleClick(object sender, EventArgs e)
        {
            // Ignored while the filter has unapplied changes or no row is current.
            if (RefreshReqd || dgvResults.CurrentRow == null)
            {
                return;
            }

            // Priority is OK, then Amend, then View, then Delete; Create and Copy are never run by
            // a double-click.
            if (ftrBrowser.HasOK)
            {
                ftrBrowser.ClickOK();
            }
            else if (FActions.Any(pAction => pAction == ENBrowserAction.Amend))
            {
                PerformAction(ENBrowserAction.Amend);
            }
            else if (FActions.Any(pAction => pAction == ENBrowserAction.View))
            {
                PerformAction(ENBrowserAction.View);
            }
            else if (FActions.Any(pAction => pAction == ENBrowserAction.Delete))
            {
                PerformAction(ENBrowserAction.Delete);
            }
        }

        private void dgvResults_SelectionChanged(object sender, EventArgs e)
        {
            SetState();
        }

        private void btnAction_Click(object sender, EventArgs e)
        {
            // The button's Tag string, "0" to "4", is parsed to choose its slot in FActions.
            PerformAction(FActions[int.Parse((sender as Control).Tag as string)]);
        }

        private void UIBrowser_Load(object sender, EventArgs e)
        {
            if (!InDesignMode)
            {
                // In this order: the filter is created, grid columns are set up, buttons are
                // built, filter criteria are loaded, the filter may be applied, and then the
                // captions are localised.
                FFilter = EGFwk.Factory.NewFilter();

                dgvResults.AutoGenerateColumns = false;
                InitGridColumns(dgvResults.Columns);

                UpdateButtons();
                SetupFilter();

                // Immediate filtering needs a filter from the factory; with none, the grid stays
                // empty.
                if (FFilter != null && FImmediateFilter)
                {
                    ApplyFilter();
                }

                UpdateUI();
            }
        }

        private void UIBrowser_OnSecurityUpdated(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void ftrBrowser_OnOKClick(object sender, ECOKClickEventArgs e)
        {
            // The event is raised before HasSelection is set, so handlers still see it as false.
            if (OnItemSelected != null)
            {
                OnItemSelected(this, e);
            }

            FHasSelection = true;
        }

        #endregion
    }
}
