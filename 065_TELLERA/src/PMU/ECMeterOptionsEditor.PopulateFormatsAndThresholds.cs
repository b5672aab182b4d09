/*
 * Fills the meter options editor's panels from configuration groups, one Populate method per group
 * type, each taking the group's BestSet as the source of values. Every method follows the same
 * order: hide its panel and clear the form field(s) that hold the current set, then, if the group
 * is non-null and its BestSet has an expected type, store that set in the field and copy its
 * values into the controls. Panels are shown only when EGPMUSecurity.CanView allows the matching
 * security item. The stored fields are the state the rest of the partial class shares. The two
 * voltage phase failure methods share one panel and read each other's field to decide whether it
 * is shown.
 */
using System;
using System.Windows.Forms;



namespace TELLERA.PMU
{
    public partial  class ECMeterOptionsEditor: ECPMUEditor
    {   

        /// <summary>
        /// Chooses one of three layouts from the runtime type of pGroup.BestSet (A1120 with an
        /// optional A112002 extension, A1700, or AMI), binds the combo boxes to that set's
        /// selection lists and sets the numeric ranges. Exactly one of FRegisterFormatA1120,
        /// FRegisterFormatA1700 or FRegisterFormatAMI is left non-null, or none if pGroup is null
        /// or of another type, in which case the panel stays hidden.
        /// </summary>
        public void PopulateRegisterFormat(ECGroupRegisterFormat pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            // Every call starts from a hidden panel and cleared fields, so a set from an earlier
            // call is not left behind when the new group is of a different variant or is null.
            pnlRegisterFormat.Visible = false;
            tbcCumReg.Visible = false;

            FRegisterFormatA1120 = null;
            FRegisterFormatA112002 = null;
            FRegisterFormatAMI = null;
            FRegisterFormatA1700 = null;

            // Restores the single cumulative-register controls that the A112002 branch hides, and
            // hides the grouping selector that only the A1700 branch shows, so each variant starts
            // from the same layout.
            nudCumDigits.Visible = true;
            nudCumDecimals.Visible = true;
            cbCumulativeDisplayScale.Visible = true;
            txtExampleCumReg.Visible = true;
            txtDisplayedAsCumReg.Visible = true;
            lblDisplayOptionsGrouping.Visible = false;
            cbDisplayOptionsGrouping.Visible = false;

            if (pGroup != null)
            {
                
                if (pGroup.BestSet is ECSetRegisterFormatA1120) // we have an A1120/30/RTP Register Format set
                {
                    // The panel is shown only if the user may view register format settings; the
                    // controls below are still bound when it stays hidden.
                    pnlRegisterFormat.Visible = EGPMUSecurity.CanView(ENSecurityItem.RegisterFormat);

                    // The checkbox group's Checked state mirrors whether the group is included in
                    // the configuration.
                    cgbRegisterFormat.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                    FRegisterFormatA1120 = pGroup.BestSet as ECSetRegisterFormatA1120;

                    // DisplayMember and ValueMember are set before DataSource, and SelectedValue
                    // is assigned last, because SelectedValue is matched against the ValueMember
                    // property of the bound items.
                    cbDisplayOptionsComma.DisplayMember = "Display";
                    cbDisplayOptionsComma.ValueMember = "Value";
                    cbDisplayOptionsComma.DataSource = FRegisterFormatA1120.DisplayOptionsCommaSelections;
                    cbDisplayOptionsComma.SelectedValue = FRegisterFormatA1120.DisplayOptionsComma;

                    // The register category selector is hidden while the group is part of a
                    // reading, but it is still bound so that its value stays available.
                    lblRegisterCategory.Visible = !pGroup.IsInReading;
                    cbRegisterCategory.Visible = !pGroup.IsInReading;
                    cbRegisterCategory.DisplayMember = "Display";
                    cbRegisterCategory.ValueMember = "Value";
                    cbRegisterCategory.DataSource = FRegisterFormatA1120.RegisterCategorySelections;
                    cbRegisterCategory.SelectedValue = FRegisterFormatA1120.RegisterCategory;

                    // Only ranges are set for the A1120 digit and decimal controls; in this branch
                    // no Value is assigned here. Cumulative, main and demand each allow 5 to 7
                    // digits and 0 to 2 decimals.
                    nudCumDigits.Minimum = 5;
                    nudCumDigits.Maximum = 7;

                    nudCumDecimals.Minimum = 0;
                    nudCumDecimals.Maximum = 2;
 
                    lblCumulativeDisplayScale.Visible = true;
                    cbCumulativeDisplayScale.Visible = true;
                    cbCumulativeDisplayScale.DisplayMember = "Display";
                    cbCumulativeDisplayScale.ValueMember = "Value";
                    cbCumulativeDisplayScale.DataSource = FRegisterFormatA1120.CumulativeDisplayScaleSelections;

                    nudMainDigits.Minimum = 5;
                    nudMainDigits.Maximum = 7;

                    nudMainDecimals.Minimum = 0;
                    nudMainDecimals.Maximum = 2;
   
                    lblMainScale.Visible = true;
                    cbMainScale.Visible = true;
                    cbMainScale.DisplayMember = "Display";
                    cbMainScale.ValueMember = "Value";
                    // The main scale selector is bound to the same cumulative scale list as
                    // cbCumulativeDisplayScale.
                    cbMainScale.DataSource = FRegisterFormatA1120.CumulativeDisplayScaleSelections;

                    nudDemDigits.Minimum = 5;
                    nudDemDigits.Maximum = 7;

                    nudDemDecimals.Minimum = 0;
                    nudDemDecimals.Maximum = 2;

                    lblDemandDisplayScale.Visible = true;
                    cbDemandDisplayScale.Visible = true;
                    cbDemandDisplayScale.DisplayMember = "Display";
                    cbDemandDisplayScale.ValueMember = "Value";
                    cbDemandDisplayScale.DataSource = FRegisterFormatA1120.DemandDisplayScaleSelections;

                    // This test is only reached for sets that have already passed the A1120 test,
                    // so here FRegisterFormatA1120 and FRegisterFormatA112002 refer to the same
                    // object.
                    if (pGroup.BestSet is ECSetRegisterFormatA112002) // we have an A1120/30 v2.2/RTP Register Format set
                    {

                        FRegisterFormatA112002 = pGroup.BestSet as ECSetRegisterFormatA112002;

                        // The tab control takes the place of the single cumulative controls, which
                        // are hidden below; BringToFront raises it in the z-order above any
                        // controls that overlap it.
                        tbcCumReg.Visible = true;
                        tbcCumReg.BringToFront();

                        nudCumDigits.Visible = false;
                        nudCumDecimals.Visible = false;
                        cbCumulativeDisplayScale.Visible = false;
                        txtExampleCumReg.Visible = false;
                        txtDisplayedAsCumReg.Visible = false;


                        // The three register sets share the A1120 ranges of 5 to 7 digits and 0 to
                        // 2 decimals, and all three are bound to the cumulative scale list.
                        nudSet1Digits.Minimum = 5;
                        nudSet1Digits.Maximum = 7;

                        nudSet1Decimals.Minimum = 0;
                        nudSet1Decimals.Maximum = 2;

                        lblSet1Scale.Visible = true;
                        cbSet1Scale.Visible = true;
                        cbSet1Scale.DisplayMember = "Display";
                        cbSet1Scale.ValueMember = "Value";
                        cbSet1Scale.DataSource = FRegisterFormatA112002.CumulativeDisplayScaleSelections;


                        nudSet2Digits.Minimum = 5;
                        nudSet2Digits.Maximum = 7;

                        nudSet2Decimals.Minimum = 0;
                        nudSet2Decimals.Maximum = 2;

                        lblSet2Scale.Visible = true;
                        cbSet2Scale.Visible = true;
                        cbSet2Scale.DisplayMember = "Display";
                        cbSet2Scale.ValueMember = "Value";
                        cbSet2Scale.DataSource = FRegisterFormatA112002.CumulativeDisplayScaleSelections;

                        nudSet3Digits.Minimum = 5;
                        nudSet3Digits.Maximum = 7;

                        nudSet3Decimals.Minimum = 0;
                        nudSet3Decimals.Maximum = 2;

                        lblSet3Scale.Visible = true;
                        cbSet3Scale.Visible = true;
                        cbSet3Scale.DisplayMember = "Display";
                        cbSet3Scale.ValueMember = "Value";
                        cbSet3Scale.DataSource = FRegisterFormatA112002.CumulativeDisplayScaleSelections;
                    }

                    // Called after the category combo box has been bound and given its selected
                    // value.
                    RefreshRegisterCategory();
                }
                else  if (pGroup.BestSet is ECSetRegisterFormatA1700) // we have an A1700 Register Format set
                {

                    // Only the A1700 layout shows the digit grouping selector; the reset at the
                    // top hides it for the other variants.
                    lblDisplayOptionsGrouping.Visible = true;
                    cbDisplayOptionsGrouping.Visible = true;
                    pnlRegisterFormat.Visible = EGPMUSecurity.CanView(ENSecurityItem.RegisterFormat);

                    cgbRegisterFormat.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                    FRegisterFormatA1700 = pGroup.BestSet as ECSetRegisterFormatA1700;

                    cbDisplayOptionsComma.DisplayMember = "Display";
                    cbDisplayOptionsComma.ValueMember = "Value";
                    // For A1700 the comma selector is bound to the country-specific decimal list
                    // and shows the first entry, CountrySpecificDecimal1.
                    cbDisplayOptionsComma.DataSource = FRegisterFormatA1700.CountrySpecificDecimalSelections;
                    cbDisplayOptionsComma.SelectedValue = FRegisterFormatA1700.CountrySpecificDecimal1;

                    cbDisplayOptionsGrouping.DisplayMember = "Display";
                    cbDisplayOptionsGrouping.ValueMember = "Value";
                    cbDisplayOptionsGrouping.DataSource = FRegisterFormatA1700.CountrySpecificGroupSelections;
                    cbDisplayOptionsGrouping.SelectedValue = FRegisterFormatA1700.CountrySpecificGroup1;

                    // Minimum and Maximum are set before Value because NumericUpDown.Value throws
                    // ArgumentOutOfRangeException for a value outside the current range.
                    nudCumDigits.Minimum = 1;
                    nudCumDigits.Maximum = 8;
                    // The digit count is the scaling set length plus one. For example, a
                    // CumulativeScalingSetLength of 5 shows 6 digits, and a length above 7 would
                    // exceed the maximum of 8.
                    nudCumDigits.Value = FRegisterFormatA1700.CumulativeScalingSetLength + 1;

                    nudCumDecimals.Minimum = 0;
                    nudCumDecimals.Maximum = 6;
                    // The number of decimals is derived as First + Length - DP. For example, First
                    // 0, Length 5 and DP 3 give 2 decimals, which must lie between 0 and 6.
                    nudCumDecimals.Value = FRegisterFormatA1700.CumulativeScalingSetFirst + FRegisterFormatA1700.CumulativeScalingSetLength - FRegisterFormatA1700.CumulativeScalingSetDP;
 
                    lblCumulativeDisplayScale.Visible = true;
                    cbCumulativeDisplayScale.Visible = true;
                    cbCumulativeDisplayScale.DisplayMember = "Display";
                    cbCumulativeDisplayScale.ValueMember = "Value";
                    cbCumulativeDisplayScale.DataSource = FRegisterFormatA1700.CumulativeDisplayScaleSelections;
                    // The scale combo box is keyed by the same CumulativeScalingSetDP value that
                    // is used in the decimals formula above.
                    cbCumulativeDisplayScale.SelectedValue = FRegisterFormatA1700.CumulativeScalingSetDP;

                    nudDemDigits.Minimum = 1;
                    nudDemDigits.Maximum = 8;
                    // Demand uses the same derivation as cumulative, but its decimals may go up to
                    // 7. For example, DemandScalingSetLength 4 shows 5 digits, and First 1, Length
                    // 4, DP 2 give 3 decimals.
                    nudDemDigits.Value = FRegisterFormatA1700.DemandScalingSetLength + 1;

                    nudDemDecimals.Minimum = 0;
                    nudDemDecimals.Maximum = 7;
                    nudDemDecimals.Value = FRegisterFormatA1700.DemandScalingSetFirst + FRegisterFormatA1700.DemandScalingSetLength - FRegisterFormatA1700.DemandScalingSetDP;

                    lblDemandDisplayScale.Visible = true;
                    cbDemandDisplayScale.Visible = true;
                    cbDemandDisplayScale.DisplayMember = "Display";
                    cbDemandDisplayScale.ValueMember = "Value";
                    cbDemandDisplayScale.DataSource = FRegisterFormatA1700.DemandDisplayScaleSelections;
                    cbDemandDisplayScale.SelectedValue = FRegisterFormatA1700.DemandScalingSetDP;

                    lblRegisterCategory.Visible = !pGroup.IsInReading;
                    cbRegisterCategory.Visible = !pGroup.IsInReading;
                    cbRegisterCategory.DisplayMember = "Display";
                    cbRegisterCategory.ValueMember = "Value";
                    cbRegisterCategory.DataSource = FRegisterFormatA1700.RegisterCategorySelections;
                    cbRegisterCategory.SelectedValue = FRegisterFormatA1700.RegisterCategory;  

                    // The example text of each register is assigned before the call that refreshes
                    // its displayed-as text.
                    txtExampleCumReg.Text = FRegisterFormatA1700.CumulativeExample;   // When sent by A1700, these should be pre-calculated
                    RefreshCumulativeDisplayedAs();
                    txtExampleDemReg.Text = FRegisterFormatA1700.DemandExample;
                    RefreshDemandDisplayedAs();

                }
                else if (pGroup.BestSet is ECSetRegisterFormatAMI) // we have an AMI Register Format set
                {
                    pnlRegisterFormat.Visible = EGPMUSecurity.CanView(ENSecurityItem.RegisterFormat);

                    cgbRegisterFormat.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                    FRegisterFormatAMI = pGroup.BestSet as ECSetRegisterFormatAMI;

                    cbDisplayOptionsComma.DisplayMember = "Display";
                    cbDisplayOptionsComma.ValueMember = "Value";
                    cbDisplayOptionsComma.DataSource = FRegisterFormatAMI.DisplayOptionsCommaSelections;
                    cbDisplayOptionsComma.SelectedValue = FRegisterFormatAMI.DisplayOptionsComma;

                    // For AMI the register category selector is hidden in every case, not only
                    // while the group is in a reading.
                    lblRegisterCategory.Visible = false;
                    cbRegisterCategory.Visible = false;

                    // The AMI set stores digits and decimals directly, so no derivation is needed.
                    // Values must fall within 5 to 7 digits and 0 to 2 decimals or the Value
                    // setter throws.
                    nudCumDigits.Minimum =  5;
                    nudCumDigits.Maximum = 7;
                    nudCumDigits.Value = FRegisterFormatAMI.CumulativeRegisterDigits;

                    nudCumDecimals.Minimum = 0;
                    nudCumDecimals.Maximum = 2;
                    nudCumDecimals.Value = FRegisterFormatAMI.CumulativeRegisterDecimals;

                    // AMI has no display scale, so both scale selectors and their labels are
                    // hidden.
                    lblCumulativeDisplayScale.Visible = false;
                    cbCumulativeDisplayScale.Visible = false;

                    nudDemDigits.Minimum = 5;
                    nudDemDigits.Maximum = 7;
                    nudDemDigits.Value = FRegisterFormatAMI.DemandRegisterDigits;

                    nudDemDecimals.Minimum = 0;
                    nudDemDecimals.Maximum = 2;
                    nudDemDecimals.Value = FRegisterFormatAMI.DemandRegisterDecimals;

                    lblDemandDisplayScale.Visible = false;
                    cbDemandDisplayScale.Visible = false;

                    txtExampleCumReg.Text = FRegisterFormatAMI.CumulativeExample;
                    RefreshCumulativeDisplayedAs();
                    txtExampleDemReg.Text = FRegisterFormatAMI.DemandExample;
                    RefreshDemandDisplayedAs();
                }
            }

        }


