/*
 * Fills the tariff editor's price, rate-label and standing-charge panels from the best set of each
 * group, puts localized captions on its controls, and runs the day-profile grid where switching
 * times are drawn and edited with the mouse. Each Populate method hides its panel and clears its
 * backing field before rebinding, then shows the panel only if tariff viewing is allowed. The
 * grid's painting and mouse handlers share FCurrentDayProfileMouseX, FDayActionMinimumStep and the
 * drag fields FDayActionDragging, FDayActionDraggingColumnIndex and FDayActionDraggingRowIndex,
 * where -1 marks no drag. A drag starts in CellMouseDown through DragDayActionStart, moves in
 * CellMouseMove through DragDayActionMove, and is committed in CellMouseLeave through
 * UpdateDayProfiles and DragDayActionEnd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECTariffSSWGEditorBase : ECPMUEditor
    {
        /// <summary>
        /// Rebuilds the block price grid from the group's block price set. Column 0 holds the
        /// read-only rate name and columns 1..MaxBlocks hold prices, so grid column j matches block
        /// index j of FPriceImportBlock[i, j]. Only rates for which ShowRate returns true get a
        /// row. Nothing changes unless the group's best set is an ECSetEnergyPricesBlockSSWGBase.
        /// </summary>
        internal void PopulatePriceMatrixImportBlock( ECGroupEnergyPricesSSWGBase pGroup )
        {
            if ( pGroup != null && pGroup.BestSet is ECSetEnergyPricesBlockSSWGBase )
            {
                // The panel is hidden while FPriceImportBlock is cleared and then made visible
                // only when tariff viewing is allowed.
                pnlPriceBlocks.Visible = false;
                FPriceImportBlock = null;
                pnlPriceBlocks.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbPriceBlocks.Checked = pGroup.IsIncluded;
                // The include checkbox is shown only for groups that are not part of a
                // configuration scheme.
                cgbPriceBlocks.CheckVisible = !pGroup.IsInConfigScheme;
                FPriceImportBlock = pGroup.BestSet as ECSetEnergyPricesBlockSSWGBase;

                // Columns are cleared and rebuilt on every call because the number of block
                // columns follows MaxBlocks of the current set.
                dgvPriceBlocks.Columns.Clear();
                DataGridViewTextBoxColumn lColumn = new DataGridViewTextBoxColumn
                {
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
                    HeaderText = ELTariff.Rate,
                    Name = "dgcPriceBlocksRate",
                    Width = 55,
                    ReadOnly = true,
                    DefaultCellStyle = { BackColor = SystemColors.ButtonFace }
                };
                dgvPriceBlocks.Columns.Add( lColumn );

                // One price column per block, headed from BlockPriceHeader with the block number
                // and formatted with the set's Format. For example, MaxBlocks 4 gives columns 1 to
                // 4 after the rate column.
                for ( int j = 1; j <= FPriceImportBlock.MaxBlocks; j++ )
                {
                    lColumn = new DataGridViewTextBoxColumn
                    {
                        AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                        HeaderText = String.Format( ELTariff.BlockPriceHeader, j ),
                        Name = String.Format( "dgcPriceBlocks{0}", j ),
                        DefaultCellStyle =
                        {
                            Alignment = DataGridViewContentAlignment.MiddleRight,
                            Format = FPriceImportBlock.Format,
                            NullValue = null
                        }
                    };
                    dgvPriceBlocks.Columns.Add( lColumn );
                }
                dgvPriceBlocks.Rows.Clear();

                // For passive and active AM110RGMPP sets, blocks above 4 are forced to zero both
                // in the set and in the grid, and only the first row stays visible. With MaxBlocks
                // 8, blocks 5 to 8 of every shown rate are written as 0.
                if ( pGroup.BestSet is ECSetPassivePriceMatrixImportBlockAM110RGMPP )
                {
                    for ( int i = 1; i <= FPriceImportBlock.MaxRates; i++ )
                    {
                        if ( FPriceImportBlock.ShowRate( i ) )
                        {
                            int k = dgvPriceBlocks.Rows.Add();
                            dgvPriceBlocks[0, k].Value = FPriceImportBlock.GetRateName( i );
                            for ( int j = 1; j <= FPriceImportBlock.MaxBlocks; j++ )
                            {
                                if ( j > 4 )
                                {
                                    FPriceImportBlock[i, j] = 0;
                                    dgvPriceBlocks[j, k].Value = 0;
                                }
                                else
                                {
                                    dgvPriceBlocks[j, k].Value = FPriceImportBlock[i, j];
                                }
                            }
                        }
                    }
                    // Starting at 1 leaves row 0 visible and hides every later row.
                    for ( int i = 1; i < dgvPriceBlocks.RowCount; i++ )
                    {
                        dgvPriceBlocks.Rows[i].Visible = false;
                    }
                }
                else
                    if ( pGroup.BestSet.Type.ToString() == "ActivePriceMatrixImportBlockAM110RGMPP" )
                    {
                        for ( int i = 1; i <= FPriceImportBlock.MaxRates; i++ )
                        {
                            if ( FPriceImportBlock.ShowRate( i ) )
                            {
                                int k = dgvPriceBlocks.Rows.Add();
                                dgvPriceBlocks[0, k].Value = FPriceImportBlock.GetRateName( i );
                                for ( int j = 1; j <= FPriceImportBlock.MaxBlocks; j++ )
                                {
                                    if ( j > 4 )
                                    {
                                        FPriceImportBlock[i, j] = 0;
                                        dgvPriceBlocks[j, k].Value = 0;
                                    }
                                    else
                                    {
                                        dgvPriceBlocks[j, k].Value = FPriceImportBlock[i, j];
                                    }
                                }
                            }
                        }
                        for ( int i = 1; i < dgvPriceBlocks.RowCount; i++ )
                        {
                            dgvPriceBlocks.Rows[i].Visible = false;
                        }
                    }
                    else
                    {
                        // Any other block set copies every block price of every shown rate into
                        // the grid unchanged.
                        for ( int i = 1; i <= FPriceImportBlock.MaxRates; i++ )
                        {
                            if ( FPriceImportBlock.ShowRate( i ) )
                            {
                                int k = dgvPriceBlocks.Rows.Add();
                                dgvPriceBlocks[0, k].Value = FPriceImportBlock.GetRateName( i );
                                for ( int j = 1; j <= FPriceImportBlock.MaxBlocks; j++ )
                                {
                                    dgvPriceBlocks[j, k].Value = FPriceImportBlock[i, j];
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Lists the set's time-of-use import prices, one row per visible price. The rows are
        /// labelled Rate 1 to MaxVisiblePrices, while the set is indexed from zero, so with 4
        /// visible prices the rows "Rate 1".."Rate 4" show prices [0]..[3].
        /// </summary>
        internal void PopulatePriceMatrixImportTOU( ECGroupEnergyPricesSSWGBase pGroup )
        {
            if ( pGroup != null && pGroup.BestSet is ECSetEnergyPricesSSWGBase )
            {
                pnlPriceImport.Visible = false;
                FPriceImportTOU = null;
                pnlPriceImport.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbPriceImport.Checked = pGroup.IsIncluded;
                cgbPriceImport.CheckVisible = !pGroup.IsInConfigScheme;

                FPriceImportTOU = pGroup.BestSet as ECSetEnergyPricesSSWGBase;

                dgvPriceImport.Rows.Clear();
                // The price column takes its display format from the set before any rows are
                // added.
                dgcPriceImportPrice.DefaultCellStyle.Format = FPriceImportTOU.Format;
                for ( int i = 1; i <= FPriceImportTOU.MaxVisiblePrices; i++ )
                {
                    dgvPriceImport.Rows.Add( new Object[] { ELTariff.Rate + " " + i.ToString(), FPriceImportTOU[i - 1] } );
                }
            }
        }

        /// <summary>
        /// Follows the same steps as PopulatePriceMatrixImportTOU: it checks the same set type,
        /// fills FPriceImportTOU and builds one row per visible price, with row i showing price i -
        /// 1.
        /// </summary>
        internal void PopulatePriceMatrixImportTOUAM110RGMPP( ECGroupEnergyPricesSSWGBase pGroup )
        {
            if ( pGroup != null && pGroup.BestSet is ECSetEnergyPricesSSWGBase )
            {
                pnlPriceImport.Visible = false;
                FPriceImportTOU = null;
                pnlPriceImport.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbPriceImport.Checked = pGroup.IsIncluded;
                cgbPriceImport.CheckVisible = !pGroup.IsInConfigScheme;

                FPriceImportTOU = pGroup.BestSet as ECSetEnergyPricesSSWGBase;

                dgvPriceImport.Rows.Clear();
                dgcPriceImportPrice.DefaultCellStyle.Format = FPriceImportTOU.Format;
                for ( int i = 1; i <= FPriceImportTOU.MaxVisiblePrices; i++ )
                {
                    dgvPriceImport.Rows.Add( new Object[] { ELTariff.Rate + " " + i.ToString(), FPriceImportTOU[i - 1] } );
                }
            }
        }


        /// <summary>
        /// Binds the import rate-label panel to a rate-label set. Sets of type
        /// ECSetPassiveRateLabelsImportAM110RGasMirror are left out. When the group does not match,
        /// the panel and FRateLabelsImport keep their previous state.
        /// </summary>
        internal void PopulateRateLabelsImport( ECPMUGroup pGroup )
        {
            if ( pGroup != null && pGroup.BestSet is ECSetRateLabelsSSWGBase &&
                !( pGroup.BestSet is ECSetPassiveRateLabelsImportAM110RGasMirror ) )
            {
                pnlRateLabelsImport.Visible = false;
                FRateLabelsImport = null;
                pnlRateLabelsImport.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbRateLabelsImport.Checked = pGroup.IsIncluded;
                cgbRateLabelsImport.CheckVisible = !pGroup.IsInConfigScheme;

                FRateLabelsImport = pGroup.BestSet as ECSetRateLabelsSSWGBase;
                // The parameterless overload fills the grid from FRateLabelsImport, so that field
                // must be assigned first.
                PopulateRateLabelsImport();
            }
        }


        /// <summary>
        /// Same as PopulateRateLabelsImport, except that it does not exclude the gas mirror set
        /// type, so any ECSetRateLabelsSSWGBase is accepted.
        /// </summary>
        internal void PopulateRateLabelsImportAM110RGMPP( ECPMUGroup pGroup )
        {
            if ( pGroup != null && pGroup.BestSet is ECSetRateLabelsSSWGBase )
            {
                pnlRateLabelsImport.Visible = false;
                FRateLabelsImport = null;
                pnlRateLabelsImport.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbRateLabelsImport.Checked = pGroup.IsIncluded;
                cgbRateLabelsImport.CheckVisible = !pGroup.IsInConfigScheme;

                FRateLabelsImport = pGroup.BestSet as ECSetRateLabelsSSWGBase;
                PopulateRateLabelsImport();
            }
        }


        /// <summary>
        /// The export panel is hidden and FRateLabelsExport cleared before the type check. A null
        /// or non-matching group therefore leaves the panel hidden rather than showing stale
        /// labels.
        /// </summary>
        internal void PopulateRateLabelsExport( ECPMUGroup pGroup )
        {
            pnlRateLabelsExport.Visible = false;
            FRateLabelsExport = null;
            if ( pGroup != null && pGroup.BestSet is ECSetRateLabelsSSWGBase )
            {
                pnlRateLabelsExport.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbRateLabelsExport.Checked = pGroup.IsIncluded;
                cgbRateLabelsExport.CheckVisible = !pGroup.IsInConfigScheme;

                FRateLabelsExport = pGroup.BestSet as ECSetRateLabelsSSWGBase;
                PopulateRateLabelsExport();
            }
        }


        /// <summary>
        /// Sets the standing-charge numeric box from the set's limits. A null or wrong-typed group
        /// leaves the panel hidden and FStandingCharge null.
        /// </summary>
        internal void PopulateStandingCharge( ECPMUGroup pGroup )
        {
            pnlStandingCharge.Visible = false;
            FStandingCharge = null;
            if ( pGroup != null && pGroup.BestSet is ECSetDoubleLongUnsignedValueBase )
            {
                pnlStandingCharge.Visible = EGPMUSecurity.CanView( ENSecurityItem.Tariff );
                cgbStandingCharge.Checked = pGroup.IsIncluded;
                cgbStandingCharge.CheckVisible = !pGroup.IsInConfigScheme;

                FStandingCharge = pGroup.BestSet as ECSetDoubleLongUnsignedValueBase;
                // Maximum and the decimal places are set before Value so that the scaled value
                // fits the control's range and precision.
                nudStandingCharge.Maximum = FStandingCharge.MaxValue;
                // ScalarValue is a negative power of ten, so its negation gives the decimal
                // places. For example, a scalar of -2 gives 2 decimal places.
                nudStandingCharge.DecimalPlaces = FStandingCharge.ScalarValue * -1;
                nudStandingCharge.Increment = FStandingCharge.StepSize;
                nudStandingCharge.Value = FStandingCharge.ScaledValue;
            }
        }


        /// <summary>
        /// Indicates if the tariff has changes as indicated by the selected tariff groups/options
        /// </summary>
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
        protected bool HasTariffChanges
        {
            get
            {
                // Any one checked group among these ten counts as a tariff change.
                return cgbPriceImport.Checked ||
                cgbPriceBlocks.Checked ||
                cgbPriceExport.Checked ||
                cgbStandingCharge.Checked ||
                cgbCalendar.Checked ||
                cgbBlockConfig.Checked ||
                cgbBlockThresholds.Checked ||
                cgbRateLabelsImport.Checked ||
                cgbRateLabelsExport.Checked ||
                cgbExchangeRate.Checked;
            }
        }

        protected IETariffSSWGPage Page
        {
            get { return FPage; }
        }

        protected IEWeekProfile SelectedWeekProfile
        {
            get
            {
                // Only the first selected row is used. The result is null when nothing is selected
                // or when the row is not bound to an IEWeekProfile.
                if ( dgvWeekProfileList.SelectedRows.Count > 0 )
                {
                    return dgvWeekProfileList.SelectedRows[0].DataBoundItem as IEWeekProfile;
                }
                return null;
            }
        }

        protected ENTariffOperatingMode TariffOperatingMode
        {
            get { return FPage.TariffOperatingMode; }
        }

        /// <summary>
        /// Puts localized captions on every tab, group box, label, button and grid column header
        /// when the editor loads.
        /// </summary>
        private void ECTariffSSWGEditorBase_Load( object sender, EventArgs e )
        {
            lblTariffOperatingMode.Text = ELTariff.TariffOperatingModeLabel;

            tbpCalendar.Text = ELTariff.ActivityCalendarText;
            cgbCalendar.Text = ELTariff.ActivityCalendarText;
            lblCalendarName.Text = ELTariff.CalendarNameText;
            tbpDayProfiles.Text = ELTariff.DayProfilesText;
            lblDayProfile.Text = ELTariff.DayProfile;
            btnAddDayProfile.Text = ELTariff.AddButtonText;
            btnEditDayProfile.Text = ELTariff.EditButtonText;
            btnDeleteDayProfile.Text = ELTariff.DeleteButtonText;
            lblMinimumStep.Text = ELTariff.MinimumStepSSWGTitle;
            // The ampersand makes the first digit of each step the access key of its radio button.
            rb60Mins.Text = String.Format( "&{0}", 60 );
            rb30Mins.Text = String.Format( "&{0}", 30 );
            tbpWeekProfiles.Text = ELTariff.WeekProfileSection;
            lblWeekProfile.Text = ELTariff.WeekProfile;
            btnAddWeekProfile.Text = ELTariff.AddButtonText;
            btnEditWeekProfile.Text = ELTariff.EditButtonText;
            btnDeleteWeekProfile.Text = ELTariff.DeleteButtonText;
            btnWeekProfileUp.Text = ELTariff.MoveUpButtonText;
            btnWeekProfileDown.Text = ELTariff.MoveDownButtonText;
            dgcWeekDayName.HeaderText = ELTariff.NameColumnHeader;
            dgcWeekDaySelection.HeaderText = ELTariff.DayTypeText;
            tbpSeasonProfiles.Text = ELTariff.SeasonProfilesText;
            tbpMonths.Text = ELTariff.ByMonthsLabel;
            tbpDays.Text = ELTariff.ByDaysLabel;
            dgcSeasonStart.HeaderText = ELTariff.SeasonStart;
            dgcWeekName.HeaderText = ELTariff.WeekName;
            btnAdvanced.Text = ELTariff.AdvancedSeasonChangeLabel;
            btnClearSeasons.Text = ELTariff.ClearSeasons;
            btnAddSpecialDay.Text = ELTariff.SpecialDaysText;
            // The twelve week radio buttons share one format string and differ only in the week
            // number.
            rbWeek1.Text = String.Format( ELTariff.WeekSection, 1 );
            rbWeek2.Text = String.Format( ELTariff.WeekSection, 2 );
            rbWeek3.Text = String.Format( ELTariff.WeekSection, 3 );
            rbWeek4.Text = String.Format( ELTariff.WeekSection, 4 );
            rbWeek5.Text = String.Format( ELTariff.WeekSection, 5 );
            rbWeek6.Text = String.Format( ELTariff.WeekSection, 6 );
            rbWeek7.Text = String.Format( ELTariff.WeekSection, 7 );
            rbWeek8.Text = String.Format( ELTariff.WeekSection, 8 );
            rbWeek9.Text = String.Format( ELTariff.WeekSection, 9 );
            rbWeek10.Text = String.Format( ELTariff.WeekSection, 10 );
            rbWeek11.Text = String.Format( ELTariff.WeekSection, 11 );
            rbWeek12.Text = String.Format( ELTariff.WeekSection, 12 );
            dgcSpecialDayDate.HeaderText = ELTariff.DateColumnHeader;
            dgcSpecialDayProfile.HeaderText = ELTariff.DayTypeText;
            tbpBlockConfig.Text = ELTariff.BlockConfigurationSection;
            cgbBlockConfig.Text = ELTariff.BlockConfigurationSection;
            lblBlockStartTime.Text = ELTariff.BlockStartTimeLabel;
            lblBlockPeriod.Text = ELTariff.BlockPeriodLabel;
            cgbBlockThresholds.Text = ELTariff.BlockThresholdsSection;
            dgcThresholdScale.HeaderText = String.Format( "{0} (kWh)", ELTariff.ColumnHeaderScale );
            tbpPrice.Text = ELTariff.PricesSection;
            lblPriceWarning.Text = ELTariff.PriceWarning;

            cgbPriceImport.Text = ELTariff.PricesImport;
            dgcPriceImportRate.HeaderText = ELTariff.Rate;
            // The price headers add the price units in parentheses after the price caption.
            dgcPriceImportPrice.HeaderText = String.Format( "{0} ({1})", ELTariff.Price, ELTariff.PriceUnits );

            cgbPriceBlocks.Text = ELTariff.PricesImport;
            dgcPriceBlocksRate.HeaderText = ELTariff.Rate;

            cgbPriceExport.Text = ELTariff.PricesExport;
            dgcPriceExportRate.HeaderText = ELTariff.Rate;
            dgcPriceExportPrice.HeaderText = String.Format( "{0} ({1})", ELTariff.Price, ELTariff.PriceUnits );
            tbpPriceRelated.Text = ELTariff.PriceRelatedSection;
            cgbExchangeRate.Text = ELTariff.ExchangeRate;
            lblExchangeRate.Text = ELTariff.ExchangeRate;
            cgbStandingCharge.Text = ELTariff.StandingCharge;
            lblStandingCharge.Text = ELTariff.StandingCharge;
            lblPoundsPerDay.Text = ELTariff.StandingChargeUnits;
            tbpRateLabels.Text = ELTariff.RateLabelsSection;
            cgbRateLabelsImport.Text = ELTariff.RateLabelsImport;
            dgcRateLabelsImportRate.HeaderText = ELTariff.Rate;
            dgcRateLabelsImportLabel.HeaderText = ELTariff.LabelText;
            cgbRateLabelsExport.Text = ELTariff.RateLabelsExport;
            dgcRateLabelsExportRate.HeaderText = ELTariff.Rate;
            dgcRateLabelsExportLabel.HeaderText = ELTariff.LabelText;
        }


        private void cgbCalendar_CheckedChanged( object sender, EventArgs e )
        {
            if ( !IsPopulating )
            {
                FActivityCalendar.GetGroup().IsIncluded = cgbCalendar.Checked;
                DoChangeCalendar( cgbCalendar.Checked );
                // The mode change runs when the calendar is checked with a mode selected, or when
                // the mode is TOU-only. For TOU-block it runs only before the counter reaches 1.
                // SelectedValue is only dereferenced when it is not null.
                if ( ( cgbCalendar.Checked && cbOperatingMode.SelectedValue != null ) ||
                     ( cbOperatingMode.SelectedValue != null &&
                       ( cbOperatingMode.SelectedValue.ToString() == ELTariff.TOUOnlyName ||
                       cbOperatingMode.SelectedValue.ToString() == ELTariff.TOUBlockName &&
                       counterChangeOperatingModeEvent < 1 ) ) )
                {
                    DoModeChange();
                    counterChangeOperatingModeEvent++;
                }
                // Unchecking the calendar resets the counter, so a later TOU-block selection may
                // trigger the mode change again.
                if ( !cgbCalendar.Checked )
                {
                    counterChangeOperatingModeEvent = 0;
                    DeleteMobileConfigRadioButtonListFile();
                }
            }
        }


        private void cbOperatingMode_SelectedIndexChanged( object sender, EventArgs e )
        {
            // Acts only on a real change of mode and only after day profiles are loaded. The new
            // mode is written to the page before the dependent updates run.
            if ( !IsPopulating && FPage.TariffOperatingMode != (ENTariffOperatingMode)cbOperatingMode.SelectedValue && FDayProfiles != null )
            {
                ENTariffOperatingMode lPreviousValue = FPage.TariffOperatingMode;
                FPage.TariffOperatingMode = (ENTariffOperatingMode)cbOperatingMode.SelectedValue;
                try
                {
                    // The calendar gets the current day-profile view before the status and mode
                    // change are recomputed for the new mode.
                    FActivityCalendar.DayProfilesView = FDayProfiles;
                    SetTariffOperatingModeStatus();
                    DoModeChange();
                    counterChangeOperatingModeEvent++;
                }
                catch ( EXValidationException ex )
                {
                    EGFwk.ShowError( ex.Message );
                    // Putting the previous value back in the combo raises this handler again when
                    // not populating. Because the page still holds the rejected mode, that second
                    // pass writes the previous mode back to the page.
                    cbOperatingMode.SelectedValue = lPreviousValue;
                }
            }
        }


        /// <summary>
        /// The name is copied to the calendar only after the text box passes validation, and not
        /// while the form is being populated.
        /// </summary>
        private void txtCalendarName_Validated( object sender, EventArgs e )
        {
            if ( !IsPopulating && FActivityCalendar != null )
            {
                FActivityCalendar.CalendarName = txtCalendarName.Text;
            }
        }


        /// <summary>
        /// Actions are repopulated only when the selection is an ECDayProfileUIHelper. The day
        /// state and profile refresh run for every selection change.
        /// </summary>
        private void cbDayProfileList_SelectedIndexChanged( object sender, EventArgs e )
        {
            ECDayProfileUIHelper lDayProfile = cbDayProfileList.SelectedItem as ECDayProfileUIHelper;
            if ( lDayProfile != null )
            {
                PopulateDayProfileActions( lDayProfile );
            }
            SetDayState();
            UpdateDayProfiles();
            this.Refresh();
        }


        private void btnAddDayProfile_Click( object sender, EventArgs e )
        {
            // AddDayProfile may return null, in which case the profile list is not rebuilt.
            IEDayProfile lProfile = FActivityCalendar.AddDayProfile();
            if ( lProfile != null )
            {
                // The list is rebuilt with the new profile's DayID passed in.
                PopulateDayProfiles( lProfile.DayID );
            }
        }


        private void btnEditDayProfile_Click( object sender, EventArgs e )
        {
            ECDayProfileUIHelper lDayProfile = cbDayProfileList.SelectedItem as ECDayProfileUIHelper;
            // The selected item is used without a null check, so a profile must be selected in the
            // combo. A successful edit refreshes the profile list, the selected week and the
            // special days, since all of them show day profiles.
            if ( FActivityCalendar.EditDayProfile( FActivityCalendar.GetDayProfile( lDayProfile.ID ) ) )
            {
                PopulateDayProfiles( 65535 );
                PopulateSelectedWeek();
                PopulateSpecialDays();
            }
        }


        private void btnDeleteDayProfile_Click( object sender, EventArgs e )
        {
            ECDayProfileUIHelper lDayProfile = cbDayProfileList.SelectedItem as ECDayProfileUIHelper;
            // A successful delete refreshes the profile list and the selected week. The day
            // profiles are updated and the form repainted in every case.
            if ( FActivityCalendar.DeleteDayProfile( FActivityCalendar.GetDayProfile( lDayProfile.ID ) ) )
            {
                PopulateDayProfiles( 65535 );
                PopulateSelectedWeek();
            }
            UpdateDayProfiles();
            this.Refresh();
        }


        private void dgvDayActions_Scroll( object sender, ScrollEventArgs e )
        {
            // While left Ctrl is held, a horizontal scroll is cancelled by restoring the old
            // position.
            if ( ( !IsPopulating ) && System.Windows.Input.Keyboard.IsKeyDown( System.Windows.Input.Key.LeftCtrl ) && ( e.ScrollOrientation == ScrollOrientation.HorizontalScroll ) )
            {
                e.NewValue = e.OldValue;
            }
        }


        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        private void dgvDayActions_SelectionChanged( object sender, EventArgs e )
        {
            // Selection changes raised while the grid is being filled do not refresh the rates
            // editor.
            if ( IsPopulating )
            {
                return;
            }
            RefreshRatesEditor();
        }


        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        private void dgvDayActions_CellPainting( object sender,
                                                 DataGridViewCellPaintingEventArgs e )
        {
            // Custom header for the graphic column (column 1): an hour ruler plus a marker at the
            // mouse position. lldTimeInc is pixels per minute, so a 1441-pixel column gives 1
            // pixel per minute and hour i sits at i * 60 pixels.
            if ( e.RowIndex == -1 && e.ColumnIndex == 1 )
            {
                e.PaintBackground( e.ClipBounds, false );

                float lldTimeInc = ( e.CellBounds.Width - 1 ) / 24f / 60f;
                Pen lPen = new Pen( e.CellStyle.ForeColor );
                Font lFont = new Font( e.CellStyle.Font.FontFamily, 7.1f );
                SolidBrush lBrush = new SolidBrush( e.CellStyle.ForeColor );
                float lHeight = e.Graphics.MeasureString( "00", lFont ).Height;

                // Draws 25 ticks, 0 to 24, from mid-height down. Labels "00" to "23" are drawn for
                // all ticks except the last, which sits on the right edge.
                for ( int i = 0; i <= 24; i++ )
                {
                    float x1 = e.CellBounds.X + i * 60 * lldTimeInc;
                    float y1 = (float)( e.CellBounds.Y + e.CellBounds.Height * 0.5 );
                    float x2 = e.CellBounds.X + i * 60 * lldTimeInc;
                    float y2 = e.CellBounds.Y + e.CellBounds.Height - 1;

                    e.Graphics.DrawLine( lPen, x1, y1, x2, y2 );

                    if ( i != 24 )
                    {
                        e.Graphics.DrawString( i.ToString( "00" ), lFont, lBrush, x1, e.CellBounds.Y + lHeight - 4 );
                    }
                }

                // A negative FCurrentDayProfileMouseX means the mouse is outside the graphic
                // cells, so no marker is drawn.
                if ( FCurrentDayProfileMouseX >= 0 )
                {
                    float x1 = e.CellBounds.X + FCurrentDayProfileMouseX;
                    float y1 = e.CellBounds.Y;
                    float x2 = e.CellBounds.X + FCurrentDayProfileMouseX;
                    float y2 = e.CellBounds.Y + e.CellBounds.Height - 1;
                    e.Graphics.DrawLine( lPen, x1, y1, x2, y2 );//marker line
                    e.Graphics.DrawLine( lPen, x2 - 2, y2 - 3, x2, y2 );//down left arrow
                    e.Graphics.DrawLine( lPen, x2 + 2, y2 - 3, x2, y2 );//down right arrow

                    // The pixel offset is turned into minutes and rounded down to the minimum
                    // step. With 1 pixel per minute and a 30-minute step, x = 125 gives 125, then
                    // 4 * 30 = 120, shown as "02:00".
                    UInt16 lShownTime = (UInt16)( FCurrentDayProfileMouseX / lldTimeInc );
                    lShownTime = (UInt16)( lShownTime / FDayActionMinimumStep * FDayActionMinimumStep );
                    String lTimeString = String.Format( "{0:00}:{1:00}", lShownTime / 60, lShownTime % 60 );
                    float sx = e.CellBounds.X + FCurrentDayProfileMouseX + 2;
                    float sy = e.CellBounds.Y + 2 - 2;
                    float stringwidth = e.Graphics.MeasureString( lTimeString, lFont ).Width;
                    // When the time label would run past the right edge and there is room on the
                    // left, it is drawn to the left of the marker instead.
                    if ( ( FCurrentDayProfileMouseX + 2 + stringwidth > e.CellBounds.Width ) && ( ( FCurrentDayProfileMouseX - 2 - stringwidth ) > 0 ) )
                    {
                        sx = e.CellBounds.X + FCurrentDayProfileMouseX - 2 - stringwidth;
                    }
                    e.Graphics.DrawString( lTimeString, lFont, lBrush, sx, sy - 1 );
                }

                // The pen, font and brush are created on each header paint and released here.
                lBrush.Dispose();
                lFont.Dispose();
                lPen.Dispose();

                // Marking the event handled stops the grid from drawing its default header over
                // the ruler.
                e.Handled = true;
            }
            else if ( IsDayActionTextCell( e.RowIndex, e.ColumnIndex ) )
            {
                // For the text cell, the cell value is rebuilt on paint as "time-rate; " entries.
                // A rate is shown by its description when its number is found among the row's
                // rates, and as the undefined-rate placeholder otherwise.
                StringBuilder lBuilder = new StringBuilder();

                List<ECDayActionSwitch> lDayProfileActions = GetSelectedSwitches( e.RowIndex );
                List<IETariffRate> lRates = GetDayActionRates( e.RowIndex );

                if ( lDayProfileActions != null )
                {
                    foreach ( ECDayActionSwitch lDayAction in lDayProfileActions )
                    {
                        String lRate = String.Format( "<{0}>", ELTariff.UndefinedRate );
                        if ( lRates != null )
                        {
                            IETariffRate lTarRate = lRates.FirstOrDefault( delegate( IETariffRate pRate )
                            {
                                return pRate.Number == lDayAction.Rate;
                            } );
                            if ( lTarRate != null )
                            {
                                lRate = lTarRate.Description;
                            }
                        }
                        String lDayActionText = String.Format( "{0}-{1}", lDayAction.Time, lRate );
                        lBuilder.Append( lDayActionText + "; " );
                    }
                }
                // The text goes into column 2 of the same row, which the grid then displays.
                dgvDayActions[2, e.RowIndex].Value = lBuilder.ToString();
            }
            else if ( IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) )
            {
                // Graphic cells are drawn entirely by DrawDayActionGraphic with the cell's bounds
                // and font, replacing default painting.
                e.PaintBackground( e.ClipBounds, false );
                Rectangle lr = new Rectangle( e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height );
                DrawDayActionGraphic( e.Graphics, lr, e.RowIndex, e.CellStyle.Font );
                e.Handled = true;
            }
        }


        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        private void dgvDayActions_CellMouseDown( object sender,
                                                  DataGridViewCellMouseEventArgs e )
        {
            try
            {
                // Nothing can be edited in read-only mode.
                if ( IsReadOnly )
                {
                    return;
                }

                // A click on the graphic of a row other than the selected one only selects that
                // row. Editing then needs a further click on the now-selected row.
                if ( IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) && dgvDayActions.SelectedCells.Count > 0 && dgvDayActions.SelectedCells[0].RowIndex != e.RowIndex )
                {
                    dgvDayActions[0, e.RowIndex].Selected = true;
                    return;
                }


                // A new press is handled only when no drag is active and both drag indices hold
                // the -1 sentinel.
                if ( !FDayActionDragging && IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) &&
                     FDayActionDraggingColumnIndex == -1 &&
                     FDayActionDraggingRowIndex == -1 )
                {
                    float lldTimeInc = ( dgvDayActions.Columns[1].Width - 1 ) / 24f / 60f;
                    // The click is converted to minutes with the same pixels-per-minute scale that
                    // the header ruler uses.
                    UInt16 lClickedTime = (UInt16)( e.X / lldTimeInc );

                    FDayActionDraggingMouseMoved = false;
                    FDraggedDayProfile = GetSelectedSwitches( e.RowIndex );

                    if ( FDraggedDayProfile != null )
                    {
                        // The last argument tells the drag whether another switching point may be
                        // added, that is whether the day is below MaxSwitchingPointsPerDay. The
                        // mode it leaves in FDayActionDragMode decides what follows.
                        DragDayActionStart( lClickedTime,
                                            dgvDayActions[1, e.RowIndex].Value as List<ECDayActionSwitch>,
                                            FDayActionMinimumStep,
                                            FDraggedDayProfile.Count < FActivityCalendar.MaxSwitchingPointsPerDay );


                        if ( FDayActionDragMode == ENDragMode.Create )
                        {
                            // Create mode rounds the click to the nearest step and adds a switch
                            // at once. With a 30-minute step, 125 becomes (125 + 15) / 30 * 30 =
                            // 120. A click at 1430 rounds to 1440, which is pulled back one step
                            // to 1410 so that no switch starts at midnight of the next day.
                            Int16 ltime = (Int16)( ( lClickedTime + FDayActionMinimumStep / 2 ) / FDayActionMinimumStep * FDayActionMinimumStep );
                            if ( ltime == 1440 ) ltime -= (Int16)FDayActionMinimumStep;
                            // The switch uses the rate selected in sseGenericRates. Profiles are
                            // updated only when a switch was actually added, and the drag ends
                            // either way.
                            if ( AddDayActionSwitchingTime( FDraggedDayProfile, sseGenericRates.SelectedScriptDescriptor, ltime ) != null )
                            {
                                UpdateDayProfiles();
                            }
                            DragDayActionEnd();
                        }
                        else
                        {
                            // Any other mode starts a drag tied to this cell. Later moves are
                            // accepted only in the same row and column.
                            FDayActionDragging = true;
                            FDayActionDraggingColumnIndex = e.ColumnIndex;
                            FDayActionDraggingRowIndex = e.RowIndex;
                        }
                    }
                }
            }
            catch ( EXException ex )
            {
                EGFwk.ShowError( ex.Message );
            }
        }


        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        [SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
        private void dgvDayActions_CellMouseMove( object sender, DataGridViewCellMouseEventArgs e )
        {
            try
            {
                // The mouse position is kept only over valid rows of the graphic column, and -1
                // hides the header marker.
                if ( e.ColumnIndex == 1 && e.RowIndex >= 0 ) // if its within the graphic column and the row is a valid one
                {
                    FCurrentDayProfileMouseX = e.X;
                }
                else
                {
                    FCurrentDayProfileMouseX = -1;
                }

                // The header is repainted on every move so that the marker and time label follow
                // the mouse, even in read-only mode.
                dgvDayActions.InvalidateCell( dgvDayActions.Columns[1].HeaderCell );

                if ( IsReadOnly )
                {
                    return;
                }

                // Moving over a row other than the selected one neither drags nor changes the
                // cursor.
                if ( IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) && dgvDayActions.SelectedCells.Count > 0 && dgvDayActions.SelectedCells[0].RowIndex != e.RowIndex )
                {
                    return;
                }


                if ( FDayActionDragging &&
                     IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) &&
                     FDayActionDraggingColumnIndex == e.ColumnIndex &&
                     FDayActionDraggingRowIndex == e.RowIndex )
                {
                    float lldTimeInc = ( dgvDayActions.Columns[1].Width - 1 ) / 24f / 60f;
                    // The current time uses nearest-step rounding, the same as switch creation in
                    // CellMouseDown.
                    UInt16 lCurrentTime = (UInt16)( e.X / lldTimeInc );
                    lCurrentTime = (UInt16)( ( lCurrentTime + FDayActionMinimumStep / 2 ) / FDayActionMinimumStep * FDayActionMinimumStep );


                    // Work is done only when the rounded time differs from the drag's start time.
                    // Only a StretchStart drag moves the switch, but the cell is repainted in
                    // every mode.
                    if ( FInitialDayActionDragTime != lCurrentTime )
                    {
                        if ( FDayActionDragMode == ENDragMode.StretchStart )
                        {
                            DragDayActionMove( lCurrentTime,
                                               GetSelectedSwitches( e.RowIndex ) );
                        }
                        dgvDayActions.InvalidateCell( dgvDayActions[e.ColumnIndex, e.RowIndex] );
                    }

                    FDayActionDraggingMouseMoved = true;
                }
                else
                {
                    // Outside an active drag on this cell, the cursor shows what a click would do.
                    this.Cursor = Cursors.Default;

                    if ( IsDayActionGraphicCell( e.RowIndex, e.ColumnIndex ) )
                    {
                        float lldTimeInc = ( dgvDayActions.Columns[1].Width - 1 ) / 24f / 60f;
                        UInt16 lCurrentTime = (UInt16)( e.X / lldTimeInc );
                        lCurrentTime = (UInt16)( ( lCurrentTime + FDayActionMinimumStep / 2 ) / FDayActionMinimumStep * FDayActionMinimumStep );

                        IList<ECDayActionSwitch> lSwitches = GetSelectedSwitches( e.RowIndex );
                        if ( lSwitches != null )
                        {
                            foreach ( ECDayActionSwitch lSwitch in lSwitches.Reverse() ) // Need to go in reverse for shading
                            {
                                if ( IsDayActionTimeTouchingStart( lSwitch, lCurrentTime, FDayActionMinimumStep ) )
                                {
                                    // VSplit means the pointer touches the start of a switch, so
                                    // pressing there drags that switch.
                                    this.Cursor = Cursors.VSplit;
                                    break;
                                }
                            }
                            if ( this.Cursor != Cursors.VSplit )
                            {
                                // IBeam means a new switch can be created: the time is before
                                // midnight and a rate is selected.
                                this.Cursor = ( lCurrentTime < 1440 && sseGenericRates.SelectedScriptDescriptor != null ) ? Cursors.IBeam : Cursors.Default;
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                        }
                    }

                    // Any move outside the dragged cell cancels the drag by resetting the flag and
                    // both indices to -1.
                    FDayActionDragging = false;
                    FDayActionDraggingColumnIndex = -1;
                    FDayActionDraggingRowIndex = -1;
                }
            }
            catch ( EXException ex )
            {
                // On a framework error the drag state is reset before the message is shown, so the
                // next press can start a new drag.
                FDayActionDragging = false;
                FDayActionDraggingColumnIndex = -1;
                FDayActionDraggingRowIndex = -1;
                EGFwk.ShowError( ex.Message );
            }
        }


        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        private void dgvDayActions_CellMouseLeave( object sender, DataGridViewCellEventArgs e )
        {
            // In read-only mode no drag can be active, so the cursor is left unchanged.
            if ( IsReadOnly )
            {
                return;
            }
            this.Cursor = Cursors.Default;
            // Leaving the cell while a drag is active commits it: the profiles are updated with
            // the moved switch and the drag is ended.
            if ( FDayActionDragging )
            {
                UpdateDayProfiles();
                DragDayActionEnd();
            }
        }
    }
}
