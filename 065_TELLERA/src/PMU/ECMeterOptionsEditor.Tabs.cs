using System;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Provides a graphical user interface that can be used to view and edit the meter options.
	/// </summary>
	public partial class ECMeterOptionsEditor : ECPMUEditor
	{
		#region Private Methods

		/// <summary>
		/// Loads the register-format controls from whichever format set is present; the A1120 set
		/// takes precedence over the A1700 set, and when neither exists the controls keep their
		/// current values.
		/// </summary>
		private void RefreshRegisterCategory()
		{
			if (FRegisterFormatA1120 != null)
			{
				nudCumDigits.Value = FRegisterFormatA1120.CumulativeRegisterDigits;
				nudCumDecimals.Value = FRegisterFormatA1120.CumulativeRegisterDecimals;
				cbCumulativeDisplayScale.SelectedValue = FRegisterFormatA1120.CumulativeDisplayScale;
				txtExampleCumReg.Text = FRegisterFormatA1120.CumulativeExample;
				RefreshCumulativeDisplayedAs();
				// The main and external set 1 to 3 formats are loaded only when the A112002 set
				// exists alongside the A1120 set; otherwise those controls are left untouched.
				if (FRegisterFormatA112002 != null)
				{
					nudMainDigits.Value = FRegisterFormatA112002.CumulativeRegisterDigits;
					nudMainDecimals.Value = FRegisterFormatA112002.CumulativeRegisterDecimals;
					cbMainScale.SelectedValue = FRegisterFormatA112002.CumulativeDisplayScale;
					txtMainExample.Text = FRegisterFormatA112002.CumulativeExample;

					nudSet1Digits.Value = FRegisterFormatA112002.ExternalSet1Digits;
					nudSet1Decimals.Value = FRegisterFormatA112002.ExternalSet1Decimals;
					cbSet1Scale.SelectedValue = FRegisterFormatA112002.ExternalSet1Scale;
					txtSet1Example.Text = FRegisterFormatA112002.ExternalSet1Example;
					RefreshExternalSet1DisplayedAs();
					nudSet2Digits.Value = FRegisterFormatA112002.ExternalSet2Digits;
					nudSet2Decimals.Value = FRegisterFormatA112002.ExternalSet2Decimals;
					cbSet2Scale.SelectedValue = FRegisterFormatA112002.ExternalSet2Scale;
					txtSet2Example.Text = FRegisterFormatA112002.ExternalSet2Example;
					RefreshExternalSet2DisplayedAs();
					nudSet3Digits.Value = FRegisterFormatA112002.ExternalSet3Digits;
					nudSet3Decimals.Value = FRegisterFormatA112002.ExternalSet3Decimals;
					cbSet3Scale.SelectedValue = FRegisterFormatA112002.ExternalSet3Scale;
					txtSet3Example.Text = FRegisterFormatA112002.ExternalSet3Example;
					RefreshExternalSet3DisplayedAs();
				}
				// Demand formats are loaded after the cumulative and external ones, still from the
				// A1120 set.
				nudDemDigits.Value = FRegisterFormatA1120.DemandRegisterDigits;
				nudDemDecimals.Value = FRegisterFormatA1120.DemandRegisterDecimals;
				cbDemandDisplayScale.SelectedValue = FRegisterFormatA1120.DemandDisplayScale;
				txtExampleDemReg.Text = FRegisterFormatA1120.DemandExample;
				RefreshDemandDisplayedAs();
			}
			else if (FRegisterFormatA1700 != null)
			{
				// The A1700 values are written between RefreshStarted and RefreshCompleted, so the
				// control-change handlers can tell this is a load rather than a user edit.
				RefreshStarted();
				// Digits is one more than the scaling set length, e.g. a length of 7 shows as 8
				// digits.
				nudCumDigits.Value = FRegisterFormatA1700.CumulativeScalingSetLength + 1;
				// Decimals are first + length - DP, e.g. first 0, length 7 and DP 5 give 2
				// decimals.
				nudCumDecimals.Value = FRegisterFormatA1700.CumulativeScalingSetFirst + FRegisterFormatA1700.CumulativeScalingSetLength - FRegisterFormatA1700.CumulativeScalingSetDP;
				cbCumulativeDisplayScale.SelectedValue = FRegisterFormatA1700.CumulativeScalingSetDP;
				txtExampleCumReg.Text = FRegisterFormatA1700.CumulativeExample;
				RefreshCumulativeDisplayedAs();
				nudDemDigits.Value = FRegisterFormatA1700.DemandScalingSetLength + 1;
				nudDemDecimals.Value = FRegisterFormatA1700.DemandScalingSetFirst + FRegisterFormatA1700.DemandScalingSetLength - FRegisterFormatA1700.DemandScalingSetDP;
				cbDemandDisplayScale.SelectedValue = FRegisterFormatA1700.DemandScalingSetDP;
				txtExampleDemReg.Text = FRegisterFormatA1700.DemandExample;
				RefreshDemandDisplayedAs();
				RefreshCompleted();
			}
		}

		/// <summary>
		/// Shows the IrDA register reset panel only for config version "C" with the A102C reset set
		/// present, and only if the user may view the security mode.
		/// </summary>
		private void SetRegisterResetState(string pConfigVersion)
		{
			bool VVisible = pConfigVersion == "C" && FIrDAA102CRegisterReset != null;
			pnlIrDARegisterReset.Visible = VVisible && EGPMUSecurity.CanView(ENSecurityItem.IrDARegisterReset);
			// When the panel is not applicable, register reset is switched off on the A10XC set,
			// so a hidden option cannot stay enabled.
			if (!VVisible && (FIrDAA10XCRegisterReset != null))
				FIrDAA10XCRegisterReset.EnableRegisterReset = false;
		}

		/// <summary>
		/// Each phase label and checkbox is locked when the editor is read-only, the group is
		/// unchecked, or there is no active phases set. A phase is also locked when it is the only
		/// active one, so the last active phase can never be cleared. The checkboxes additionally
		/// need MeterSetup4 amend rights.
		/// </summary>
		private void SetActivePhasesState()
		{
			bool VCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.OtherErrorSettings);
			SetState(lblActivePhasesA, IsReadOnly || !cgbActivePhases.Checked || (FActivePhases == null) || FActivePhases.PhaseAActive && !FActivePhases.PhaseBActive && !FActivePhases.PhaseCActive);
			SetState(ckActivePhasesA, IsReadOnly || !cgbActivePhases.Checked || (!VCanAmend) || (FActivePhases == null) || FActivePhases.PhaseAActive && !FActivePhases.PhaseBActive && !FActivePhases.PhaseCActive);
			SetState(lblActivePhasesB, IsReadOnly || !cgbActivePhases.Checked || (FActivePhases == null) || !FActivePhases.PhaseAActive && FActivePhases.PhaseBActive && !FActivePhases.PhaseCActive);
			SetState(ckActivePhasesB, IsReadOnly || !cgbActivePhases.Checked || (!VCanAmend) || (FActivePhases == null) || !FActivePhases.PhaseAActive && FActivePhases.PhaseBActive && !FActivePhases.PhaseCActive);
			SetState(lblActivePhasesC, IsReadOnly || !cgbActivePhases.Checked || (FActivePhases == null) || !FActivePhases.PhaseAActive && !FActivePhases.PhaseBActive && FActivePhases.PhaseCActive);
			SetState(ckActivePhasesC, IsReadOnly || !cgbActivePhases.Checked || (!VCanAmend) || (FActivePhases == null) || !FActivePhases.PhaseAActive && !FActivePhases.PhaseBActive && FActivePhases.PhaseCActive);
		}
		#endregion

		/// <summary>
		/// Clears all the tabs from the <see cref="tbcMeterOptions"/> tab control and adds each tab based on specific capabilities of the meter.
		/// In this method the tabs are clear and adding tabs that are standard no matter what meter is connected, specify tab pages here.
		/// </summary>
		protected override void DoPrePopulation()
		{
			//Remove tab pages
			tbcMeterOptions.TabPages.Clear();
			
			//Add Standard tab pages
			tbcMeterOptions.TabPages.Add(tbsClock);
			// The tabs are added in display order; DoPostPopulation later removes the ones that
			// end up empty.
			tbcMeterOptions.TabPages.Add(tbsRegisterFormat);
			tbcMeterOptions.TabPages.Add(tbsDateFormat);
			tbcMeterOptions.TabPages.Add(tbsCommunications);
			tbcMeterOptions.TabPages.Add(tbsErrorHandling);
			tbcMeterOptions.TabPages.Add(tbsOther);
			tbcMeterOptions.TabPages.Add(tbsVAh);
		}
		/// <summary>
		/// Set while the empty tabs still have to be removed once the editor is on screen.
		/// </summary>
		private bool FArrangeTabsWhenShown;

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && FArrangeTabsWhenShown)
			{
				FArrangeTabsWhenShown = false;
				ArrangeTabs();
			}
		}

		/// <summary>
		/// Shows the error handling container when one of its panels is visible and removes the
		/// tabs that have no visible control.
		/// </summary>
		private void ArrangeTabs()
		{
			//This will be changed later if no sets on tabpage
			tbcMeterOptions.Show();

			// The tab page has to be shown before spcErrorHandling can be shown and its Visible
			// value evaluated.
			tbsErrorHandling.Show(); //Must show existing tab page, because need spcErrorHandling to work
			spcErrorHandling.Show();

			//Show container if one of the controls are visible on it
			spcErrorHandling.Visible = pnlReverseRunPerPhase.Visible || pnlExternalBatteryInstall.Visible ||
				pnlActivePhases.Visible || pnlReverseRun.Visible || pnlWrongPasswordLockout.Visible ||
				pnlOverCurrentThreshold.Visible || pnlLongPowerFailThreshold.Visible || pnlVoltagePhaseFailureThreshold.Visible;

			EGFwk.RemoveEmptyTabs(tbcMeterOptions);
		}

		/// <summary>
		/// Removes the empty tabs (now, or once the editor is on screen) and gives each tab its sets.
		/// </summary>
		protected override void DoPostPopulation()
		{
			// The scheme editor fills its page editors before its window is shown, and a control
			// that is not on screen reads as not Visible: the empty tabs are worked out when the
			// editor is first on screen, not now, or every tab would be taken away.
			if (Visible)
				ArrangeTabs();
			else
				FArrangeTabsWhenShown = true;

			//Populate tabs with Sets
			tbsClock.Sets = new IEPMUSet[] { FClockSource, FDaylightSavingsConfiguration, FTimestampDLS, FInstrProfDaylightSavingsConfiguration };
			// Sets that do not apply to the connected meter are expected to be null in these
			// arrays.
			tbsRegisterFormat.Sets = new IEPMUSet[] { FA10XCRegisterOptions, FA10XCLEDControl, FA10XCPowerUpMappingState,
				FIrDAA10XCRegisterReset, FIrDAA102CRegisterReset, FA10XCRateChangeLockout, FRegisterFormatA1120, FRegisterFormatA112002,
				FRegisterFormatA1700, FRegisterFormatAMI };
			tbsDateFormat.Sets = new IEPMUSet[] { FDisplayOptions2DateFormat, FDateFormatA1700 };
			tbsCommunications.Sets = new IEPMUSet[] { 
				FA10XCSerialPort, FA10XCIrDAPort, FA103CIrDAPort, 
				FRemotePortEnableDisable, FRemotePortEnableDisableA1700,
				FRemotePortBaudRate, FRemotePortConfiguration, FRemotePortConfigurationA1700, 
				FCommunicationsTurnAroundTime, FModemPowerSupply, 
				FOpticalPortEnableDisable };
			tbsErrorHandling.Sets = new IEPMUSet[] { FClockFailMode, FVoltageMonitoring, FVoltageImbalanceThreshold, FVoltageImbalanceTimeout,
				FReverseRunDetectionTime, FReverseRunState, 
				FVoltagePhaseFailureThreshold, FVoltagePhaseFailureThresholdA1700, 
				FActivePhases, FLongPowerFailThreshold, FOverCurrentThreshold, 
				FExternalBatteryInstallA1120, FExternalBatteryInstallA1700, 
				FWrongPasswordLockout , FReverseRunPerPhase };
			tbsOther.Sets = new IEPMUSet[] {FVAh1Configuration, FVAh1ConfigurationA1120};
			tbsVAh.Sets = new IEPMUSet[] { FVAh2Configuration, FVAh2ConfigurationA1120};

		}
	}
}