        /// <summary>
        /// Shows the daylight savings selector only for a group whose BestSet is an
        /// ECSetDaylightSavingsConfiguration; for any other group the panel stays hidden and the
        /// field stays null.
        /// </summary>
        public void PopulateDaylightSavingsConfiguration(ECGroupDaylightSavingsConfiguration pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid


            pnlDaylightSavingsConfiguration.Visible = false;
            FDaylightSavingsConfiguration = null;

            if ((pGroup != null) && ((pGroup.BestSet is ECSetDaylightSavingsConfiguration)))
            {
                // Visibility depends on the LoadProfileClock security item, not on a daylight
                // savings item.
                pnlDaylightSavingsConfiguration.Visible = EGPMUSecurity.CanView(ENSecurityItem.LoadProfileClock);

                cgbDaylightSavingsConfiguration.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FDaylightSavingsConfiguration = pGroup.BestSet as ECSetDaylightSavingsConfiguration;

                cbDaylightSavingsConfiguration.DisplayMember = "Display";
                cbDaylightSavingsConfiguration.ValueMember = "Value";
                cbDaylightSavingsConfiguration.DataSource = FDaylightSavingsConfiguration.DaylightSavingsConfigurationSelections;
                cbDaylightSavingsConfiguration.SelectedValue = FDaylightSavingsConfiguration.DaylightSavingsConfiguration;
            }
        }



