/*
 * Windows Forms event handlers that copy each control edit on the meter options editor into its
 * matching option object, and a Dispose override that frees the designer components. Every handler
 * does nothing while IsPopulating is true, so values loaded into the controls are not written back
 * into the objects. Checkbox group boxes (cgb…) switch an option group on or off through
 * Group.IsIncluded. Other controls set that option's value fields. Several handlers skip options
 * whose object is null. Some handlers pass exceptions to EGFwk.HandleException instead of letting
 * them escape the event.
 */
using System;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  public partial class ECMeterOptionsEditor : ECPMUEditor
  {
    #region OpticalPortEnableDisable

    private void ckOpticalPortEnableDisable_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Changing Checked in code also raises CheckedChanged, so this guard keeps the form's own
        // population from writing loaded values back into the option object.
        if (!IsPopulating)
        {
          // Because the meaning of the bit is "disabled", we invert the check's condition here.
          FOpticalPortEnableDisable.OpticalPortEnableDisable = ckOpticalPortEnableDisable.Checked ? (byte)0 : (byte)1;
        }
      }
      catch (Exception ex)
      {
        // A failure is handed to EGFwk.HandleException rather than propagating out of the WinForms
        // event dispatch.
        EGFwk.HandleException(ex);
      }
    }
    #endregion OpticalPortEnableDisable

    #region WrongPasswordLockout

    private void cgbWrongPasswordLockout_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // Checking the group box marks the whole wrong-password-lockout group as included, and
          // unchecking it excludes the group, leaving its field values untouched.
          FWrongPasswordLockout.Group.IsIncluded = cgbWrongPasswordLockout.Checked;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void nudWrongPasswordRetryLimit_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // Converting decimal to byte drops any fraction and throws OverflowException outside
          // 0–255. That exception reaches the catch below.
          FWrongPasswordLockout.WrongPasswordRetryLimit = (byte)nudWrongPasswordRetryLimit.Value;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void rbWrongPasswordLockoutModeHour_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // CheckedChanged fires for the radio button being cleared as well as the one being set, so
        // only the newly checked button writes the mode.
        if (rbWrongPasswordLockoutModeHour.Checked)
        {
          FWrongPasswordLockout.WrongPasswordLockoutMode = ENWrongPasswordLockoutMode.HourBoundary;
        }
      }
    }

    private void rbWrongPasswordLockoutModeMidnight_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (rbWrongPasswordLockoutModeMidnight.Checked)
        {
          FWrongPasswordLockout.WrongPasswordLockoutMode = ENWrongPasswordLockoutMode.MidnightBoundary;
        }
      }
    }

    #endregion WrongPasswordLockout

    #region OverCurrentThreshold

    private void cgbOverCurrentThreshold_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          FOverCurrentThreshold.Group.IsIncluded = cgbOverCurrentThreshold.Checked;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void nudOverCurrentThreshold_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // The decimal control value is cast to ushort, dropping any fraction. This handler has no
        // try/catch, so an exception from the cast or setter leaves the event.
        FOverCurrentThreshold.Threshold = (ushort)nudOverCurrentThreshold.Value;
      }
    }

    #endregion OverCurrentThreshold

    #region VoltageImbalanceThreshold

    private void cgbVoltageImbalanceThreshold_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          FVoltageImbalanceThreshold.Group.IsIncluded = cgbVoltageImbalanceThreshold.Checked;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void nudVoltageImbalanceThreshold_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        FVoltageImbalanceThreshold.Threshold = (ushort)nudVoltageImbalanceThreshold.Value;
      }
    }

    #endregion VoltageImbalanceThreshold

    #region VoltageImbalanceTimeout

    private void cgbVoltageImbalanceTimeout_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // Includes or excludes the voltage imbalance timeout group, which holds both the
          // detection and release times.
          FVoltageImbalanceTimeout.Group.IsIncluded = cgbVoltageImbalanceTimeout.Checked;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void RefreshVoltageImbalanceDetectionTime()
    {
      // The TimeSpan is rebuilt from all four controls, so changing one part keeps the others. For
      // example, 1 day, 2 h, 30 min and 0 s gives 1.02:30:00. The constructor carries overflow
      // upward, so 90 minutes becomes 1:30:00.
      FVoltageImbalanceTimeout.DetectionTime = new TimeSpan((int)nudDetectionTimeDays.Value, (int)nudDetectionTimeHours.Value, (int)nudDetectionTimeMinutes.Value, (int)nudDetectionTimeSeconds.Value);
    }

    private void RefreshVoltageImbalanceReleaseTime()
    {
      // Release time comes only from the seconds control. For example, 75 gives 00:01:15.
      FVoltageImbalanceTimeout.ReleaseTime = new TimeSpan(0, 0, (int)nudReleaseTimeSeconds.Value);
    }

    /// <summary>
    /// Each of the four detection-time handlers recomputes the whole DetectionTime rather than
    /// patching one component.
    /// </summary>
    private void nudDetectionTimeDays_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        RefreshVoltageImbalanceDetectionTime();
      }
    }

    private void nudDetectionTimeHours_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        RefreshVoltageImbalanceDetectionTime();
      }
    }

    private void nudDetectionTimeMinutes_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        RefreshVoltageImbalanceDetectionTime();
      }
    }

    private void nudDetectionTimeSeconds_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        RefreshVoltageImbalanceDetectionTime();
      }
    }

    private void nudReleaseTimeSeconds_ValueChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        RefreshVoltageImbalanceReleaseTime();
      }
    }

    #endregion VoltageImbalanceTimeout

    #region ReverseRunPerPhase

    private void cgbReverseRunPerPhase_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          FReverseRunPerPhase.Group.IsIncluded = cgbReverseRunPerPhase.Checked;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void cbQuadrantA_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // The cast unboxes SelectedValue, so the combo's value must be an ENQuadrant, or
          // InvalidCastException reaches the catch.
          FReverseRunPerPhase.QuadrantA = (ENQuadrant)cbQuadrantA.SelectedValue;
          // The B combo is reloaded from the object after A is set, so it shows whatever QuadrantB
          // holds now. Setting SelectedValue can in turn raise cbQuadrantB's SelectedIndexChanged.
          cbQuadrantB.SelectedValue = FReverseRunPerPhase.QuadrantB;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void cbQuadrantB_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          FReverseRunPerPhase.QuadrantB = (ENQuadrant)cbQuadrantB.SelectedValue;
          // Mirror of the A handler: after QuadrantB is stored, the A combo is reloaded from the
          // object's QuadrantA.
          cbQuadrantA.SelectedValue = FReverseRunPerPhase.QuadrantA;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }
    #endregion ReverseRunPerPhase

    private void cbSerialPortConfiguration_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // One serial-port combo feeds two possible configuration objects. Each one that is
          // non-null gets the same byte, and if both exist, both are set.
          if (FRemotePortConfiguration != null)
          {
            // The unboxing cast needs SelectedValue to be a boxed byte exactly. Any other type
            // throws InvalidCastException, which the catch handles.
            FRemotePortConfiguration.RemotePortConfiguration = (byte)cbSerialPortConfiguration.SelectedValue;
          }
          if (FRemotePortConfigurationA1700 != null)
          {
            FRemotePortConfigurationA1700.RemotePortConfiguration = (byte)cbSerialPortConfiguration.SelectedValue;
          }
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    private void ckEnableLEDMapping_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // The handler does nothing when FA10XCLEDControl is null.
        if (FA10XCLEDControl != null)
        {
          FA10XCLEDControl.EnableLEDMapping = this.ckEnableLEDMapping.Checked;
        }
      }
    }

    private void cbPowerUpMappingState_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCPowerUpMappingState != null)
        {
          // Unboxed straight to ENPowerUpMappingState. This handler has no try/catch around the
          // cast.
          FA10XCPowerUpMappingState.PowerUpMappingState = (ENPowerUpMappingState)cbPowerUpMappingState.SelectedValue;
        }
      }
    }

    private void ckIrDARegisterReset_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FIrDAA10XCRegisterReset != null)
        {
          FIrDAA10XCRegisterReset.EnableRegisterReset = this.ckIrDARegisterReset.Checked;
        }
      }
    }

    private void cbInhibitRateChangeLockout_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCRateChangeLockout != null)
        {
          // Stores the chosen hold-off period when the rate-change lockout object exists.
          FA10XCRateChangeLockout.RateChangeHoldOffPeriod = (ENRateChangeHoldOffPeriod)cbInhibitRateChangeLockout.SelectedValue;
        }
      }
    }

    private void ckEnableFastTurnaround_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCSerialPort != null)
        {
          FA10XCSerialPort.EnableFastTurnaround = this.ckEnableFastTurnaround.Checked;
        }
      }
    }

    private void cbIrDAPortBaudRate_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // The FA10XC IrDA port object takes priority. The return means FA103CIrDAPort is not
        // updated when both objects exist.
        if (FA10XCIrDAPort != null)
        {
          FA10XCIrDAPort.IrDAPortBaudRate = (ENIrDAPortBaudRate)cbIrDAPortBaudRate.SelectedValue;
          return;
        }
        // Reached only when FA10XCIrDAPort is null, so the shared baud-rate combo then drives
        // FA103CIrDAPort.
        if (FA103CIrDAPort != null)
        {
          FA103CIrDAPort.IrDAPortBaudRate = (ENIrDAPortBaudRate)cbIrDAPortBaudRate.SelectedValue;
        }
      }
    }

    private void ckEnableIrDAPort_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // Only FA103CIrDAPort has this enable flag here. With only FA10XCIrDAPort present, the
        // checkbox changes nothing.
        if (FA103CIrDAPort != null)
        {
          FA103CIrDAPort.EnableIrDAPort = this.ckEnableIrDAPort.Checked;
        }
      }
    }

    private void cgbA10XCLEDControl_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCLEDControl != null)
        {
          FA10XCLEDControl.Group.IsIncluded = cgbA10XCLEDControl.Checked;
        }
      }
    }

    private void cgbA10XCPowerUpMappingState_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCPowerUpMappingState != null)
        {
          FA10XCPowerUpMappingState.Group.IsIncluded = cgbA10XCPowerUpMappingState.Checked;
        }
      }
    }

    private void cgbIrDARegisterReset_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FIrDAA10XCRegisterReset != null)
        {
          FIrDAA10XCRegisterReset.Group.IsIncluded = cgbIrDARegisterReset.Checked;
        }
      }
    }

    private void cgbA10XCRateChangeLockout_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        if (FA10XCRateChangeLockout != null)
        {
          FA10XCRateChangeLockout.Group.IsIncluded = cgbA10XCRateChangeLockout.Checked;
        }
      }
    }

    private void cgbA10XCIrDAPort_CheckedChanged(object sender, EventArgs e)
    {
      if (!IsPopulating)
      {
        // Same priority as the baud-rate handler: one shared group box includes the FA10XC port
        // group if present, otherwise the FA103C group.
        if (FA10XCIrDAPort != null)
        {
          FA10XCIrDAPort.Group.IsIncluded = cgbA10XCIrDAPort.Checked;
          return;
        }
        if (FA103CIrDAPort != null)
        {
          FA103CIrDAPort.Group.IsIncluded = cgbA10XCIrDAPort.Checked;
        }
      }
    }

    private void cbReverseDateFormat_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (!IsPopulating)
        {
          // SelectedValue is unboxed to bool, so the combo's values must be bools.
          FDisplayOptions2DateFormat.DisplayOptions2ReverseDateFormat = (bool)cbReverseDateFormat.SelectedValue;
        }
      }
      catch (Exception ex)
      {
        EGFwk.HandleException(ex);
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds designer-created components. They are disposed only on the explicit path
      // (disposing true), not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base class's Dispose is called whatever the flag's value, after this class's own
      // cleanup.
      base.Dispose(disposing);
    }
  }
}
