/*
 * Displays the historical security event logs read from a device in two panels, one fed by an
 * A1140 group and one by an A1700 group. A caller passes a group to PopulateSecurityA1140Group or
 * PopulateSecurityA1700Group, which keeps the group's BestSet in the private fields, sizes the set
 * spinner from NumberHistoricalSetsRead and shows the first set. Moving a spinner calls the
 * matching Display method with the spinner value minus one, so that method rebuilds every header
 * label and grid for the chosen set. Each Display method reads only the fields that Populate last
 * stored. When BestSet is the A114003 or A1700PPP subtype, extra grids are filled or different
 * ones are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Editor object to display all available logged historical security information.
    /// </summary>
    public partial class ECHistoricalSecurityEditor : ECSecurityEditorBase
    {
        #region Private Fields

        // members
        private ECSetHistoricalSecurityA1140 FSecurityA1140 = null;

        /// <summary>
        /// Holds the same object as FSecurityA1140 when BestSet is the A114003 subtype, and null
        /// otherwise. DisplayA1140HistoricalSet uses it to decide whether to fill the extra
        /// battery-life and password grids.
        /// </summary>
        private ECSetHistoricalSecurityA114003 FSecurityA114003 = null;

        /// <summary>
        /// Set by PopulateSecurityA1700Group. Whenever the A1700 spinner handler displays a set,
        /// this field is non-null.
        /// </summary>
        private ECSetHistoricalSecurityA1700 FSecurityA1700 = null;

        /// <summary>
        /// Holds the same object as FSecurityA1700 when BestSet is the PPP subtype, and null
        /// otherwise. When it is set, the per-phase branch of DisplayA1700HistoricalSet runs in
        /// place of the plain A1700 branch.
        /// </summary>
        private ECSetHistoricalSecurityA1700PPP FSecurityA1700PPP = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ECHistoricalSecurityEditor class.
        /// </summary>
        public ECHistoricalSecurityEditor(IEPage pPage, Control pParent) : base(pPage, pParent)
        {
            // required for Windows Forms Designer support
            InitializeComponent();
            // reset tabs
            this.pnlA10XCSecurity.Visible = false;
            // Only the A1140 and A1700 panels are used by this editor. The Populate methods decide
            // their visibility, so the other security panels are hidden once here.
            this.pnlSecurityAMI.Visible = false;
        }

        #endregion

        /// <summary>
        /// Display an A1140 historical set.
        /// </summary>
        private void DisplayA1140HistoricalSet(byte pSet)
        {
            // Each event category below follows one pattern: put the set's event count into the
            // header, clear the grid, sort the group's list, then walk every slot up to the
            // group's maximum. As a result, grid rows from a previously shown set never remain
            // after a redisplay.
            lblProgrammingA1140.Text = String.Format(ELHistoricalSecurity.ProgrammingHeader, FSecurityA1140.GetProgrammingEventCount(pSet));
            dgvProgrammingA1140.Rows.Clear();
            // The list is sorted before the loop reads entries by position.
            FSecurityA1140.Group.ProgrammingEvents.Sort();
            // The loop bound is the group's slot capacity, not the event count in the header. A
            // Byte counter is enough because the set index and slot index are both passed as
            // bytes.
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumProgrammingEvents; i++)
            {
                IEHistProgrammingEvent lEvent = FSecurityA1140.Group.GetProgrammingEvent(pSet, i);
                // Slots without a timestamp are skipped. For example, if the maximum is 10 and 3
                // slots carry timestamps, the grid gets 3 rows, while the header shows whatever
                // GetProgrammingEventCount returns.
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvProgrammingA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        lEvent.User,
                        lEvent.SourceAsString,
                        });
                }
            }
            // CT ratio programming events fill the same three columns as programming events:
            // timestamp, user and source.
            lblCTRatioProgrammingA1140.Text = string.Format(ELHistoricalSecurity.CTRatioProgrammingHeader, FSecurityA1140.GetCTRatioProgrammingEventCount(pSet));
            dgvCTRatioProgrammingA1140.Rows.Clear();
            FSecurityA1140.Group.CTRatioProgrammingEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumCTRatioProgrammingEvents; i++)
            {
                IEHistCTRatioProgrammingEvent lEvent = FSecurityA1140.Group.GetCTRatioProgrammingEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvCTRatioProgrammingA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        lEvent.User,
                        lEvent.SourceAsString,
                        });
                }
            }
            lblPhaseFailureA1140.Text = string.Format(ELHistoricalSecurity.PhaseFailureHeader, FSecurityA1140.GetPhaseFailureEventCount(pSet));
            dgvPhaseFailureA1140.Rows.Clear();
            FSecurityA1140.Group.PhaseFailureEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumPhaseFailureEvents; i++)
            {
                IEHistPhaseFailureEvent lEvent = FSecurityA1140.Group.GetPhaseFailureEvent(pSet, i);
                // Phase failure rows put the source first and the timestamp second, so this column
                // order must match the grid's columns.
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvPhaseFailureA1140.Rows.Add(new String[]
                        {
                        lEvent.SourceAsString,
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblPowerFailureA1140.Text = string.Format(ELHistoricalSecurity.PowerFailureHeader, FSecurityA1140.GetPowerFailEventCount(pSet));
            dgvPowerFailureA1140.Rows.Clear();
            FSecurityA1140.Group.PowerFailEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumPowerFailEvents; i++)
            {
                IEHistPowerFailEvent lEvent = FSecurityA1140.Group.GetPowerFailEvent(pSet, i);
                // Power failure, reverse run, cover, transient reset, meter error and battery
                // failure grids each take only the timestamp column.
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvPowerFailureA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblReverseRunA1140.Text = String.Format(ELHistoricalSecurity.ReverseRunHeader, FSecurityA1140.GetReverseRunEventCount(pSet));
            dgvReverseRunA1140.Rows.Clear();
            FSecurityA1140.Group.ReverseRunEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumReverseRunEvents; i++)
            {
                IEHistReverseRunEvent lEvent = FSecurityA1140.Group.GetReverseRunEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvReverseRunA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblTerminalCoverA1140.Text = String.Format(ELHistoricalSecurity.TerminalCoverHeader, FSecurityA1140.GetTerminalCoverEventCount(pSet));
            dgvTerminalCoverA1140.Rows.Clear();
            FSecurityA1140.Group.TerminalCoverEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumTerminalCoverEvents; i++)
            {
                IEHistTerminalCoverEvent lEvent = FSecurityA1140.Group.GetTerminalCoverEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvTerminalCoverA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblMainCoverA1140.Text = String.Format(ELHistoricalSecurity.MainCoverHeader, FSecurityA1140.GetMainCoverEventCount(pSet));
            dgvMainCoverA1140.Rows.Clear();
            FSecurityA1140.Group.MainCoverEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumMainCoverEvents; i++)
            {
                IEHistMainCoverEvent lEvent = FSecurityA1140.Group.GetMainCoverEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvMainCoverA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblTransientResetA1140.Text = string.Format(ELHistoricalSecurity.TransientResetHeader, FSecurityA1140.GetTransientResetEventCount(pSet));
            dgvTransientResetA1140.Rows.Clear();
            FSecurityA1140.Group.TransientResetEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumTransientResetEvents; i++)
            {
                IEHistTransientResetEvent lEvent = FSecurityA1140.Group.GetTransientResetEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvTransientResetA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }



            // Billing rows carry the timestamp followed by the source.
            lblBillingA1140.Text = String.Format(ELHistoricalSecurity.BillingHeader, FSecurityA1140.GetBillingEventCount(pSet));
            dgvBillingA1140.Rows.Clear();
            FSecurityA1140.Group.BillingEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumBillingEvents; i++)
            {
                IEHistBillingEvent lEvent = FSecurityA1140.Group.GetBillingEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvBillingA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        lEvent.SourceAsString,
                        });
                }
            }
            lblMeterErrorA1140.Text = String.Format(ELHistoricalSecurity.MeterErrorHeader, FSecurityA1140.GetMeterErrorEventCount(pSet));
            dgvMeterErrorA1140.Rows.Clear();
            FSecurityA1140.Group.MeterErrorEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumMeterErrorEvents; i++)
            {
                IEHistMeterErrorEvent lEvent = FSecurityA1140.Group.GetMeterErrorEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvMeterErrorA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblInternalBatteryFailureA1140.Text = string.Format(ELHistoricalSecurity.InternalBatteryFailureHeader, FSecurityA1140.GetInternalBatteryFailureEventCount(pSet));
            dgvInternalBatteryFailureA1140.Rows.Clear();
            FSecurityA1140.Group.InternalBatteryFailureEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumInternalBatteryFailureEvents; i++)
            {
                IEHistInternalBatteryFailureEvent lEvent = FSecurityA1140.Group.GetInternalBatteryFailureEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvInternalBatteryFailureA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            lblExternalBatteryFailureA1140.Text = string.Format(ELHistoricalSecurity.ExternalBatteryFailureHeader, FSecurityA1140.GetExternalBatteryFailureEventCount(pSet));
            dgvExternalBatteryFailureA1140.Rows.Clear();
            FSecurityA1140.Group.ExternalBatteryFailureEvents.Sort();
            for (Byte i = 0; i < FSecurityA1140.Group.MaximumExternalBatteryFailureEvents; i++)
            {
                IEHistExternalBatteryFailureEvent lEvent = FSecurityA1140.Group.GetExternalBatteryFailureEvent(pSet, i);
                if (lEvent.HasTimestamp)
                {
                    // display
                    dgvExternalBatteryFailureA1140.Rows.Add(new String[]
                        {
                        lEvent.TimestampAsString,
                        });
                }
            }
            // The Other grid is a two-column list of label and value pairs, rebuilt in a fixed
            // order on every redisplay.
            dgvOtherA1140.Rows.Clear();
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.Battery1CapacityLabel,
                    FSecurityA1140.GetBattery1CapacityDescription(pSet),
                });
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.Battery1TimeRemainingLabel,
                    FSecurityA1140.GetBattery1TimeRemainingDescription(pSet),
                });
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.Battery1PowerDownTimeLabel,
                    FSecurityA1140.GetBattery1PowerDownTimeDescription(pSet),
                });
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.InServiceTimeLabel,
                    FSecurityA1140.GetInServiceTime(pSet).ToString(),
                });
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.PowerDownTimeLabel,
                    FSecurityA1140.GetPowerDownTime(pSet).ToString(),
                });
            // A stored timestamp equal to EGScheme.DefaultTimestamp is shown as None. Any other
            // value is shown as a long date plus a long time, joined by a space.
            if (FSecurityA1140.GetExternalBatteryInstallTime(pSet) == EGScheme.DefaultTimestamp)
            {
                dgvOtherA1140.Rows.Add(new String[]
                    {
                        ELHistoricalSecurity.ExternalBatteryInstallTimeLabel,
                        ELHistoricalSecurity.None,
                    });
            }
            else
            {
                dgvOtherA1140.Rows.Add(new String[]
                    {
                        ELHistoricalSecurity.ExternalBatteryInstallTimeLabel,
                        FSecurityA1140.GetExternalBatteryInstallTime(pSet).ToLongDateString() + " " + FSecurityA1140.GetExternalBatteryInstallTime(pSet).ToLongTimeString(),
                    });
            }
            // A time since the last power-up of zero is shown as None rather than as 0.
            dgvOtherA1140.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.TimeSinceLastPowerUpLabel,
                    (FSecurityA1140.GetTimeSinceLastPowerUp(pSet) == 0) ? ELHistoricalSecurity.None : FSecurityA1140.GetTimeSinceLastPowerUp(pSet).ToString(),
                });

            // These two grids are filled only when BestSet was the A114003 subtype. Otherwise they
            // keep whatever they held before, and SetA114003State in PopulateSecurityA1140Group
            // has been told that the subtype is absent.
            if (FSecurityA114003 != null)
            {
                lblInternalBatteryLifeWarningA1140.Text = String.Format(ELHistoricalSecurity.InternalBatteryLifeWarningHeader, FSecurityA114003.GetInternalBatteryLifeWarningEventCount(pSet));
                dgvInternalBatteryLifeWarningA1140.Rows.Clear();
                FSecurityA114003.Group.InternalBatteryLifeWarningEvents.Sort();
                for (Byte i = 0; i < FSecurityA114003.Group.MaximumInternalBatteryLifeWarningEvents; i++)
                {
                    IEHistInternalBatteryLifeWarningEvent lEvent = FSecurityA114003.Group.GetInternalBatteryLifeWarningEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvInternalBatteryLifeWarningA1140.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            });
                    }
                }
                lblInvalidPasswordAttemptA1140.Text = string.Format(ELHistoricalSecurity.InvalidPasswordAttemptHeader, FSecurityA114003.GetInvalidPasswordAttemptEventCount(pSet));
                dgvInvalidPasswordAttemptA1140.Rows.Clear();
                FSecurityA114003.Group.InvalidPasswordAttemptEvents.Sort();
                for (Byte i = 0; i < FSecurityA114003.Group.MaximumInvalidPasswordAttemptEvents; i++)
                {
                    IEHistInvalidPasswordAttemptEvent lEvent = FSecurityA114003.Group.GetInvalidPasswordAttemptEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvInvalidPasswordAttemptA1140.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            lEvent.SourceAsString,
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Display an A1700 historical set.
        /// </summary>
        private void DisplayA1700HistoricalSet(byte pSet)
        {
            // The PPP branch takes precedence. Because FSecurityA1700PPP is the same object as
            // FSecurityA1700 when it is set, the else branch covers only the plain A1700 set.
            if (FSecurityA1700PPP != null)
            {
                // The per-phase header is formatted with two values, the phase's event count and
                // the phase's time.
                lblPhaseFailureA1700PhaseA.Text = String.Format(ELHistoricalSecurity.PhaseAFailureHeader, FSecurityA1700PPP.GetPhaseFailurePhaseAEventCount(pSet), FSecurityA1700PPP.GetPhaseFailurePhaseATime(pSet));
                dgvPhaseFailureA1700PhaseA.Rows.Clear();
                FSecurityA1700PPP.Group.PhaseFailurePPPEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700PPP.Group.MaximumPhaseFailurePPPEvents; i++)
                {
                    IEHistPhaseFailurePPPEvent lEvent = FSecurityA1700PPP.Group.GetPhaseFailurePPPEvent(pSet, i);
                    // The one phase failure list holds events for all phases, and each pass keeps
                    // only one phase's events. For example, a timestamped event whose Source is
                    // PhaseB is skipped here and added only to the phase B grid in the next pass.
                    if (lEvent.HasTimestamp && lEvent.Source == ENPhaseFailurePPPSource.PhaseA)
                    {
                        // display
                        dgvPhaseFailureA1700PhaseA.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            lEvent.TimestampEndAsString,
                            });
                    }
                }
                lblPhaseFailureA1700HeaderPhaseB.Text = String.Format(ELHistoricalSecurity.PhaseBFailureHeader, FSecurityA1700PPP.GetPhaseFailurePhaseBEventCount(pSet), FSecurityA1700PPP.GetPhaseFailurePhaseBTime(pSet));
                dgvPhaseFailureA1700PhaseB.Rows.Clear();
                // The same list is sorted and walked again, this time keeping phase B events.
                FSecurityA1700PPP.Group.PhaseFailurePPPEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700PPP.Group.MaximumPhaseFailurePPPEvents; i++)
                {
                    IEHistPhaseFailurePPPEvent lEvent = FSecurityA1700PPP.Group.GetPhaseFailurePPPEvent(pSet, i);
                    if (lEvent.HasTimestamp && lEvent.Source == ENPhaseFailurePPPSource.PhaseB)
                    {
                        // display
                        dgvPhaseFailureA1700PhaseB.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            lEvent.TimestampEndAsString,
                            });
                    }
                }
                lblPhaseFailureA1700PhaseC.Text = String.Format(ELHistoricalSecurity.PhaseCFailureHeader, FSecurityA1700PPP.GetPhaseFailurePhaseCEventCount(pSet), FSecurityA1700PPP.GetPhaseFailurePhaseCTime(pSet));
                dgvPhaseFailureA1700PhaseC.Rows.Clear();
                // The third pass over the list keeps phase C events.
                FSecurityA1700PPP.Group.PhaseFailurePPPEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700PPP.Group.MaximumPhaseFailurePPPEvents; i++)
                {
                    IEHistPhaseFailurePPPEvent lEvent = FSecurityA1700PPP.Group.GetPhaseFailurePPPEvent(pSet, i);
                    if (lEvent.HasTimestamp && lEvent.Source == ENPhaseFailurePPPSource.PhaseC)
                    {
                        // display
                        dgvPhaseFailureA1700PhaseC.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            lEvent.TimestampEndAsString,
                            });
                    }
                }
                // In this branch, reverse run rows show both a start and an end timestamp, and the
                // header also carries the reverse-run time.
                lblReverseRunA1700PPP.Text = String.Format(ELHistoricalSecurity.ReverseRunPPPHeader, FSecurityA1700PPP.GetReverseRunEventCount(pSet), FSecurityA1700PPP.GetReverseRunTime(pSet));
                dgvReverseRunA1700PPP.Rows.Clear();
                FSecurityA1700PPP.Group.ReverseRunEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700PPP.Group.MaximumReverseRunPPPEvents; i++)
                {
                    IEHistReverseRunPPPEvent lEvent = FSecurityA1700PPP.Group.GetReverseRunPPPEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvReverseRunA1700PPP.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            lEvent.TimestampEndAsString,
                            });
                    }
                }
                lblPowerFailA1700PPP.Text = String.Format(ELHistoricalSecurity.PowerFailureHeader, FSecurityA1700PPP.GetPowerFailEventCount(pSet));
                dgvPowerFailA1700PPP.Rows.Clear();
                FSecurityA1700PPP.Group.PowerFailEvents.Sort();
                // The loop bound uses the PPP maximum, while events are read through
                // GetPowerFailEvent.
                for (Byte i = 0; i < FSecurityA1700PPP.Group.MaximumPowerFailPPPEvents; i++)
                {
                    IEHistPowerFailEvent lEvent = FSecurityA1700PPP.Group.GetPowerFailEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvPowerFailA1700PPP.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            });
                    }
                }
            }
            else if (FSecurityA1700 != null)
            {
                // The plain A1700 branch shows phase failures in one grid with a source column,
                // instead of three per-phase grids.
                lblPhaseFailureA1700.Text = string.Format(ELHistoricalSecurity.PhaseFailureHeader, FSecurityA1700.GetPhaseFailureEventCount(pSet));
                dgvPhaseFailureA1700.Rows.Clear();
                FSecurityA1700.Group.PhaseFailureEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700.Group.MaximumPhaseFailureEvents; i++)
                {
                    IEHistPhaseFailureEvent lEvent = FSecurityA1700.Group.GetPhaseFailureEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvPhaseFailureA1700.Rows.Add(new String[]
                            {
                            lEvent.SourceAsString,
                            lEvent.TimestampAsString,
                            });
                    }
                }
                lblReverseRunA1700.Text = String.Format(ELHistoricalSecurity.ReverseRunHeader, FSecurityA1700.GetReverseRunEventCount(pSet));
                dgvReverseRunA1700.Rows.Clear();
                FSecurityA1700.Group.ReverseRunEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700.Group.MaximumReverseRunEvents; i++)
                {
                    IEHistReverseRunEvent lEvent = FSecurityA1700.Group.GetReverseRunEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvReverseRunA1700.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            });
                    }
                }
                lblPowerFailA1700.Text = String.Format(ELHistoricalSecurity.PowerFailureHeader, FSecurityA1700.GetPowerFailEventCount(pSet));
                dgvPowerFailA1700.Rows.Clear();
                FSecurityA1700.Group.PowerFailEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700.Group.MaximumPowerFailEvents; i++)
                {
                    IEHistPowerFailEvent lEvent = FSecurityA1700.Group.GetPowerFailEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvPowerFailA1700.Rows.Add(new String[]
                            {
                            lEvent.TimestampAsString,
                            });
                    }
                }
            }

            // Over-current events are shown only for the plain A1700 set. FSecurityA1700 is
            // non-null here because this method is called only after PopulateSecurityA1700Group
            // has stored it, or from the spinner handler, which checks it first.
            if (FSecurityA1700PPP == null)
            {
                lblOverCurrentA1700.Text = String.Format(ELHistoricalSecurity.OverCurrentHeader, FSecurityA1700.GetOverCurrentEventCount(pSet));
                dgvOverCurrentA1700.Rows.Clear();
                FSecurityA1700.Group.OverCurrentEvents.Sort();
                for (Byte i = 0; i < FSecurityA1700.Group.MaximumOverCurrentEvents; i++)
                {
                    IEHistOverCurrentEvent lEvent = FSecurityA1700.Group.GetOverCurrentEvent(pSet, i);
                    if (lEvent.HasTimestamp)
                    {
                        // display
                        dgvOverCurrentA1700.Rows.Add(new String[]
                        {
                        lEvent.SourceAsString,
                        lEvent.TimestampAsString,
                        });
                    }
                }
            }
            // The Other grid has a single row. Its battery time is taken from the PPP set when one
            // exists, and otherwise from the plain set.
            dgvOtherA1700.Rows.Clear();
            dgvOtherA1700.Rows.Add(new String[]
                {
                    ELHistoricalSecurity.Battery1TimeRemainingLabel,
                    (FSecurityA1700PPP != null) ? 
                    FSecurityA1700PPP.GetBattery1TimeRemainingDescription(pSet) : 
                    FSecurityA1700.GetBattery1TimeRemainingDescription(pSet),
                });
        }

        #region Help Methods

        /// <summary>
        /// Populate A1140 Historical Security.
        /// </summary>
        public void PopulateSecurityA1140Group(ECGroupHistoricalSecurityA1140 pGroup)
        {
            // set up default state first
            this.pnlSecurityA1140.Visible = false;
            // Brings the A1140 panel to the front of its siblings.
            this.pnlSecurityA1140.BringToFront();
            // Clearing both fields first means that a later call with a null or non-matching group
            // leaves nothing from an earlier group. In that case the spinner handler finds
            // FSecurityA1140 null and does nothing.
            FSecurityA1140 = null;
            FSecurityA114003 = null;
            // get device current security
            if (pGroup != null && pGroup.BestSet is ECSetHistoricalSecurityA1140)
            {
                // update members
                FSecurityA1140 = pGroup.BestSet as ECSetHistoricalSecurityA1140;
                // The panel becomes visible only when the user may view historical events. The
                // fields and grids are still filled either way.
                this.pnlSecurityA1140.Visible = EGPMUSecurity.CanView(ENSecurityItem.HistoricalEvents);
                // A114003 is checked as a subtype of the A1140 set that was already matched, so
                // both fields can refer to the same object.
                if (pGroup.BestSet is ECSetHistoricalSecurityA114003)
                {
                    FSecurityA114003 = pGroup.BestSet as ECSetHistoricalSecurityA114003;
                }
                // modify some displays
                base.SetA114003State(FSecurityA114003 != null);
                // update historical set selection
                Int32 lMaximumSets = pGroup.NumberHistoricalSetsRead;
                // NumberHistoricalSetsRead sets the spinner range and replaces the designer's
                // fixed maximum of 15.
                if (lMaximumSets > 0)
                {
                    this.tbcSecurityA1140.Visible = true;
                    nudHistSet.Minimum = 1;
                    nudHistSet.Maximum = lMaximumSets;
                    // Setting Value raises ValueChanged only when the value actually changes,
                    // which leads to a display through the handler. The explicit call below covers
                    // the case where the spinner already showed 1.
                    nudHistSet.Value = 1;
                    // Set indexes are zero-based, so spinner value 1 maps to set 0.
                    DisplayA1140HistoricalSet(0);
                }
                else
                {
                    this.tbcSecurityA1140.Visible = false;
                    // Minimum is lowered before Maximum and Value are set to 0. With a value of 0,
                    // the spinner handler's Value > 0 check prevents any display, and the tab
                    // control stays hidden.
                    nudHistSet.Minimum = 0;
                    nudHistSet.Maximum = 0;
                    nudHistSet.Value = 0;
                }
                // The total count is shown beside the spinner. For example, 4 sets read gives a
                // range of 1 to 4 and this label formatted with 4.
                lblOfSets.Text = String.Format(ELHistoricalSecurity.OfSetsLabel, lMaximumSets);
                // remove blank tabs
                if (this.tbcSecurityA1140.TabPages.Contains(this.tbpCurrentStatusA1140)) { this.tbcSecurityA1140.TabPages.Remove(this.tbpCurrentStatusA1140); }
                // Both tabs are removed on every populate with an A1140 set. The Contains checks
                // let repeated calls skip pages that are already gone.
                if (this.tbcSecurityA1140.TabPages.Contains(this.tbpSystemErrorsA1140)) { this.tbcSecurityA1140.TabPages.Remove(this.tbpSystemErrorsA1140); }
            }
        }

        /// <summary>
        /// Populate A1700 Historical Security.
        /// </summary>
        public void PopulateSecurityA1700Group(ECGroupHistoricalSecurityA1700 pGroup)
        {
            // set up default state first
            this.pnlSecurityA1700.Visible = false;
            // Same reset as for A1140: the panel starts hidden and in front, and both A1700 fields
            // are cleared so that no stale set is displayed.
            this.pnlSecurityA1700.BringToFront();
            FSecurityA1700 = null;
            FSecurityA1700PPP = null;
            // device current security
            if (pGroup != null && pGroup.BestSet is ECSetHistoricalSecurityA1700)
            {
                // update members
                FSecurityA1700 = pGroup.BestSet as ECSetHistoricalSecurityA1700;
                this.pnlSecurityA1700.Visible = EGPMUSecurity.CanView(ENSecurityItem.HistoricalEvents);
                // When BestSet is the PPP subtype, FSecurityA1700PPP and FSecurityA1700 refer to
                // the same object. The base call then switches the display for that state.
                if (pGroup.BestSet is ECSetHistoricalSecurityA1700PPP)
                {
                    FSecurityA1700PPP = pGroup.BestSet as ECSetHistoricalSecurityA1700PPP;
                }
                // modify some displays
                base.SetHistoricalSecurityA1700State(FSecurityA1700PPP != null);
                // update historical set selection
                Int32 lMaximumSets = pGroup.NumberHistoricalSetsRead;
                // The spinner range here follows the same rules as the A1140 spinner: 1 to the
                // number of sets read, or all zero with the tabs hidden when none were read.
                if (lMaximumSets > 0)
                {
                    this.tbcSecurityA1700.Visible = true;
                    nudA1700HistSet.Minimum = 1;
                    nudA1700HistSet.Maximum = lMaximumSets;
                    nudA1700HistSet.Value = 1;
                    // An explicit display of set 0 is needed for the same reason as on the A1140
                    // side, because ValueChanged does not fire if the spinner already showed 1.
                    DisplayA1700HistoricalSet(0);
                }
                else
                {
                    this.tbcSecurityA1700.Visible = false;
                    nudA1700HistSet.Minimum = 0;
                    nudA1700HistSet.Maximum = 0;
                    nudA1700HistSet.Value = 0;
                }
                lblA1700OfSets.Text = String.Format(ELHistoricalSecurity.OfSetsLabel, lMaximumSets);
                // remove blank tabs
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpProgrammingA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpProgrammingA1700); }
                // These A1700 tabs are removed on every populate with an A1700 set, whichever
                // subtype it is. The Contains guards keep repeated calls harmless, and the grids
                // on removed tabs are still filled but not shown.
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpTimeDateA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpTimeDateA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpInstEventA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpInstEventA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpCurrentStatusA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpCurrentStatusA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpCurrentInstStatusA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpCurrentInstStatusA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpHistoricalStatusA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpHistoricalStatusA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpHistoricalInstStatusA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpHistoricalInstStatusA1700); }
                if (this.tbcSecurityA1700.TabPages.Contains(this.tbpMiscellaneousA1700)) { this.tbcSecurityA1700.TabPages.Remove(this.tbpMiscellaneousA1700); }
            }
        }

        #endregion

        #region Event Methods

        private void ECHistoricalSecurityEditor_Load(object sender, EventArgs e)
        {
            // Both spinner captions are replaced at load time with the same text from
            // ELHistoricalSecurity.
            lblHistoricalSet.Text = ELHistoricalSecurity.HistoricalSetLabel;
            lblA1700HistoricalSet.Text = ELHistoricalSecurity.HistoricalSetLabel;
        }

        /// <summary>
        /// Raised by the user and also by the Value assignments in PopulateSecurityA1140Group. The
        /// guards skip the zero value used when no sets were read and the case where no A1140 set
        /// was stored.
        /// </summary>
        private void nudHistSet_ValueChanged(object sender, EventArgs e)
        {
            if (nudHistSet.Value > 0 && FSecurityA1140 != null)
            {
                // Converts the one-based spinner value to a zero-based byte index. For example,
                // value 3 selects set 2. Convert.ToByte throws OverflowException for results above
                // 255.
                DisplayA1140HistoricalSet(Convert.ToByte(nudHistSet.Value - 1));
            }
        }

        private void nudA1700HistSet_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the A1140 handler. Checking FSecurityA1700 also covers PPP sets, since
            // FSecurityA1700 holds the same object in that case.
            if (nudA1700HistSet.Value > 0 && FSecurityA1700 != null)
            {
                // Value 1 displays set 0, and the highest value displays set
                // NumberHistoricalSetsRead minus one.
                DisplayA1700HistoricalSet(Convert.ToByte(nudA1700HistSet.Value - 1));
            }
        }

        #endregion
    }
}