       /// <summary>
       /// Uses the same pattern as the load profile version, but for the instrumentation profile
       /// set and its own panel, field and security item.
       /// </summary>
       public void PopulateInstrProfDaylightSavingsConfiguration(ECGroupInstrProfDaylightSavingsConfiguration pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlInstrProfDaylightSavingsConfiguration.Visible = false;
            FInstrProfDaylightSavingsConfiguration = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetInstrProfDaylightSavingsConfiguration))
            {
                pnlInstrProfDaylightSavingsConfiguration.Visible = EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileClock);

                cgbInstrProfDaylightSavingsConfiguration.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FInstrProfDaylightSavingsConfiguration = pGroup.BestSet as ECSetInstrProfDaylightSavingsConfiguration;

                cbInstrProfDaylightSavingsConfiguration.DisplayMember = "Display";
                cbInstrProfDaylightSavingsConfiguration.ValueMember = "Value";
                cbInstrProfDaylightSavingsConfiguration.DataSource = FInstrProfDaylightSavingsConfiguration.InstrProfDaylightSavingsConfigurationSelections;
                cbInstrProfDaylightSavingsConfiguration.SelectedValue = FInstrProfDaylightSavingsConfiguration.InstrProfDaylightSavingsConfiguration;
            }           
        }


       /// <summary>
       /// Binds the timestamp selector to the set's DaylightSavingsConfigurationSelections list and
       /// selects the current TimestampObservesDLS value from that list.
       /// </summary>
       public void PopulateTimestampDLS(ECGroupTimestampDLS pGroup)
       {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

           pnlTimestampDLS.Visible = false;
           FTimestampDLS = null;

           if ((pGroup != null) && (pGroup.BestSet is ECSetTimestampDLS))
           {
               pnlTimestampDLS.Visible = EGPMUSecurity.CanView(ENSecurityItem.TimeStampClock);

               cgbTimestampDLS.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

               FTimestampDLS = pGroup.BestSet as ECSetTimestampDLS;

               cbTimestampDLS.DisplayMember = "Display";
               cbTimestampDLS.ValueMember = "Value";
               cbTimestampDLS.DataSource = FTimestampDLS.DaylightSavingsConfigurationSelections;
               cbTimestampDLS.SelectedValue = FTimestampDLS.TimestampObservesDLS;
           }
       }


        /// <summary>
        /// Fills the modem power supply mode selector and the reset period from an
        /// ECSetModemPowerSupply, under the OtherErrorSettings security item.
        /// </summary>
        public void PopulateModemPowerSupply(ECGroupModemPowerSupply pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlModemPS.Visible = false;
            FModemPowerSupply = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetModemPowerSupply))
            {
                pnlModemPS.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);

                cgbModemPS.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FModemPowerSupply = pGroup.BestSet as ECSetModemPowerSupply;

                cbModemPSMode.DisplayMember = "Display";
                cbModemPSMode.ValueMember = "Value";
                cbModemPSMode.DataSource = FModemPowerSupply.ModemPowerSupplySelections;
                cbModemPSMode.SelectedValue = FModemPowerSupply.Control;

                // No range is set here, so the control's existing Minimum and Maximum apply; a
                // ResetPeriodHours outside them makes the Value setter throw
                // ArgumentOutOfRangeException.
                nudModemPSHours.Value = FModemPowerSupply.ResetPeriodHours;
            }
        }


        /// <summary>
        /// Copies the three phase flags into the checkboxes and then updates the dependent control
        /// state.
        /// </summary>
        public void PopulateActivePhases(ECGroupActivePhases pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlActivePhases.Visible = false;
            FActivePhases = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetActivePhases))
            {
                pnlActivePhases.Visible = EGPMUSecurity.CanView(ENSecurityItem.ActivePhases);

                cgbActivePhases.Checked = pGroup.IsIncluded;

                FActivePhases = pGroup.BestSet as ECSetActivePhases;

                ckActivePhasesA.Checked = FActivePhases.PhaseAActive;
                ckActivePhasesB.Checked = FActivePhases.PhaseBActive;
                ckActivePhasesC.Checked = FActivePhases.PhaseCActive;
                // Called only after all three checkboxes hold the set's values, so the state it
                // computes reflects every phase together.
                SetActivePhasesState();
            }
        }


        /// <summary>
        /// Only the include checkbox is filled here; the set is stored in either the A1120 field or
        /// the A1700 field according to its type, and the other field stays null.
        /// </summary>
        public void PopulateExternalBatteryInstall(ECGroupExternalBatteryInstall pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlExternalBatteryInstall.Visible = false;
            FExternalBatteryInstallA1120 = null;
            FExternalBatteryInstallA1700 = null;

            if (pGroup != null)
            {
                if (pGroup.BestSet is ECSetExternalBatteryInstallA1120)
                {
                    pnlExternalBatteryInstall.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);

                    cgbExternalBatteryInstall.Checked = pGroup.IsIncluded;

                    FExternalBatteryInstallA1120 = pGroup.BestSet as ECSetExternalBatteryInstallA1120;
                }
                else if (pGroup.BestSet is ECSetExternalBatteryInstallA1700)
                {
                    pnlExternalBatteryInstall.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);

                    cgbExternalBatteryInstall.Checked = pGroup.IsIncluded;

                    FExternalBatteryInstallA1700 = pGroup.BestSet as ECSetExternalBatteryInstallA1700;
                }
            }
        }


        /// <summary>
        /// Shares pnlVoltagePhaseFailureThreshold, cgbVoltagePhaseFailureThreshold and
        /// nudVoltagePhaseFailureThreshold with the A1700 variant below. This method clears only
        /// its own field.
        /// </summary>
        public void PopulateVoltagePhaseFailureThreshold(ECGroupVoltagePhaseFailureThreshold pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlVoltagePhaseFailureThreshold.Visible = false;
            FVoltagePhaseFailureThreshold = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetVoltagePhaseFailureThreshold))
            {
                FVoltagePhaseFailureThreshold = pGroup.BestSet as ECSetVoltagePhaseFailureThreshold;

                cgbVoltagePhaseFailureThreshold.Checked = pGroup.IsIncluded;   // The include for the whole group is managed by the form

                // Minimum and Maximum come from the set and are assigned before Value, because the
                // Value setter rejects anything outside the current range.
                nudVoltagePhaseFailureThreshold.Minimum = (decimal )FVoltagePhaseFailureThreshold.MinimumThreshold;
                nudVoltagePhaseFailureThreshold.Maximum = (decimal)FVoltagePhaseFailureThreshold.MaximumThreshold;
                nudVoltagePhaseFailureThreshold.Value = (decimal)FVoltagePhaseFailureThreshold.Threshold;
            }
            // The panel is shown if either this method or the A1700 method holds a set, so a set
            // left by an earlier call to the other method keeps the panel visible even when pGroup
            // is null here.
            pnlVoltagePhaseFailureThreshold.Visible = ((FVoltagePhaseFailureThreshold != null) || (FVoltagePhaseFailureThresholdA1700 != null)) && EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);
        }

        /// <summary>
        /// Same as the method above but for the A1700 set; unlike it, this method replaces an
        /// out-of-range stored threshold before showing it.
        /// </summary>
        public void PopulateVoltagePhaseFailureThresholdA1700(ECGroupVoltagePhaseFailureThresholdA1700 pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlVoltagePhaseFailureThreshold.Visible = false;
            FVoltagePhaseFailureThresholdA1700 = null;
            if ((pGroup != null) && (pGroup.BestSet is ECSetVoltagePhaseFailureThresholdA1700))
            {
                FVoltagePhaseFailureThresholdA1700 = pGroup.BestSet as ECSetVoltagePhaseFailureThresholdA1700;

                cgbVoltagePhaseFailureThreshold.Checked = pGroup.IsIncluded;   // The include for the whole group is managed by the form

                nudVoltagePhaseFailureThreshold.Minimum = (decimal)FVoltagePhaseFailureThresholdA1700.MinimumThreshold;
                nudVoltagePhaseFailureThreshold.Maximum = (decimal)FVoltagePhaseFailureThresholdA1700.MaximumThreshold;

                // An out-of-range threshold is reset to the minimum and written back into the set.
                // For example, with a range of 50 to 200 a stored value of 0 becomes 50, so the
                // assignment below cannot throw.
                if ((FVoltagePhaseFailureThresholdA1700.Threshold > FVoltagePhaseFailureThresholdA1700.MaximumThreshold) || (FVoltagePhaseFailureThresholdA1700.Threshold < FVoltagePhaseFailureThresholdA1700.MinimumThreshold))
                {
                    FVoltagePhaseFailureThresholdA1700.Threshold = FVoltagePhaseFailureThresholdA1700.MinimumThreshold;
                }

                nudVoltagePhaseFailureThreshold.Value = (decimal)FVoltagePhaseFailureThresholdA1700.Threshold;
            }
            // Uses the same visibility rule as the non-A1700 method, so whichever of the two is
            // called last decides the panel's visibility using both fields.
            pnlVoltagePhaseFailureThreshold.Visible = ((FVoltagePhaseFailureThreshold != null) || (FVoltagePhaseFailureThresholdA1700 != null)) && EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);
        }

        /// <summary>
        /// Binds the over-current threshold range and value from the set, with the bounds set
        /// before the value.
        /// </summary>
        public void PopulateOverCurrentThreshold(ECGroupOverCurrentThreshold pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlOverCurrentThreshold.Visible = false;
            FOverCurrentThreshold = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetOverCurrentThreshold))
            {
                pnlOverCurrentThreshold.Visible = EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings);

                cgbOverCurrentThreshold.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FOverCurrentThreshold = pGroup.BestSet as ECSetOverCurrentThreshold;

                nudOverCurrentThreshold.Minimum = (decimal)FOverCurrentThreshold.MinimumThreshold;
                nudOverCurrentThreshold.Maximum = (decimal)FOverCurrentThreshold.MaximumThreshold;
                nudOverCurrentThreshold.Value = (decimal)FOverCurrentThreshold.Threshold;
            }
        }

        /// <summary>
        /// Uses the same pattern as the over-current method, shown under the VoltageImbalance
        /// security item.
        /// </summary>
        public void PopulateVoltageImbalanceThreshold(ECGroupVoltageImbalanceThreshold pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlVoltageImbalanceThreshold.Visible = false;
            FVoltageImbalanceThreshold = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetVoltageImbalanceThreshold))
            {
                pnlVoltageImbalanceThreshold.Visible = EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance);

                cgbVoltageImbalanceThreshold.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FVoltageImbalanceThreshold = pGroup.BestSet as ECSetVoltageImbalanceThreshold;

                nudVoltageImbalanceThreshold.Minimum = (decimal)FVoltageImbalanceThreshold.MinimumThreshold;
                nudVoltageImbalanceThreshold.Maximum = (decimal)FVoltageImbalanceThreshold.MaximumThreshold;
                nudVoltageImbalanceThreshold.Value = (decimal)FVoltageImbalanceThreshold.Threshold;
            }
        }

        /// <summary>
        /// Splits DetectionTime across four controls by its Days, Hours, Minutes and Seconds
        /// components, and shows only the Seconds component of ReleaseTime.
        /// </summary>
        public void PopulateVoltageImbalanceTimeout(ECGroupVoltageImbalanceTimeout pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlVoltageImbalanceTimeout.Visible = false;
            FVoltageImbalanceTimeout = null;

            if ((pGroup != null) && (pGroup.BestSet is ECSetVoltageImbalanceTimeout))
            {
                pnlVoltageImbalanceTimeout.Visible = EGPMUSecurity.CanView(ENSecurityItem.VoltageImbalance);

                cgbVoltageImbalanceTimeout.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first set

                FVoltageImbalanceTimeout = pGroup.BestSet as ECSetVoltageImbalanceTimeout;

                nudDetectionTimeDays.Value = FVoltageImbalanceTimeout.DetectionTime.Days;
                nudDetectionTimeHours.Value = FVoltageImbalanceTimeout.DetectionTime.Hours;
                nudDetectionTimeMinutes.Value = FVoltageImbalanceTimeout.DetectionTime.Minutes;
                nudDetectionTimeSeconds.Value = FVoltageImbalanceTimeout.DetectionTime.Seconds;

                nudReleaseTimeSeconds.Value = FVoltageImbalanceTimeout.ReleaseTime.Seconds;
            }
        }

        /// <summary>
        /// Accepts any set derived from ECSetVAhConfigurationBase. An A1120 set may have its
        /// Configuration and Mode changed here before the chart and radio buttons are set. The
        /// chart's ReadOnly flag is recomputed on every call, including when no set is found.
        /// </summary>
        public void PopulateVAh1Configuration(ECGroupVAh1Configuration pGroup)
        {   // Note: PopulateXXX methods assume that pGroup has already been found to be valid

            pnlVAh1Configuration.Visible = false;
            FVAh1Configuration = null;
            FVAh1ConfigurationA1120 = null;

            // The test uses the base type, so both meter variants enter this branch;
            // FVAh1ConfigurationA1120 is set only for the A1120 subtype.
            if ((pGroup != null) && (pGroup.BestSet is ECSetVAhConfigurationBase))
            {
                pnlVAh1Configuration.Visible = EGPMUSecurity.CanView(ENSecurityItem.VAhCalculation);

                cgbVAh1Configuration.Checked = pGroup.IsIncluded;   // The include for the whole group is set by the include for the first region type

                FVAh1Configuration = pGroup.BestSet as ECSetVAhConfigurationBase;

                // Event if Region Type 1 can't express it, the Mode selector should be settable by the user.
                // So, we can't use the 'Decode' logic that comes with ECSetVAYhConfiguration so we'll need to handle things by hand
                if (pGroup.BestSet is ECSetVAh1ConfigurationA1120)
                {
                    FVAh1ConfigurationA1120 = pGroup.BestSet as ECSetVAh1ConfigurationA1120;


                    pnlVAh1ConfigurationChart.MeterType = ENVAhMeterType.A1120;

                    // Tests the Bit01 flag of EnabledRegisters; any nonzero result counts as
                    // enabled.
                    if ((FVAh1ConfigurationA1120.EnabledRegisters & (UInt64)ENDataBits.Bit01) > 0)  // Export pulses are enabled
                    {
                        pnlVAh1ConfigurationChart.ImportOnly = false; // this will show the four quadrants
                        
                    }
                    else
                    {
                        // else Export pulses are diabled, we need to force the Mode lower four bits to 00, and show the import-only chart
                        FVAh1ConfigurationA1120.Configuration &= (byte)(ENDataBits.Bit00 | ENDataBits.Bit01 | ENDataBits.Bit06 | ENDataBits.Bit07);
                        // In the import-only case Mode is forced to UserSelected. As a result the
                        // user radio button is checked below, and the chart's ReadOnly may be
                        // false so that the masked configuration can still be edited.
                        pnlVAh1ConfigurationChart.ImportOnly = true;
                        FVAh1ConfigurationA1120.Mode = ENVAhConfigurationMode.UserSelected;
                    }
             
                }
                else
                { 
                    // Any set that is not ECSetVAh1ConfigurationA1120 is charted as an A1700
                    // meter.
                    pnlVAh1ConfigurationChart.MeterType = ENVAhMeterType.A1700;
                }
                rbVAh1ConfigurationAll.Checked = FVAh1Configuration.Mode == ENVAhConfigurationMode.AllPulses;
                rbVAh1ConfigurationUser.Checked = FVAh1Configuration.Mode == ENVAhConfigurationMode.UserSelected;
                // The mode radio buttons are hidden while the group is in a reading, but their
                // Checked state is still set from Mode.
                rbVAh1ConfigurationAll.Visible = !pGroup.IsInReading;
                rbVAh1ConfigurationUser.Visible = !pGroup.IsInReading;

                // Assigned after the possible masking above, so for an A1120 set with export
                // disabled the chart receives the configuration with only the Bit00, Bit01, Bit06
                // and Bit07 bits kept.
                pnlVAh1ConfigurationChart.VAConfig = FVAh1Configuration.Configuration;
            }
            // The chart is read-only if any condition holds: the form is read-only, the group is
            // not included, the user cannot amend VAh settings, no set is held, or Mode is not
            // UserSelected. The null check comes before the Mode test, so short-circuit evaluation
            // avoids reading Mode from a null field.
            pnlVAh1ConfigurationChart.ReadOnly = (IsReadOnly || (!cgbVAh1Configuration.Checked) || (!EGPMUSecurity.CanAmend(ENSecurityItem.VAhCalculation))
                                                  || (FVAh1Configuration == null)
                                                  || (FVAh1Configuration.Mode != ENVAhConfigurationMode.UserSelected));
        }

    }
}
