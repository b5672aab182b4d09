/*
 * Loads configuration groups into the meter options editor, one method per group. Most methods
 * follow the same pattern: hide the group's panel and clear its cached set field, then, if the
 * group's BestSet is the expected type, store it in that field and copy its values into the
 * controls. The panel is shown only if EGPMUSecurity.CanView allows the item, and the group check
 * box mirrors IsIncluded. Combo boxes are bound to the set's selection list by the Display and
 * Value members. The cached F fields are class-level state shared across the partial class, and
 * the reverse-run panel and its controls are shared by two of these methods.
 */
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        #region Populating Methods

        /// <summary>
        /// The panel is hidden and the field cleared before any check. A null group, or a BestSet
        /// of another type, then leaves the panel hidden and the field null rather than holding the
        /// previous call's set.
        /// </summary>
        public void PopulateA10XCRegisterOptions(ECGroupA10XCRegisterOptions pGroup)
        {
            pnlA10XCRegisterOptions.Visible = false;
            FA10XCRegisterOptions = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetA10XCRegisterOptions)
                {
                    // A matching set does not guarantee a visible panel. The security check can
                    // still hide it, while the controls below are filled either way.
                    pnlA10XCRegisterOptions.Visible = EGPMUSecurity.CanView(ENSecurityItem.A10XCRegisterOptions);
                    cgbA10XCRegisterOptions.Checked = pGroup.IsIncluded;
                    FA10XCRegisterOptions = pGroup.BestSet as ECSetA10XCRegisterOptions;
                    ckAllowRegisterClearingViaPassword.Checked = FA10XCRegisterOptions.AllowRegisterClearingViaPassword;
                    // The inclusion check box is hidden when the group is in a config scheme and
                    // shown otherwise.
                    cgbA10XCRegisterOptions.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// Both cached fields are cleared up front. The A102C field is set only when BestSet passes
        /// both type checks, so for a plain A10XC set it stays null. Unlike the neighbouring
        /// methods, this one does not set the panel visible itself.
        /// </summary>
        public void PopulateIrDARegisterReset(ECGroupIrDARegisterReset pGroup)
        {
            pnlIrDARegisterReset.Visible = false;
            FIrDAA10XCRegisterReset = null;
            FIrDAA102CRegisterReset = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetIrDAA10XCRegisterReset)
                {
                    FIrDAA10XCRegisterReset = pGroup.BestSet as ECSetIrDAA10XCRegisterReset;

                    // This test is nested inside the A10XC check, so it is reached only when
                    // BestSet already passed that check.
                    if (pGroup.BestSet is ECSetIrDAA102CRegisterReset)
                        FIrDAA102CRegisterReset = pGroup.BestSet as ECSetIrDAA102CRegisterReset;
                    if (pGroup.GlobalConfigVersion != null)
                    {
                        // Attaching the handler routes later changes of the global config version
                        // to GlobalConfigVersion_OnValueChanged. The current value is then applied
                        // at once, so the controls match the version without waiting for a change.
                        pGroup.GlobalConfigVersion.OnValueChanged += 
                            new EHPMUItemValueChanged<string>(GlobalConfigVersion_OnValueChanged);
                        SetRegisterResetState(pGroup.GlobalConfigVersion.Value);
                    }
                    else
                        SetRegisterResetState("");

                    cgbIrDARegisterReset.Checked = pGroup.IsIncluded;
                    // FIrDAA10XCRegisterReset is non-null here because it was assigned from a
                    // BestSet that passed the outer type check.
                    ckIrDARegisterReset.Checked = FIrDAA10XCRegisterReset.EnableRegisterReset;
                    cgbIrDARegisterReset.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// The check is against the base type, so any set that passes the is-test against
        /// ECSetA10XCRateChangeLockoutBase is accepted and handled through the base class.
        /// </summary>
        public void PopulateA10XCRateChangeLockout(ECGroupA10XCRateChangeLockout pGroup)
        {
            pnlA10XCRateChangeLockout.Visible = false;
            FA10XCRateChangeLockout = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetA10XCRateChangeLockoutBase)
                {
                    pnlA10XCRateChangeLockout.Visible = EGPMUSecurity.CanView(ENSecurityItem.A10XCRateChangeLockout);
                    cgbA10XCRateChangeLockout.Checked = pGroup.IsIncluded;
                    FA10XCRateChangeLockout = pGroup.BestSet as ECSetA10XCRateChangeLockoutBase;
                    // DisplayMember and ValueMember are set before DataSource, so the list is
                    // bound with the right member names. SelectedValue is set after DataSource,
                    // because only then are there items whose Value can match the hold-off period.
                    cbInhibitRateChangeLockout.DisplayMember = "Display";
                    cbInhibitRateChangeLockout.ValueMember = "Value";
                    cbInhibitRateChangeLockout.DataSource = FA10XCRateChangeLockout.RateChangeHoldOffPeriodSelections;
                    cbInhibitRateChangeLockout.SelectedValue = FA10XCRateChangeLockout.RateChangeHoldOffPeriod;
                    cgbA10XCRateChangeLockout.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// Filling the controls and showing the panel depend on two separate type checks. Controls
        /// are filled for an ECSetA10XCLEDControl, but the panel is made visible only when BestSet
        /// is also an ECSetA102CLEDControl. Any other matching set leaves the panel hidden with its
        /// controls filled.
        /// </summary>
        public void PopulateA10XCLEDControl(ECGroupA10XCLEDControl pGroup)
        {
            pnlA10XCLEDControl.Visible = false;
            FA10XCLEDControl = null;
            if (pGroup != null)
            {
                if (pGroup.BestSet is ECSetA10XCLEDControl)
                {
                    cgbA10XCLEDControl.Checked = pGroup.IsIncluded;
                    FA10XCLEDControl = pGroup.BestSet as ECSetA10XCLEDControl;
                    ckEnableLEDMapping.Checked = FA10XCLEDControl.EnableLEDMapping;
                    cgbA10XCLEDControl.CheckVisible = !pGroup.IsInConfigScheme;
                }
                if (pGroup.BestSet is ECSetA102CLEDControl)
                    pnlA10XCLEDControl.Visible = EGPMUSecurity.CanView(ENSecurityItem.LEDControl);
            }
        }


        /// <summary>
        /// Baud rate and fast turnaround come from the same set. Visibility uses the
        /// CommunicationsSettings security item, as the other port methods in this file do.
        /// </summary>
        public void PopulateA10XCSerialPort(ECGroupA10XCSerialPort pGroup)
        {
            pnlA10XCSerialPort.Visible = false;
            FA10XCSerialPort = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetA10XCSerialPort)
                {
                    pnlA10XCSerialPort.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbA10XCSerialPort.Checked = pGroup.IsIncluded;
                    FA10XCSerialPort = pGroup.BestSet as ECSetA10XCSerialPort;
                    cbSerialPortBaudRate.DisplayMember = "Display";
                    cbSerialPortBaudRate.ValueMember = "Value";
                    // Binding order matters here too: members first, then the selection list, then
                    // the stored baud rate selected from that list.
                    cbSerialPortBaudRate.DataSource = FA10XCSerialPort.SerialPortBaudRateSelections;
                    cbSerialPortBaudRate.SelectedValue = FA10XCSerialPort.SerialPortBaudRate;

                    ckEnableFastTurnaround.Checked = FA10XCSerialPort.EnableFastTurnaround;
                    cgbA10XCSerialPort.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// This follows the same pattern as the serial port. The remote port's own selection list
        /// and stored rate drive cbRemotePortBaudRate.
        /// </summary>
        public void PopulateRemotePortBaudRate(ECGroupRemotePortBaudRate pGroup)
        {
            pnlRemotePortBaudRate.Visible = false;
            FRemotePortBaudRate = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetRemotePortBaudRate)
                {
                    pnlRemotePortBaudRate.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbRemotePortBaudRate.Checked = pGroup.IsIncluded;
                    FRemotePortBaudRate = pGroup.BestSet as ECSetRemotePortBaudRate;
                    cbRemotePortBaudRate.DisplayMember = "Display";
                    cbRemotePortBaudRate.ValueMember = "Value";
                    cbRemotePortBaudRate.DataSource = FRemotePortBaudRate.RemotePortBaudRateSelections;
                    cbRemotePortBaudRate.SelectedValue = FRemotePortBaudRate.RemotePortBaudRate;
                    cgbRemotePortBaudRate.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// Two independent if blocks, not an else-if, handle the standard and A1700 sets. Each has
        /// its own cached field but both share the same panel, check box and combo. If BestSet
        /// passed both checks, the second block would rebind the combo and both fields would be
        /// set.
        /// </summary>
        public void PopulateRemotePortConfiguration(ECGroupRemotePortConfiguration pGroup)
        {
            pnlRemotePortOptionsRemotePortSettings.Visible = false;
            FRemotePortConfiguration = null;
            FRemotePortConfigurationA1700 = null;
            if (pGroup != null) {
                if (pGroup.BestSet is ECSetRemotePortConfiguration) {
                    pnlRemotePortOptionsRemotePortSettings.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbRemotePortOptionsRemotePortSettings.Checked = pGroup.IsIncluded;
                    FRemotePortConfiguration = pGroup.BestSet as ECSetRemotePortConfiguration;
                    cbSerialPortConfiguration.DisplayMember = "Display";
                    cbSerialPortConfiguration.ValueMember = "Value";
                    cbSerialPortConfiguration.DataSource = FRemotePortConfiguration.RemotePortSelections;
                    cbSerialPortConfiguration.SelectedValue = FRemotePortConfiguration.RemotePortConfiguration;
                    cgbRemotePortOptionsRemotePortSettings.CheckVisible = !pGroup.IsInConfigScheme;
                }
                // The A1700 branch repeats the binding with its own selection list. Whichever
                // block runs last decides what cbSerialPortConfiguration shows.
                if (pGroup.BestSet is ECSetRemotePortConfigurationA1700)
                {
                    pnlRemotePortOptionsRemotePortSettings.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbRemotePortOptionsRemotePortSettings.Checked = pGroup.IsIncluded;
                    FRemotePortConfigurationA1700 = pGroup.BestSet as ECSetRemotePortConfigurationA1700;
                    cbSerialPortConfiguration.DisplayMember = "Display";
                    cbSerialPortConfiguration.ValueMember = "Value";
                    cbSerialPortConfiguration.DataSource = FRemotePortConfigurationA1700.RemotePortSelections;
                    cbSerialPortConfiguration.SelectedValue = FRemotePortConfigurationA1700.RemotePortConfiguration;
                    cgbRemotePortOptionsRemotePortSettings.CheckVisible = !pGroup.IsInConfigScheme;
                }
            }

        }


        /// <summary>
        /// This follows the same pattern with one combo. The selection list and stored value both
        /// come from the turnaround-time set.
        /// </summary>
        public void PopulateCommunicationsTurnAroundTime(ECGroupCommunicationsTurnAroundTime pGroup)
        {
            pnlCommunicationsTurnAroundTime.Visible = false;
            FCommunicationsTurnAroundTime = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetCommunicationsTurnAroundTime)
                {
                    pnlCommunicationsTurnAroundTime.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbCommunicationsTurnAroundTime.Checked = pGroup.IsIncluded;
                    FCommunicationsTurnAroundTime = pGroup.BestSet as ECSetCommunicationsTurnAroundTime;
                    cbCommunicationsTurnAroundTime.DisplayMember = "Display";
                    cbCommunicationsTurnAroundTime.ValueMember = "Value";
                    cbCommunicationsTurnAroundTime.DataSource =
                        FCommunicationsTurnAroundTime.CommunicationsTurnAroundTimeSelections;
                    cbCommunicationsTurnAroundTime.SelectedValue = FCommunicationsTurnAroundTime.CommunicationsTurnAroundTime;
                    cgbCommunicationsTurnAroundTime.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }

        /// <summary>
        /// Like the remote port configuration, this uses two independent checks sharing one panel
        /// and check box. Neither block sets CheckVisible, so the inclusion check box keeps
        /// whatever visibility it already had.
        /// </summary>
        public void PopulateRemotePortEnableDisable(ECGroupRemotePortEnableDisable pGroup)
        {
            pnlRemotePortEnableDisable.Visible = false;
            FRemotePortEnableDisable = null;
            FRemotePortEnableDisableA1700 = null;
            if (pGroup != null) {
                if (pGroup.BestSet is ECSetRemotePortEnableDisable) {
                    pnlRemotePortEnableDisable.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbSerialPortEnableDisable.Checked = pGroup.IsIncluded;
                    FRemotePortEnableDisable = pGroup.BestSet as ECSetRemotePortEnableDisable;
                    ckRemotePortEnableDisable.Checked = FRemotePortEnableDisable.RemotePortEnableDisable;
                }
                if (pGroup.BestSet is ECSetRemotePortEnableDisableA1700) {
                    pnlRemotePortEnableDisable.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbSerialPortEnableDisable.Checked = pGroup.IsIncluded;
                    FRemotePortEnableDisableA1700 = pGroup.BestSet as ECSetRemotePortEnableDisableA1700;
                    // The A1700 set stores a number rather than a bool, and the check box is
                    // ticked only when that number equals 0. For example, a stored 0 gives Checked
                    // true, and 1 or any other value gives false.
                    ckRemotePortEnableDisable.Checked = (FRemotePortEnableDisableA1700.RemotePortEnableDisable == 0);
                }
            }
        }


        public void PopulateOpticalPortEnableDisable(ECGroupOpticalPortEnableDisable pGroup)
        {
            pnlOpticalPortEnableDisable.Visible = false;
            FOpticalPortEnableDisable = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetOpticalPortEnableDisable)
                {
                    pnlOpticalPortEnableDisable.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbOpticalPortEnableDisable.Checked = pGroup.IsIncluded;
                    FOpticalPortEnableDisable = pGroup.BestSet as ECSetOpticalPortEnableDisable;
                    // The same inverted mapping as the A1700 remote port applies: a stored 0 ticks
                    // the check box, and any other value leaves it clear.
                    ckOpticalPortEnableDisable.Checked = (FOpticalPortEnableDisable.OpticalPortEnableDisable == 0);
                }
        }

        /// <summary>
        /// Both cached fields are cleared. The enable check box and its label are hidden whenever a
        /// group is given, then shown only for an A103C set. With a null group they keep their
        /// previous visibility inside the hidden panel.
        /// </summary>
        public void PopulateA10XCIrDAPort(ECGroupA10XCIrDAPort pGroup)
        {
            pnlA10XCIrDAPort.Visible = false;
            FA103CIrDAPort = null;
            FA10XCIrDAPort = null;
            if (pGroup != null) {
                ckEnableIrDAPort.Visible = false;
                lblEnableIrDACommunications.Visible = false;
                // A103C is tested first, and the else-if means a set passing both checks takes
                // only this branch. The A10XC branch below therefore never fills the enable check
                // box.
                if (pGroup.BestSet is ECSetA103CIrDAPort) {
                    pnlA10XCIrDAPort.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbA10XCIrDAPort.Checked = pGroup.IsIncluded;
                    FA103CIrDAPort = pGroup.BestSet as ECSetA103CIrDAPort;
                    cbIrDAPortBaudRate.DisplayMember = "Display";
                    cbIrDAPortBaudRate.ValueMember = "Value";
                    cbIrDAPortBaudRate.DataSource = FA103CIrDAPort.IrDAPortBaudRateSelections;
                    cbIrDAPortBaudRate.SelectedValue = FA103CIrDAPort.IrDAPortBaudRate;
                    ckEnableIrDAPort.Visible = true;
                    lblEnableIrDACommunications.Visible = true;
                    ckEnableIrDAPort.Checked = FA103CIrDAPort.EnableIrDAPort;
                    cgbA10XCIrDAPort.CheckVisible = !pGroup.IsInConfigScheme;
                }
                else if (pGroup.BestSet is ECSetA10XCIrDAPort) {
                    pnlA10XCIrDAPort.Visible = EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings);
                    cgbA10XCIrDAPort.Checked = pGroup.IsIncluded;
                    FA10XCIrDAPort = pGroup.BestSet as ECSetA10XCIrDAPort;
                    cbIrDAPortBaudRate.DisplayMember = "Display";
                    cbIrDAPortBaudRate.ValueMember = "Value";
                    cbIrDAPortBaudRate.DataSource = FA10XCIrDAPort.IrDAPortBaudRateSelections;
                    cbIrDAPortBaudRate.SelectedValue = FA10XCIrDAPort.IrDAPortBaudRate;
                    cgbA10XCIrDAPort.CheckVisible = !pGroup.IsInConfigScheme;
                }
            }
        }


        /// <summary>
        /// This follows the standard single-combo pattern. Visibility is gated by the
        /// PowerUpMappingState security item.
        /// </summary>
        public void PopulateA10XCPowerUpMappingState(ECGroupA10XCPowerUpMappingState pGroup)
        {
            pnlA10XCPowerUpMappingState.Visible = false;
            FA10XCPowerUpMappingState = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetA10XCPowerUpMappingState)
                {
                    pnlA10XCPowerUpMappingState.Visible = EGPMUSecurity.CanView(ENSecurityItem.PowerUpMappingState);
                    cgbA10XCPowerUpMappingState.Checked = pGroup.IsIncluded;
                    FA10XCPowerUpMappingState = pGroup.BestSet as ECSetA10XCPowerUpMappingState;
                    cbPowerUpMappingState.DisplayMember = "Display";
                    cbPowerUpMappingState.ValueMember = "Value";
                    cbPowerUpMappingState.DataSource = FA10XCPowerUpMappingState.PowerUpMappingStateSelections;
                    cbPowerUpMappingState.SelectedValue = FA10XCPowerUpMappingState.PowerUpMappingState;
                    cgbA10XCPowerUpMappingState.CheckVisible = !pGroup.IsInConfigScheme;
                }
        }


        /// <summary>
        /// Clock source and clock fail mode, below, are both gated by the ClockSource security
        /// item. Neither method touches CheckVisible.
        /// </summary>
        public void PopulateClockSource(ECGroupClockSource pGroup)
        {
            pnlClockSource.Visible = false;
            FClockSource = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetClockSource)
                {
                    pnlClockSource.Visible = EGPMUSecurity.CanView(ENSecurityItem.ClockSource);
                    cgbClockSource.Checked = pGroup.IsIncluded;
                    FClockSource = pGroup.BestSet as ECSetClockSource;
                    cbClockSource.DisplayMember = "Display";
                    cbClockSource.ValueMember = "Value";
                    cbClockSource.DataSource = FClockSource.ClockSourceSelections;
                    cbClockSource.SelectedValue = FClockSource.ClockSource;
                }
        }


        public void PopulateClockFailMode(ECGroupClockFailMode pGroup)
        {
            pnlClockFailMode.Visible = false;
            FClockFailMode = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetClockFailMode)
                {
                    pnlClockFailMode.Visible = EGPMUSecurity.CanView(ENSecurityItem.ClockSource);
                    cgbClockFailMode.Checked = pGroup.IsIncluded;
                    FClockFailMode = pGroup.BestSet as ECSetClockFailMode;
                    cbClockFailMode.DisplayMember = "Display";
                    cbClockFailMode.ValueMember = "Value";
                    cbClockFailMode.DataSource = FClockFailMode.ClockFailModeSelections;
                    cbClockFailMode.SelectedValue = FClockFailMode.ClockFailMode;
                }
        }


        /// <summary>
        /// The reverse-run panel, check box and group check box are shared with
        /// PopulateReverseRunState. Each method clears only its own field, then recomputes
        /// visibility from both fields. For example, if this method set FReverseRunDetectionTime
        /// and PopulateReverseRunState later ran with a null group, the panel would remain visible
        /// and ckReverseRun would keep the detection-time value.
        /// </summary>
        public void PopulateReverseRunDetectionTime(ECGroupReverseRunDetectionTime pGroup)
        {
            pnlReverseRun.Visible = false;
            FReverseRunDetectionTime = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetReverseRunDetectionTime)
                {
                    cgbReverseRun.Checked = pGroup.IsIncluded;
                    FReverseRunDetectionTime = pGroup.BestSet as ECSetReverseRunDetectionTime;
                    ckReverseRun.Checked = FReverseRunDetectionTime.LogReverseRunEvents;
                }

            // The panel is shown when either reverse-run set is present and the ClockSource item
            // may be viewed. The two populate methods can therefore run in either order.
            pnlReverseRun.Visible = (FReverseRunDetectionTime != null || FReverseRunState != null) &&
                                     EGPMUSecurity.CanView(ENSecurityItem.ClockSource);
        }

        /// <summary>
        /// This mirrors PopulateReverseRunDetectionTime on the same controls. Whichever of the two
        /// runs last with a matching set decides the values of cgbReverseRun and ckReverseRun.
        /// </summary>
        public void PopulateReverseRunState(ECGroupReverseRunState pGroup)
        {
            pnlReverseRun.Visible = false;
            FReverseRunState = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetReverseRunState) {
                    FReverseRunState = pGroup.BestSet as ECSetReverseRunState;
                    cgbReverseRun.Checked = pGroup.IsIncluded;
                    ckReverseRun.Checked = FReverseRunState.ReverseRunStateEnabled;
                }

            // Visibility is recomputed from both fields so this method does not hide a panel the
            // detection-time set still needs.
            pnlReverseRun.Visible = (FReverseRunDetectionTime != null || FReverseRunState != null) &&
                                     EGPMUSecurity.CanView(ENSecurityItem.ClockSource);
        }


        /// <summary>
        /// The retry limit is shown in a NumericUpDown bounded to 2 through 7. The lockout mode
        /// maps onto two radio buttons.
        /// </summary>
        public void PopulateWrongPasswordLockout(ECGroupWrongPasswordLockout pGroup)
        {
            pnlWrongPasswordLockout.Visible = false;
            FWrongPasswordLockout = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetWrongPasswordLockout)
                {
                    pnlWrongPasswordLockout.Visible = EGPMUSecurity.CanView(ENSecurityItem.WrongPasswordLockout);
                    FWrongPasswordLockout = pGroup.BestSet as ECSetWrongPasswordLockout;
                    cgbWrongPasswordLockout.Checked = pGroup.IsIncluded;
                    // Minimum and Maximum are set before Value because NumericUpDown throws
                    // ArgumentOutOfRangeException for a value outside its current range. A stored
                    // limit outside 2 to 7 would still throw on the next assignment.
                    nudWrongPasswordRetryLimit.Minimum = 2;
                    nudWrongPasswordRetryLimit.Maximum = 7;
                    nudWrongPasswordRetryLimit.Value = FWrongPasswordLockout.WrongPasswordRetryLimit;
                    // Each radio button is set by its own comparison. A mode other than
                    // HourBoundary or MidnightBoundary leaves both unchecked.
                    rbWrongPasswordLockoutModeHour.Checked = FWrongPasswordLockout.WrongPasswordLockoutMode ==
                                                              ENWrongPasswordLockoutMode.HourBoundary;
                    rbWrongPasswordLockoutModeMidnight.Checked = FWrongPasswordLockout.WrongPasswordLockoutMode ==
                                                                  ENWrongPasswordLockoutMode.MidnightBoundary;
                }
        }

        /// <summary>
        /// One set feeds two combos: the date format and the reverse date format. Each is bound to
        /// its own selection list in members, source, then value order.
        /// </summary>
        public void PopulateDisplayOptions2DateFormat(ECGroupDisplayOptions2DateFormat pGroup) {
            pnlDisplayOptions2DateFormat.Visible = false;
            FDisplayOptions2DateFormat = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetDisplayOptions2DateFormat) {
                    pnlDisplayOptions2DateFormat.Visible = EGPMUSecurity.CanView(ENSecurityItem.DateFormat);
                    cgbDisplayOptions2DateFormat.Checked = pGroup.IsIncluded;
                    FDisplayOptions2DateFormat = pGroup.BestSet as ECSetDisplayOptions2DateFormat;
                    cbDisplayOptions2DateFormat.DisplayMember = "Display";
                    cbDisplayOptions2DateFormat.ValueMember = "Value";
                    cbDisplayOptions2DateFormat.DataSource = FDisplayOptions2DateFormat.DisplayOptions2DateFormatSelections;
                    cbDisplayOptions2DateFormat.SelectedValue = FDisplayOptions2DateFormat.DisplayOptions2DateFormat;
                    cbReverseDateFormat.DisplayMember = "Display";
                    cbReverseDateFormat.ValueMember = "Value";
                    cbReverseDateFormat.DataSource = FDisplayOptions2DateFormat.DisplayOptions2ReverseDateFormatSelections;
                    cbReverseDateFormat.SelectedValue = FDisplayOptions2DateFormat.DisplayOptions2ReverseDateFormat;
                }
        }

        /// <summary>
        /// The field order and separator come from one A1700 set, each with its own selection list.
        /// RefreshDateFormatExamples is called only after both combos have their selected values
        /// and only when a matching set was found.
        /// </summary>
        public void PopulateDateFormatA1700(ECGroupDateFormatA1700 pGroup) {
            pnlDateFormatA1700.Visible = false;
            FDateFormatA1700 = null;
            if (pGroup != null)
                if (pGroup.BestSet is ECSetDateFormatA1700) {
                    pnlDateFormatA1700.Visible = EGPMUSecurity.CanView(ENSecurityItem.DateFormat);
                    cgbDateFormatA1700.Checked = pGroup.IsIncluded;
                    FDateFormatA1700 = pGroup.BestSet as ECSetDateFormatA1700;
                    cbDateFieldOrder.DisplayMember = "Display";
                    cbDateFieldOrder.ValueMember = "Value";
                    cbDateFieldOrder.DataSource = FDateFormatA1700.DateFormatSelections;
                    cbDateFieldOrder.SelectedValue = FDateFormatA1700.DateFormat;
                    cbDateFieldSeparator.DisplayMember = "Display";
                    cbDateFieldSeparator.ValueMember = "Value";
                    cbDateFieldSeparator.DataSource = FDateFormatA1700.DateSeparatorSelections;
                    cbDateFieldSeparator.SelectedValue = FDateFormatA1700.DateSeparator;
                    RefreshDateFormatExamples();
                }

        }

        #endregion
    }
}
