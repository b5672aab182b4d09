using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace TELLERA.PMU
{
	public partial class ECMeterOptionsEditor : ECPMUEditor
	{
		private void InitializeComponentPart5()
		{
            this.rbVAh2ConfigurationUser.UseVisualStyleBackColor = true;
            this.rbVAh2ConfigurationUser.CheckedChanged += new System.EventHandler(this.rbVAh2ConfigurationUser_CheckedChanged);
			// 
			// rbVAh2ConfigurationAll
			// 
            this.rbVAh2ConfigurationAll.AutoSize = true;
            this.rbVAh2ConfigurationAll.Location = new System.Drawing.Point(11, 25);
            this.rbVAh2ConfigurationAll.Name = "rbVAh2ConfigurationAll";
            this.rbVAh2ConfigurationAll.Size = new System.Drawing.Size(135, 17);
            this.rbVAh2ConfigurationAll.TabIndex = 1;
            this.rbVAh2ConfigurationAll.TabStop = true;
            this.rbVAh2ConfigurationAll.Text = "All Wh and varh Pulses";
            this.rbVAh2ConfigurationAll.UseVisualStyleBackColor = true;
            this.rbVAh2ConfigurationAll.CheckedChanged += new System.EventHandler(this.rbVAh2ConfigurationAll_CheckedChanged);
			// 
			// pnlVAh2ConfigurationChart
			// 
            this.pnlVAh2ConfigurationChart.ActiveColour = System.Drawing.Color.Red;
            this.pnlVAh2ConfigurationChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVAh2ConfigurationChart.ImportOnly = false;
            this.pnlVAh2ConfigurationChart.IncludeActiveQ1 = true;
            this.pnlVAh2ConfigurationChart.IncludeActiveQ2 = true;
            this.pnlVAh2ConfigurationChart.IncludeActiveQ3 = true;
            this.pnlVAh2ConfigurationChart.IncludeActiveQ4 = true;
            this.pnlVAh2ConfigurationChart.IncludeReactiveQ1 = true;
            this.pnlVAh2ConfigurationChart.IncludeReactiveQ2 = true;
            this.pnlVAh2ConfigurationChart.IncludeReactiveQ3 = true;
            this.pnlVAh2ConfigurationChart.IncludeReactiveQ4 = true;
            this.pnlVAh2ConfigurationChart.Location = new System.Drawing.Point(29, 71);
            this.pnlVAh2ConfigurationChart.MeterType = ENVAhMeterType.A1120;
            this.pnlVAh2ConfigurationChart.Name = "pnlVAh2ConfigurationChart";
            this.pnlVAh2ConfigurationChart.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVAh2ConfigurationChart.ReactiveColour = System.Drawing.Color.Blue;
            this.pnlVAh2ConfigurationChart.ReadOnly = false;
            this.pnlVAh2ConfigurationChart.Size = new System.Drawing.Size(409, 243);
            this.pnlVAh2ConfigurationChart.TabIndex = 3;
            this.pnlVAh2ConfigurationChart.VAConfig = 255;
            this.pnlVAh2ConfigurationChart.OnVAhChanged += new System.EventHandler(this.pnlVAh2ConfigurationChart_OnVAhChanged);

			//----------------------------------------------------------------
			//
			// ECMeterOptions
            //
			//----------------------------------------------------------------
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tbcMeterOptions);
            this.hlpEditor.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            this.Name = "ECMeterOptionsEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(652, 1280);
            this.Load += new System.EventHandler(this.ECMeterOptionsEditor_Load);
            this.Controls.SetChildIndex(this.tbcMeterOptions, 0);
            this.tbcMeterOptions.ResumeLayout(false);
            this.tbsClock.ResumeLayout(false);
            this.tbsClock.PerformLayout();
            this.pnlInstrProfDaylightSavingsConfiguration.ResumeLayout(false);
            this.pnlInstrProfDaylightSavingsConfiguration.PerformLayout();
            this.cgbInstrProfDaylightSavingsConfiguration.ResumeLayout(false);
            this.cgbInstrProfDaylightSavingsConfiguration.PerformLayout();
            this.pnlTimestampDLS.ResumeLayout(false);
            this.cgbTimestampDLS.ResumeLayout(false);
            this.cgbTimestampDLS.PerformLayout();
            this.pnlDaylightSavingsConfiguration.ResumeLayout(false);
            this.pnlDaylightSavingsConfiguration.PerformLayout();
            this.cgbDaylightSavingsConfiguration.ResumeLayout(false);
            this.cgbDaylightSavingsConfiguration.PerformLayout();
            this.pnlClockSource.ResumeLayout(false);
            this.cgbClockSource.ResumeLayout(false);
            this.cgbClockSource.PerformLayout();
            this.tbsRegisterFormat.ResumeLayout(false);
            this.pnlRegisterFormat.ResumeLayout(false);
            this.cgbRegisterFormat.ResumeLayout(false);
            this.cgbRegisterFormat.PerformLayout();
            this.gbCumlativeRegister.ResumeLayout(false);
            this.gbCumlativeRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumDigits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCumDecimals)).EndInit();
            this.tbcCumReg.ResumeLayout(false);
            this.tbpMain.ResumeLayout(false);
            this.tbpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDecimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMainDigits)).EndInit();
            this.tbpExtSet1.ResumeLayout(false);
            this.tbpExtSet1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet1Decimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet1Digits)).EndInit();
            this.tbpExtSet2.ResumeLayout(false);
            this.tbpExtSet2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet2Decimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet2Digits)).EndInit();
            this.tbpExtSet3.ResumeLayout(false);
            this.tbpExtSet3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet3Decimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSet3Digits)).EndInit();
            this.gbDemandRegisters.ResumeLayout(false);
            this.gbDemandRegisters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemDecimals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDemDigits)).EndInit();
            this.pnlA10XCRateChangeLockout.ResumeLayout(false);
            this.cgbA10XCRateChangeLockout.ResumeLayout(false);
            this.cgbA10XCRateChangeLockout.PerformLayout();
            this.pnlIrDARegisterReset.ResumeLayout(false);
            this.cgbIrDARegisterReset.ResumeLayout(false);
            this.cgbIrDARegisterReset.PerformLayout();
            this.pnlA10XCPowerUpMappingState.ResumeLayout(false);
            this.cgbA10XCPowerUpMappingState.ResumeLayout(false);
            this.cgbA10XCPowerUpMappingState.PerformLayout();
            this.pnlA10XCLEDControl.ResumeLayout(false);
            this.cgbA10XCLEDControl.ResumeLayout(false);
            this.cgbA10XCLEDControl.PerformLayout();
            this.pnlA10XCRegisterOptions.ResumeLayout(false);
            this.cgbA10XCRegisterOptions.ResumeLayout(false);
            this.cgbA10XCRegisterOptions.PerformLayout();
            this.tbsDateFormat.ResumeLayout(false);
            this.pnlDateFormatA1700.ResumeLayout(false);
            this.cgbDateFormatA1700.ResumeLayout(false);
            this.cgbDateFormatA1700.PerformLayout();
            this.pnlDisplayOptions2DateFormat.ResumeLayout(false);
            this.cgbDisplayOptions2DateFormat.ResumeLayout(false);
            this.cgbDisplayOptions2DateFormat.PerformLayout();
            this.tbsCommunications.ResumeLayout(false);
            this.pnlOpticalPortEnableDisable.ResumeLayout(false);
            this.cgbOpticalPortEnableDisable.ResumeLayout(false);
            this.cgbOpticalPortEnableDisable.PerformLayout();
            this.pnlModemPS.ResumeLayout(false);
            this.cgbModemPS.ResumeLayout(false);
            this.cgbModemPS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudModemPSHours)).EndInit();
            this.pnlCommunicationsTurnAroundTime.ResumeLayout(false);
            this.cgbCommunicationsTurnAroundTime.ResumeLayout(false);
            this.cgbCommunicationsTurnAroundTime.PerformLayout();
            this.pnlRemotePortOptionsRemotePortSettings.ResumeLayout(false);
            this.cgbRemotePortOptionsRemotePortSettings.ResumeLayout(false);
            this.cgbRemotePortOptionsRemotePortSettings.PerformLayout();
            this.pnlRemotePortBaudRate.ResumeLayout(false);
            this.cgbRemotePortBaudRate.ResumeLayout(false);
            this.cgbRemotePortBaudRate.PerformLayout();
            this.pnlRemotePortEnableDisable.ResumeLayout(false);
            this.cgbSerialPortEnableDisable.ResumeLayout(false);
            this.cgbSerialPortEnableDisable.PerformLayout();
            this.pnlA10XCIrDAPort.ResumeLayout(false);
            this.cgbA10XCIrDAPort.ResumeLayout(false);
            this.cgbA10XCIrDAPort.PerformLayout();
            this.pnlA10XCSerialPort.ResumeLayout(false);
            this.cgbA10XCSerialPort.ResumeLayout(false);
            this.cgbA10XCSerialPort.PerformLayout();
            this.tbsErrorHandling.ResumeLayout(false);
            this.spcErrorHandling.Panel1.ResumeLayout(false);
            this.spcErrorHandling.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcErrorHandling)).EndInit();
            this.spcErrorHandling.ResumeLayout(false);
            this.pnlReverseRunPerPhase.ResumeLayout(false);
            this.cgbReverseRunPerPhase.ResumeLayout(false);
            this.cgbReverseRunPerPhase.PerformLayout();
            this.pnlExternalBatteryInstall.ResumeLayout(false);
            this.cgbExternalBatteryInstall.ResumeLayout(false);
            this.cgbExternalBatteryInstall.PerformLayout();
            this.pnlActivePhases.ResumeLayout(false);
            this.cgbActivePhases.ResumeLayout(false);
            this.cgbActivePhases.PerformLayout();
            this.pnlReverseRun.ResumeLayout(false);
            this.cgbReverseRun.ResumeLayout(false);
            this.cgbReverseRun.PerformLayout();
            this.pnlWrongPasswordLockout.ResumeLayout(false);
            this.cgbWrongPasswordLockout.ResumeLayout(false);
            this.cgbWrongPasswordLockout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWrongPasswordRetryLimit)).EndInit();
            this.pnlOverCurrentThreshold.ResumeLayout(false);
            this.cgbOverCurrentThreshold.ResumeLayout(false);
            this.cgbOverCurrentThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverCurrentThreshold)).EndInit();
            this.pnlLongPowerFailThreshold.ResumeLayout(false);
            this.cgbLongPowerFailThreshold.ResumeLayout(false);
            this.cgbLongPowerFailThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongPowerFailThreshold)).EndInit();
            this.pnlVoltagePhaseFailureThreshold.ResumeLayout(false);
            this.cgbVoltagePhaseFailureThreshold.ResumeLayout(false);
            this.cgbVoltagePhaseFailureThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVoltagePhaseFailureThreshold)).EndInit();
            this.pnlVoltageImbalanceTimeout.ResumeLayout(false);
            this.cgbVoltageImbalanceTimeout.ResumeLayout(false);
            this.cgbVoltageImbalanceTimeout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudReleaseTimeSeconds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetectionTimeSeconds)).EndInit();
            this.pnlVoltageImbalanceThreshold.ResumeLayout(false);
            this.cgbVoltageImbalanceThreshold.ResumeLayout(false);
            this.cgbVoltageImbalanceThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudVoltageImbalanceThreshold)).EndInit();
            this.pnlVoltageMonitoring.ResumeLayout(false);
            this.cgbVoltageMonitoring.ResumeLayout(false);
            this.cgbVoltageMonitoring.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverVoltageConfirmationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnderVoltageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUnderVoltageConfirmationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOverVoltageThreshold)).EndInit();
            this.pnlClockFailMode.ResumeLayout(false);
            this.cgbClockFailMode.ResumeLayout(false);
            this.cgbClockFailMode.PerformLayout();
            this.tbsOther.ResumeLayout(false);
            this.pnlVAh1Configuration.ResumeLayout(false);
            this.cgbVAh1Configuration.ResumeLayout(false);
            this.cgbVAh1Configuration.PerformLayout();
            this.tbsVAh.ResumeLayout(false);
            this.pnlVAh2Configuration.ResumeLayout(false);
            this.cgbVAh2Configuration.ResumeLayout(false);
            this.cgbVAh2Configuration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

	}
}
