namespace TELLERA.PMU
{
    /// <summary>
    /// Represents the meter options page.
    /// </summary>
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        /// <summary>
        /// Initializes the components of the page
        /// </summary>
        private void InitializeComponentPart4()
        {
            #region Initialization
            //
            //pnlReverseRun
            //
            this.pnlReverseRun.Location = new System.Drawing.Point(0, 0);
            this.pnlReverseRun.Name = "pnlReverseRun";
            this.pnlReverseRun.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReverseRun.Size = new System.Drawing.Size(315, 64);
            this.pnlReverseRun.TabIndex = 15;
            //
            //cgbReverseRun
            //
            this.cgbReverseRun.Checked = false;
            this.cgbReverseRun.CheckEnabled = true;
            this.cgbReverseRun.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbReverseRun.CheckVisible = true;
            this.cgbReverseRun.Controls.Add(this.ckReverseRun);
            this.cgbReverseRun.Controls.Add(this.lblReverseRun);
            this.cgbReverseRun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbReverseRun.Location = new System.Drawing.Point(4, 4);
            this.cgbReverseRun.Name = "cgbReverseRun";
            this.cgbReverseRun.Size = new System.Drawing.Size(307, 56);
            this.cgbReverseRun.TabIndex = 0;
            this.cgbReverseRun.TabStop = false;
            this.cgbReverseRun.Text = "Reverse Run Configuration";
            this.cgbReverseRun.CheckedChanged += new System.EventHandler(this.cgbReverseRunDetectionTime_CheckedChanged);
            //
            //ckReverseRun
            //
            this.ckReverseRun.AutoSize = true;
            this.ckReverseRun.Location = new System.Drawing.Point(14, 24);
            this.ckReverseRun.Name = "ckReverseRun";
            this.ckReverseRun.ReadOnly = false;
            this.ckReverseRun.Size = new System.Drawing.Size(15, 14);
            this.ckReverseRun.TabIndex = 2;
            this.ckReverseRun.UseVisualStyleBackColor = true;
            this.ckReverseRun.CheckedChanged += new System.EventHandler(this.ckReverseRunDetectionTime_CheckedChanged);
            //
            //lblReverseRun
            //
            this.lblReverseRun.AutoSize = true;
            this.lblReverseRun.Location = new System.Drawing.Point(35, 24);
            this.lblReverseRun.Name = "lblReverseRun";
            this.lblReverseRun.Size = new System.Drawing.Size(133, 13);
            this.lblReverseRun.TabIndex = 1;
            this.lblReverseRun.Text = "Log Reverse Run Events?";
            //
            //pnlWrongPasswordLockout
            //
            this.pnlWrongPasswordLockout.Controls.Add(this.cgbWrongPasswordLockout);
            this.pnlWrongPasswordLockout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlWrongPasswordLockout.Location = new System.Drawing.Point(0, 192);
            this.pnlWrongPasswordLockout.Name = "pnlWrongPasswordLockout";
            this.pnlWrongPasswordLockout.Padding = new System.Windows.Forms.Padding(4);
            this.pnlWrongPasswordLockout.Size = new System.Drawing.Size(311, 106);
            this.pnlWrongPasswordLockout.TabIndex = 22;
            //
            //cgbWrongPasswordLockout
            //
            this.cgbWrongPasswordLockout.Checked = false;
            this.cgbWrongPasswordLockout.CheckEnabled = true;
            this.cgbWrongPasswordLockout.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbWrongPasswordLockout.CheckVisible = true;
            this.cgbWrongPasswordLockout.Controls.Add(this.nudWrongPasswordRetryLimit);
            this.cgbWrongPasswordLockout.Controls.Add(this.lblWrongPasswordRetryLimit);
            this.cgbWrongPasswordLockout.Controls.Add(this.rbWrongPasswordLockoutModeHour);
            this.cgbWrongPasswordLockout.Controls.Add(this.rbWrongPasswordLockoutModeMidnight);
            this.cgbWrongPasswordLockout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbWrongPasswordLockout.Location = new System.Drawing.Point(4, 4);
            this.cgbWrongPasswordLockout.Name = "cgbWrongPasswordLockout";
            this.cgbWrongPasswordLockout.Size = new System.Drawing.Size(303, 98);
            this.cgbWrongPasswordLockout.TabIndex = 0;
            this.cgbWrongPasswordLockout.TabStop = false;
            this.cgbWrongPasswordLockout.Text = "Wrong Password Lockout";
            this.cgbWrongPasswordLockout.CheckedChanged += new System.EventHandler(this.cgbWrongPasswordLockout_CheckedChanged);
            //
            //nudWrongPasswordRetryLimit
            //
            this.nudWrongPasswordRetryLimit.Location = new System.Drawing.Point(14, 25);
            this.nudWrongPasswordRetryLimit.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudWrongPasswordRetryLimit.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudWrongPasswordRetryLimit.Name = "nudWrongPasswordRetryLimit";
            this.nudWrongPasswordRetryLimit.Size = new System.Drawing.Size(43, 20);
            this.nudWrongPasswordRetryLimit.TabIndex = 3;
            this.nudWrongPasswordRetryLimit.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudWrongPasswordRetryLimit.ValueChanged += new System.EventHandler(this.nudWrongPasswordRetryLimit_ValueChanged);
            //
            //lblWrongPasswordRetryLimit
            //
            this.lblWrongPasswordRetryLimit.AutoSize = true;
            this.lblWrongPasswordRetryLimit.Location = new System.Drawing.Point(63, 27);
            this.lblWrongPasswordRetryLimit.Name = "lblWrongPasswordRetryLimit";
            this.lblWrongPasswordRetryLimit.Size = new System.Drawing.Size(105, 13);
            this.lblWrongPasswordRetryLimit.TabIndex = 4;
            this.lblWrongPasswordRetryLimit.Text = "Password Retry Limit";
            //
            //rbWrongPasswordLockoutModeHour
            //
            this.rbWrongPasswordLockoutModeHour.AutoSize = true;
            this.rbWrongPasswordLockoutModeHour.Location = new System.Drawing.Point(66, 52);
            this.rbWrongPasswordLockoutModeHour.Name = "rbWrongPasswordLockoutModeHour";
            this.rbWrongPasswordLockoutModeHour.Size = new System.Drawing.Size(159, 17);
            this.rbWrongPasswordLockoutModeHour.TabIndex = 5;
            this.rbWrongPasswordLockoutModeHour.TabStop = true;
            this.rbWrongPasswordLockoutModeHour.Text = "Unlock upon Hour boundary";
            this.rbWrongPasswordLockoutModeHour.UseVisualStyleBackColor = true;
            this.rbWrongPasswordLockoutModeHour.CheckedChanged += new System.EventHandler(this.rbWrongPasswordLockoutModeHour_CheckedChanged);
            //
            //rbWrongPasswordLockoutModeMidnight
            //
            this.rbWrongPasswordLockoutModeMidnight.AutoSize = true;
            this.rbWrongPasswordLockoutModeMidnight.Location = new System.Drawing.Point(66, 75);
            this.rbWrongPasswordLockoutModeMidnight.Name = "rbWrongPasswordLockoutModeMidnight";
            this.rbWrongPasswordLockoutModeMidnight.Size = new System.Drawing.Size(176, 17);
            this.rbWrongPasswordLockoutModeMidnight.TabIndex = 5;
            this.rbWrongPasswordLockoutModeMidnight.TabStop = true;
            this.rbWrongPasswordLockoutModeMidnight.Text = "Unlock upon Midnight boundary";
            this.rbWrongPasswordLockoutModeMidnight.UseVisualStyleBackColor = true;
            this.rbWrongPasswordLockoutModeMidnight.CheckedChanged += new System.EventHandler(this.rbWrongPasswordLockoutModeMidnight_CheckedChanged);
            #endregion Initialization
            //
            //pnlOverCurrentThreshold
            //
            this.pnlOverCurrentThreshold.Controls.Add(this.cgbOverCurrentThreshold);
            this.pnlOverCurrentThreshold.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOverCurrentThreshold.Location = new System.Drawing.Point(0, 128);
            this.pnlOverCurrentThreshold.Name = "pnlOverCurrentThreshold";
            this.pnlOverCurrentThreshold.Padding = new System.Windows.Forms.Padding(4);
            this.pnlOverCurrentThreshold.Size = new System.Drawing.Size(311, 64);
            this.pnlOverCurrentThreshold.TabIndex = 23;
            //
            //cgbOverCurrentThreshold
            //
            this.cgbOverCurrentThreshold.Checked = false;
            this.cgbOverCurrentThreshold.CheckEnabled = true;
            this.cgbOverCurrentThreshold.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbOverCurrentThreshold.CheckVisible = true;
            this.cgbOverCurrentThreshold.Controls.Add(this.lblOverCurrentThreshold);
            this.cgbOverCurrentThreshold.Controls.Add(this.nudOverCurrentThreshold);
            this.cgbOverCurrentThreshold.Controls.Add(this.lblOverCurrentThresholdUnits);
            this.cgbOverCurrentThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbOverCurrentThreshold.Location = new System.Drawing.Point(4, 4);
            this.cgbOverCurrentThreshold.Name = "cgbOverCurrentThreshold";
            this.cgbOverCurrentThreshold.Size = new System.Drawing.Size(303, 56);
            this.cgbOverCurrentThreshold.TabIndex = 0;
            this.cgbOverCurrentThreshold.TabStop = false;
            this.cgbOverCurrentThreshold.Text = "Over Current Threshold";
            this.cgbOverCurrentThreshold.CheckedChanged += new System.EventHandler(this.cgbOverCurrentThreshold_CheckedChanged);
            //
            //lblOverCurrentThreshold
            //
            this.lblOverCurrentThreshold.AutoSize = true;
            this.lblOverCurrentThreshold.Location = new System.Drawing.Point(11, 25);
            this.lblOverCurrentThreshold.Name = "lblOverCurrentThreshold";
            this.lblOverCurrentThreshold.Size = new System.Drawing.Size(112, 13);
            this.lblOverCurrentThreshold.TabIndex = 1;
            this.lblOverCurrentThreshold.Text = "Over current threshold";
            //
            //nudOverCurrentThreshold
            //
            this.nudOverCurrentThreshold.Location = new System.Drawing.Point(181, 23);
            this.nudOverCurrentThreshold.Maximum = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.nudOverCurrentThreshold.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudOverCurrentThreshold.Name = "nudOverCurrentThreshold";
            this.nudOverCurrentThreshold.Size = new System.Drawing.Size(46, 20);
            this.nudOverCurrentThreshold.TabIndex = 2;
            this.nudOverCurrentThreshold.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudOverCurrentThreshold.ValueChanged += new System.EventHandler(this.nudOverCurrentThreshold_ValueChanged);
            //
            //lblOverCurrentThresholdUnits
            //
            this.lblOverCurrentThresholdUnits.AutoSize = true;
            this.lblOverCurrentThresholdUnits.Location = new System.Drawing.Point(233, 25);
            this.lblOverCurrentThresholdUnits.Name = "lblOverCurrentThresholdUnits";
            this.lblOverCurrentThresholdUnits.Size = new System.Drawing.Size(40, 13);
            this.lblOverCurrentThresholdUnits.TabIndex = 3;
            this.lblOverCurrentThresholdUnits.Text = "% Imax";
            //
            //pnlLongPowerFailThreshold
            //
            this.pnlLongPowerFailThreshold.Controls.Add(this.cgbLongPowerFailThreshold);
            this.pnlLongPowerFailThreshold.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLongPowerFailThreshold.Location = new System.Drawing.Point(0, 64);
            this.pnlLongPowerFailThreshold.Name = "pnlLongPowerFailThreshold";
            this.pnlLongPowerFailThreshold.Padding = new System.Windows.Forms.Padding(4);
            this.pnlLongPowerFailThreshold.Size = new System.Drawing.Size(311, 64);
            this.pnlLongPowerFailThreshold.TabIndex = 20;
            //
            //cgbLongPowerFailThreshold
            //
            this.cgbLongPowerFailThreshold.Checked = false;
            this.cgbLongPowerFailThreshold.CheckEnabled = true;
            this.cgbLongPowerFailThreshold.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbLongPowerFailThreshold.CheckVisible = true;
            this.cgbLongPowerFailThreshold.Controls.Add(this.lblLongPowerFailThreshold);
            this.cgbLongPowerFailThreshold.Controls.Add(this.nudLongPowerFailThreshold);
            this.cgbLongPowerFailThreshold.Controls.Add(this.lblLongPowerFailThresholdUnit);
            this.cgbLongPowerFailThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbLongPowerFailThreshold.Location = new System.Drawing.Point(4, 4);
            this.cgbLongPowerFailThreshold.Name = "cgbLongPowerFailThreshold";
            this.cgbLongPowerFailThreshold.Size = new System.Drawing.Size(303, 56);
            this.cgbLongPowerFailThreshold.TabIndex = 0;
            this.cgbLongPowerFailThreshold.TabStop = false;
            this.cgbLongPowerFailThreshold.Text = "Long Power Fail Threshold";
            this.cgbLongPowerFailThreshold.CheckedChanged += new System.EventHandler(this.cgbLongPowerFailThreshold_CheckedChanged);
            //
            //lblLongPowerFailThreshold
            //
            this.lblLongPowerFailThreshold.AutoSize = true;
            this.lblLongPowerFailThreshold.Location = new System.Drawing.Point(11, 25);
            this.lblLongPowerFailThreshold.Name = "lblLongPowerFailThreshold";
            this.lblLongPowerFailThreshold.Size = new System.Drawing.Size(97, 13);
            this.lblLongPowerFailThreshold.TabIndex = 0;
            this.lblLongPowerFailThreshold.Text = "Threshold Duration";
            //
            //nudLongPowerFailThreshold
            //
            this.nudLongPowerFailThreshold.Location = new System.Drawing.Point(181, 23);
            this.nudLongPowerFailThreshold.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudLongPowerFailThreshold.Name = "nudLongPowerFailThreshold";
            this.nudLongPowerFailThreshold.Size = new System.Drawing.Size(54, 20);
            this.nudLongPowerFailThreshold.TabIndex = 1;
            this.nudLongPowerFailThreshold.ValueChanged += new System.EventHandler(this.nudLongPowerFailThreshold_ValueChanged);
            //
            //lblLongPowerFailThresholdUnit
            //
            this.lblLongPowerFailThresholdUnit.AutoSize = true;
            this.lblLongPowerFailThresholdUnit.Location = new System.Drawing.Point(241, 25);
            this.lblLongPowerFailThresholdUnit.Name = "lblLongPowerFailThresholdUnit";
            this.lblLongPowerFailThresholdUnit.Size = new System.Drawing.Size(44, 13);
            this.lblLongPowerFailThresholdUnit.TabIndex = 2;
            this.lblLongPowerFailThresholdUnit.Text = "Minutes";
            //
            //pnlVoltagePhaseFailureThreshold
            //
            this.pnlVoltagePhaseFailureThreshold.Controls.Add(this.cgbVoltagePhaseFailureThreshold);
            this.pnlVoltagePhaseFailureThreshold.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltagePhaseFailureThreshold.Location = new System.Drawing.Point(0, 0);
            this.pnlVoltagePhaseFailureThreshold.Name = "pnlVoltagePhaseFailureThreshold";
            this.pnlVoltagePhaseFailureThreshold.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltagePhaseFailureThreshold.Size = new System.Drawing.Size(311, 64);
            this.pnlVoltagePhaseFailureThreshold.TabIndex = 18;
            //
            //cgbVoltagePhaseFailureThreshold
            //
            this.cgbVoltagePhaseFailureThreshold.Checked = false;
            this.cgbVoltagePhaseFailureThreshold.CheckEnabled = true;
            this.cgbVoltagePhaseFailureThreshold.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVoltagePhaseFailureThreshold.CheckVisible = true;
            this.cgbVoltagePhaseFailureThreshold.Controls.Add(this.lblVoltagePhaseFailureThreshold);
            this.cgbVoltagePhaseFailureThreshold.Controls.Add(this.nudVoltagePhaseFailureThreshold);
            this.cgbVoltagePhaseFailureThreshold.Controls.Add(this.lblVoltagePhaseFailureThresholdUnits);
            this.cgbVoltagePhaseFailureThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVoltagePhaseFailureThreshold.Location = new System.Drawing.Point(4, 4);
            this.cgbVoltagePhaseFailureThreshold.Name = "cgbVoltagePhaseFailureThreshold";
            this.cgbVoltagePhaseFailureThreshold.Size = new System.Drawing.Size(303, 56);
            this.cgbVoltagePhaseFailureThreshold.TabIndex = 0;
            this.cgbVoltagePhaseFailureThreshold.TabStop = false;
            this.cgbVoltagePhaseFailureThreshold.Text = "Voltage Phase Failure Threshold";
            this.cgbVoltagePhaseFailureThreshold.CheckedChanged += new System.EventHandler(this.cgbVoltagePhaseFailureThreshold_CheckedChanged);
            //
            //lblVoltagePhaseFailureThreshold
            //
            this.lblVoltagePhaseFailureThreshold.AutoSize = true;
            this.lblVoltagePhaseFailureThreshold.Location = new System.Drawing.Point(11, 25);
            this.lblVoltagePhaseFailureThreshold.Name = "lblVoltagePhaseFailureThreshold";
            this.lblVoltagePhaseFailureThreshold.Size = new System.Drawing.Size(93, 13);
            this.lblVoltagePhaseFailureThreshold.TabIndex = 1;
            this.lblVoltagePhaseFailureThreshold.Text = "Threshold Voltage";
            //
            //nudVoltagePhaseFailureThreshold
            //
            this.nudVoltagePhaseFailureThreshold.Location = new System.Drawing.Point(181, 23);
            this.nudVoltagePhaseFailureThreshold.Name = "nudVoltagePhaseFailureThreshold";
            this.nudVoltagePhaseFailureThreshold.Size = new System.Drawing.Size(46, 20);
            this.nudVoltagePhaseFailureThreshold.TabIndex = 2;
            this.nudVoltagePhaseFailureThreshold.ValueChanged += new System.EventHandler(this.nudVoltagePhaseFailureThreshold_ValueChanged);
            //
            //lblVoltagePhaseFailureThresholdUnits
            //
            this.lblVoltagePhaseFailureThresholdUnits.AutoSize = true;
            this.lblVoltagePhaseFailureThresholdUnits.Location = new System.Drawing.Point(233, 25);
            this.lblVoltagePhaseFailureThresholdUnits.Name = "lblVoltagePhaseFailureThresholdUnits";
            this.lblVoltagePhaseFailureThresholdUnits.Size = new System.Drawing.Size(30, 13);
            this.lblVoltagePhaseFailureThresholdUnits.TabIndex = 3;
            this.lblVoltagePhaseFailureThresholdUnits.Text = "Volts";
            //
            //pnlVoltageImbalanceTimeout
            //
            this.pnlVoltageImbalanceTimeout.Controls.Add(this.cgbVoltageImbalanceTimeout);
            this.pnlVoltageImbalanceTimeout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltageImbalanceTimeout.Location = new System.Drawing.Point(3, 235);
            this.pnlVoltageImbalanceTimeout.Name = "pnlVoltageImbalanceTimeout";
            this.pnlVoltageImbalanceTimeout.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltageImbalanceTimeout.Size = new System.Drawing.Size(630, 85);
            this.pnlVoltageImbalanceTimeout.TabIndex = 25;
            //
            //cgbVoltageImbalanceTimeout
            //
            this.cgbVoltageImbalanceTimeout.Checked = false;
            this.cgbVoltageImbalanceTimeout.CheckEnabled = true;
            this.cgbVoltageImbalanceTimeout.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVoltageImbalanceTimeout.CheckVisible = true;
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblDetectionTime);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.nudDetectionTimeDays);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblReleaseTime);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblDetectionTimeDays);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.nudDetectionTimeHours);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.nudReleaseTimeSeconds);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblDetectionTimeHours);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.nudDetectionTimeMinutes);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.nudDetectionTimeSeconds);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblDetectionTimeMinutes);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblDetectionTimeSeconds);
            this.cgbVoltageImbalanceTimeout.Controls.Add(this.lblReleaseTimeSeconds);
            this.cgbVoltageImbalanceTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVoltageImbalanceTimeout.Location = new System.Drawing.Point(4, 4);
            this.cgbVoltageImbalanceTimeout.Name = "cgbVoltageImbalanceTimeout";
            this.cgbVoltageImbalanceTimeout.Size = new System.Drawing.Size(622, 77);
            this.cgbVoltageImbalanceTimeout.TabIndex = 0;
            this.cgbVoltageImbalanceTimeout.TabStop = false;
            this.cgbVoltageImbalanceTimeout.Text = "Voltage Imbalance Timeout";
            this.cgbVoltageImbalanceTimeout.CheckedChanged += new System.EventHandler(this.cgbVoltageImbalanceTimeout_CheckedChanged);
            //
            //lblDetectionTime
            //
            this.lblDetectionTime.AutoSize = true;
            this.lblDetectionTime.Location = new System.Drawing.Point(11, 25);
            this.lblDetectionTime.Name = "lblDetectionTime";
            this.lblDetectionTime.Size = new System.Drawing.Size(79, 13);
            this.lblDetectionTime.TabIndex = 1;
            this.lblDetectionTime.Text = "Detection Time";
            //
            //nudDetectionTimeDays
            //
            this.nudDetectionTimeDays.Location = new System.Drawing.Point(181, 23);
            this.nudDetectionTimeDays.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudDetectionTimeDays.Name = "nudDetectionTimeDays";
            this.nudDetectionTimeDays.Size = new System.Drawing.Size(46, 20);
            this.nudDetectionTimeDays.TabIndex = 2;
            this.nudDetectionTimeDays.ValueChanged += new System.EventHandler(this.nudDetectionTimeDays_ValueChanged);
            //
            //lblReleaseTime
            //
            this.lblReleaseTime.AutoSize = true;
            this.lblReleaseTime.Location = new System.Drawing.Point(11, 51);
            this.lblReleaseTime.Name = "lblReleaseTime";
            this.lblReleaseTime.Size = new System.Drawing.Size(72, 13);
            this.lblReleaseTime.TabIndex = 1;
            this.lblReleaseTime.Text = "Release Time";
            //
            //lblDetectionTimeDays
            //
            this.lblDetectionTimeDays.AutoSize = true;
            this.lblDetectionTimeDays.Location = new System.Drawing.Point(233, 25);
            this.lblDetectionTimeDays.Name = "lblDetectionTimeDays";
            this.lblDetectionTimeDays.Size = new System.Drawing.Size(29, 13);
            this.lblDetectionTimeDays.TabIndex = 3;
            this.lblDetectionTimeDays.Text = "days";
            //
            //nudDetectionTimeHours
            //
            this.nudDetectionTimeHours.Location = new System.Drawing.Point(268, 23);
            this.nudDetectionTimeHours.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.nudDetectionTimeHours.Name = "nudDetectionTimeHours";
            this.nudDetectionTimeHours.Size = new System.Drawing.Size(46, 20);
            this.nudDetectionTimeHours.TabIndex = 2;
            this.nudDetectionTimeHours.ValueChanged += new System.EventHandler(this.nudDetectionTimeHours_ValueChanged);
            //
            //nudReleaseTimeSeconds
            //
            this.nudReleaseTimeSeconds.Location = new System.Drawing.Point(181, 49);
            this.nudReleaseTimeSeconds.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudReleaseTimeSeconds.Name = "nudReleaseTimeSeconds";
            this.nudReleaseTimeSeconds.Size = new System.Drawing.Size(46, 20);
            this.nudReleaseTimeSeconds.TabIndex = 2;
            this.nudReleaseTimeSeconds.ValueChanged += new System.EventHandler(this.nudReleaseTimeSeconds_ValueChanged);
            //
            //lblDetectionTimeHours
            //
            this.lblDetectionTimeHours.AutoSize = true;
            this.lblDetectionTimeHours.Location = new System.Drawing.Point(320, 25);
            this.lblDetectionTimeHours.Name = "lblDetectionTimeHours";
            this.lblDetectionTimeHours.Size = new System.Drawing.Size(33, 13);
            this.lblDetectionTimeHours.TabIndex = 3;
            this.lblDetectionTimeHours.Text = "hours";
            //
            //nudDetectionTimeMinutes
            //
            this.nudDetectionTimeMinutes.Location = new System.Drawing.Point(359, 23);
            this.nudDetectionTimeMinutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudDetectionTimeMinutes.Name = "nudDetectionTimeMinutes";
            this.nudDetectionTimeMinutes.Size = new System.Drawing.Size(46, 20);
            this.nudDetectionTimeMinutes.TabIndex = 2;
            this.nudDetectionTimeMinutes.ValueChanged += new System.EventHandler(this.nudDetectionTimeMinutes_ValueChanged);
            //
            //nudDetectionTimeSeconds
            //
            this.nudDetectionTimeSeconds.Location = new System.Drawing.Point(460, 23);
            this.nudDetectionTimeSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudDetectionTimeSeconds.Name = "nudDetectionTimeSeconds";
            this.nudDetectionTimeSeconds.Size = new System.Drawing.Size(46, 20);
            this.nudDetectionTimeSeconds.TabIndex = 2;
            this.nudDetectionTimeSeconds.ValueChanged += new System.EventHandler(this.nudDetectionTimeSeconds_ValueChanged);
            //
            //lblDetectionTimeMinutes
            //
            this.lblDetectionTimeMinutes.AutoSize = true;
            this.lblDetectionTimeMinutes.Location = new System.Drawing.Point(411, 25);
            this.lblDetectionTimeMinutes.Name = "lblDetectionTimeMinutes";
            this.lblDetectionTimeMinutes.Size = new System.Drawing.Size(43, 13);
            this.lblDetectionTimeMinutes.TabIndex = 3;
            this.lblDetectionTimeMinutes.Text = "minutes";
            //
            //lblDetectionTimeSeconds
            //
            this.lblDetectionTimeSeconds.AutoSize = true;
            this.lblDetectionTimeSeconds.Location = new System.Drawing.Point(512, 25);
            this.lblDetectionTimeSeconds.Name = "lblDetectionTimeSeconds";
            this.lblDetectionTimeSeconds.Size = new System.Drawing.Size(47, 13);
            this.lblDetectionTimeSeconds.TabIndex = 3;
            this.lblDetectionTimeSeconds.Text = "seconds";
            //
            //lblReleaseTimeSeconds
            //
            this.lblReleaseTimeSeconds.AutoSize = true;
            this.lblReleaseTimeSeconds.Location = new System.Drawing.Point(233, 51);
            this.lblReleaseTimeSeconds.Name = "lblReleaseTimeSeconds";
            this.lblReleaseTimeSeconds.Size = new System.Drawing.Size(47, 13);
            this.lblReleaseTimeSeconds.TabIndex = 3;
            this.lblReleaseTimeSeconds.Text = "seconds";
            //
            //pnlVoltageImbalanceThreshold
            //
            this.pnlVoltageImbalanceThreshold.Controls.Add(this.cgbVoltageImbalanceThreshold);
            this.pnlVoltageImbalanceThreshold.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltageImbalanceThreshold.Location = new System.Drawing.Point(3, 171);
            this.pnlVoltageImbalanceThreshold.Name = "pnlVoltageImbalanceThreshold";
            this.pnlVoltageImbalanceThreshold.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltageImbalanceThreshold.Size = new System.Drawing.Size(630, 64);
            this.pnlVoltageImbalanceThreshold.TabIndex = 24;
            //
            //cgbVoltageImbalanceThreshold
            //
            this.cgbVoltageImbalanceThreshold.Checked = false;
            this.cgbVoltageImbalanceThreshold.CheckEnabled = true;
            this.cgbVoltageImbalanceThreshold.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVoltageImbalanceThreshold.CheckVisible = true;
            this.cgbVoltageImbalanceThreshold.Controls.Add(this.lblVoltageImbalanceThreshold);
            this.cgbVoltageImbalanceThreshold.Controls.Add(this.nudVoltageImbalanceThreshold);
            this.cgbVoltageImbalanceThreshold.Controls.Add(this.lblVoltageImbalanceThresholdUnits);
            this.cgbVoltageImbalanceThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVoltageImbalanceThreshold.Location = new System.Drawing.Point(4, 4);
            this.cgbVoltageImbalanceThreshold.Name = "cgbVoltageImbalanceThreshold";
            this.cgbVoltageImbalanceThreshold.Size = new System.Drawing.Size(622, 56);
            this.cgbVoltageImbalanceThreshold.TabIndex = 0;
            this.cgbVoltageImbalanceThreshold.TabStop = false;
            this.cgbVoltageImbalanceThreshold.Text = "Voltage Imbalance Threshold";
            this.cgbVoltageImbalanceThreshold.CheckedChanged += new System.EventHandler(this.cgbVoltageImbalanceThreshold_CheckedChanged);
            //
            //lblVoltageImbalanceThreshold
            //
            this.lblVoltageImbalanceThreshold.AutoSize = true;
            this.lblVoltageImbalanceThreshold.Location = new System.Drawing.Point(11, 25);
            this.lblVoltageImbalanceThreshold.Name = "lblVoltageImbalanceThreshold";
            this.lblVoltageImbalanceThreshold.Size = new System.Drawing.Size(106, 13);
            this.lblVoltageImbalanceThreshold.TabIndex = 1;
            this.lblVoltageImbalanceThreshold.Text = "Imbalance Threshold";
            //
            //nudVoltageImbalanceThreshold
            //
            this.nudVoltageImbalanceThreshold.Location = new System.Drawing.Point(181, 23);
            this.nudVoltageImbalanceThreshold.Maximum = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.nudVoltageImbalanceThreshold.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVoltageImbalanceThreshold.Name = "nudVoltageImbalanceThreshold";
            this.nudVoltageImbalanceThreshold.Size = new System.Drawing.Size(46, 20);
            this.nudVoltageImbalanceThreshold.TabIndex = 2;
            this.nudVoltageImbalanceThreshold.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudVoltageImbalanceThreshold.ValueChanged += new System.EventHandler(this.nudVoltageImbalanceThreshold_ValueChanged);
            //
            //lblVoltageImbalanceThresholdUnits
            //
            this.lblVoltageImbalanceThresholdUnits.AutoSize = true;
            this.lblVoltageImbalanceThresholdUnits.Location = new System.Drawing.Point(233, 25);
            this.lblVoltageImbalanceThresholdUnits.Name = "lblVoltageImbalanceThresholdUnits";
            this.lblVoltageImbalanceThresholdUnits.Size = new System.Drawing.Size(32, 13);
            this.lblVoltageImbalanceThresholdUnits.TabIndex = 3;
            this.lblVoltageImbalanceThresholdUnits.Text = "% Un";
            //
            //pnlVoltageMonitoring
            //
            this.pnlVoltageMonitoring.Controls.Add(this.cgbVoltageMonitoring);
            this.pnlVoltageMonitoring.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVoltageMonitoring.Location = new System.Drawing.Point(3, 67);
            this.pnlVoltageMonitoring.Name = "pnlVoltageMonitoring";
            this.pnlVoltageMonitoring.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVoltageMonitoring.Size = new System.Drawing.Size(630, 104);
            this.pnlVoltageMonitoring.TabIndex = 19;
            //
            //cgbVoltageMonitoring
            //
            this.cgbVoltageMonitoring.Checked = false;
            this.cgbVoltageMonitoring.CheckEnabled = true;
            this.cgbVoltageMonitoring.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVoltageMonitoring.CheckVisible = true;
            this.cgbVoltageMonitoring.Controls.Add(this.nudOverVoltageConfirmationTime);
            this.cgbVoltageMonitoring.Controls.Add(this.nudUnderVoltageThreshold);
            this.cgbVoltageMonitoring.Controls.Add(this.lblOverVoltageConfirmationTimeUnits);
            this.cgbVoltageMonitoring.Controls.Add(this.nudUnderVoltageConfirmationTime);
            this.cgbVoltageMonitoring.Controls.Add(this.lblUnderVoltageConfirmationTimeUnits);
            this.cgbVoltageMonitoring.Controls.Add(this.lblUnderVoltage);
            this.cgbVoltageMonitoring.Controls.Add(this.lblOverVoltage);
            this.cgbVoltageMonitoring.Controls.Add(this.lblVoltageMonitoringConfirmationTime);
            this.cgbVoltageMonitoring.Controls.Add(this.nudOverVoltageThreshold);
            this.cgbVoltageMonitoring.Controls.Add(this.lblVoltageMonitoringThreshold);
            this.cgbVoltageMonitoring.Controls.Add(this.lblUnderVoltageThresholdUnits);
            this.cgbVoltageMonitoring.Controls.Add(this.lblOverVoltageThresholdUnits);
            this.cgbVoltageMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVoltageMonitoring.Location = new System.Drawing.Point(4, 4);
            this.cgbVoltageMonitoring.Name = "cgbVoltageMonitoring";
            this.cgbVoltageMonitoring.Size = new System.Drawing.Size(622, 96);
            this.cgbVoltageMonitoring.TabIndex = 0;
            this.cgbVoltageMonitoring.TabStop = false;
            this.cgbVoltageMonitoring.Text = "Voltage Monitoring";
            this.cgbVoltageMonitoring.CheckedChanged += new System.EventHandler(this.cgbVoltageMonitoring_CheckedChanged);
            //
            //nudOverVoltageConfirmationTime
            //
            this.nudOverVoltageConfirmationTime.Location = new System.Drawing.Point(296, 64);
            this.nudOverVoltageConfirmationTime.Name = "nudOverVoltageConfirmationTime";
            this.nudOverVoltageConfirmationTime.Size = new System.Drawing.Size(46, 20);
            this.nudOverVoltageConfirmationTime.TabIndex = 10;
            this.nudOverVoltageConfirmationTime.ValueChanged += new System.EventHandler(this.nudOverVoltageConfirmationTime_ValueChanged);
            //
            //nudUnderVoltageThreshold
            //
            this.nudUnderVoltageThreshold.Location = new System.Drawing.Point(181, 38);
            this.nudUnderVoltageThreshold.Name = "nudUnderVoltageThreshold";
            this.nudUnderVoltageThreshold.Size = new System.Drawing.Size(46, 20);
            this.nudUnderVoltageThreshold.TabIndex = 3;
            this.nudUnderVoltageThreshold.ValueChanged += new System.EventHandler(this.nudUnderVoltageThreshold_ValueChanged);
            //
            //lblOverVoltageConfirmationTimeUnits
            //
            this.lblOverVoltageConfirmationTimeUnits.AutoSize = true;
            this.lblOverVoltageConfirmationTimeUnits.Location = new System.Drawing.Point(348, 66);
            this.lblOverVoltageConfirmationTimeUnits.Name = "lblOverVoltageConfirmationTimeUnits";
            this.lblOverVoltageConfirmationTimeUnits.Size = new System.Drawing.Size(49, 13);
            this.lblOverVoltageConfirmationTimeUnits.TabIndex = 11;
            this.lblOverVoltageConfirmationTimeUnits.Text = "Seconds";
            //
            //nudUnderVoltageConfirmationTime
            //
            this.nudUnderVoltageConfirmationTime.Location = new System.Drawing.Point(296, 38);
            this.nudUnderVoltageConfirmationTime.Name = "nudUnderVoltageConfirmationTime";
            this.nudUnderVoltageConfirmationTime.Size = new System.Drawing.Size(46, 20);
            this.nudUnderVoltageConfirmationTime.TabIndex = 5;
            this.nudUnderVoltageConfirmationTime.ValueChanged += new System.EventHandler(this.nudUnderVoltageConfirmationTime_ValueChanged);
            //
            //lblUnderVoltageConfirmationTimeUnits
            //
            this.lblUnderVoltageConfirmationTimeUnits.AutoSize = true;
            this.lblUnderVoltageConfirmationTimeUnits.Location = new System.Drawing.Point(348, 40);
            this.lblUnderVoltageConfirmationTimeUnits.Name = "lblUnderVoltageConfirmationTimeUnits";
            this.lblUnderVoltageConfirmationTimeUnits.Size = new System.Drawing.Size(49, 13);
            this.lblUnderVoltageConfirmationTimeUnits.TabIndex = 6;
            this.lblUnderVoltageConfirmationTimeUnits.Text = "Seconds";
            //
            //lblUnderVoltage
            //
            this.lblUnderVoltage.AutoSize = true;
            this.lblUnderVoltage.Location = new System.Drawing.Point(11, 40);
            this.lblUnderVoltage.Name = "lblUnderVoltage";
            this.lblUnderVoltage.Size = new System.Drawing.Size(75, 13);
            this.lblUnderVoltage.TabIndex = 2;
            this.lblUnderVoltage.Text = "Under-Voltage";
            //
            //lblOverVoltage
            //
            this.lblOverVoltage.AutoSize = true;
            this.lblOverVoltage.Location = new System.Drawing.Point(11, 66);
            this.lblOverVoltage.Name = "lblOverVoltage";
            this.lblOverVoltage.Size = new System.Drawing.Size(69, 13);
            this.lblOverVoltage.TabIndex = 7;
            this.lblOverVoltage.Text = "Over-Voltage";
            //
            //lblVoltageMonitoringConfirmationTime
            //
            this.lblVoltageMonitoringConfirmationTime.AutoSize = true;
            this.lblVoltageMonitoringConfirmationTime.Location = new System.Drawing.Point(293, 16);
            this.lblVoltageMonitoringConfirmationTime.Name = "lblVoltageMonitoringConfirmationTime";
            this.lblVoltageMonitoringConfirmationTime.Size = new System.Drawing.Size(91, 13);
            this.lblVoltageMonitoringConfirmationTime.TabIndex = 1;
            this.lblVoltageMonitoringConfirmationTime.Text = "Confirmation Time";
            //
            //nudOverVoltageThreshold
            //
            this.nudOverVoltageThreshold.Location = new System.Drawing.Point(181, 64);
            this.nudOverVoltageThreshold.Name = "nudOverVoltageThreshold";
            this.nudOverVoltageThreshold.Size = new System.Drawing.Size(46, 20);
            this.nudOverVoltageThreshold.TabIndex = 8;
            this.nudOverVoltageThreshold.ValueChanged += new System.EventHandler(this.nudOverVoltageThreshold_ValueChanged);
            //
            //lblVoltageMonitoringThreshold
            //
            this.lblVoltageMonitoringThreshold.AutoSize = true;
            this.lblVoltageMonitoringThreshold.Location = new System.Drawing.Point(178, 16);
            this.lblVoltageMonitoringThreshold.Name = "lblVoltageMonitoringThreshold";
            this.lblVoltageMonitoringThreshold.Size = new System.Drawing.Size(93, 13);
            this.lblVoltageMonitoringThreshold.TabIndex = 0;
            this.lblVoltageMonitoringThreshold.Text = "Threshold Voltage";
            //
            //lblUnderVoltageThresholdUnits
            //
            this.lblUnderVoltageThresholdUnits.AutoSize = true;
            this.lblUnderVoltageThresholdUnits.Location = new System.Drawing.Point(233, 40);
            this.lblUnderVoltageThresholdUnits.Name = "lblUnderVoltageThresholdUnits";
            this.lblUnderVoltageThresholdUnits.Size = new System.Drawing.Size(30, 13);
            this.lblUnderVoltageThresholdUnits.TabIndex = 4;
            this.lblUnderVoltageThresholdUnits.Text = "Volts";
            //
            //lblOverVoltageThresholdUnits
            //
            this.lblOverVoltageThresholdUnits.AutoSize = true;
            this.lblOverVoltageThresholdUnits.Location = new System.Drawing.Point(233, 66);
            this.lblOverVoltageThresholdUnits.Name = "lblOverVoltageThresholdUnits";
            this.lblOverVoltageThresholdUnits.Size = new System.Drawing.Size(30, 13);
            this.lblOverVoltageThresholdUnits.TabIndex = 9;
            this.lblOverVoltageThresholdUnits.Text = "Volts";
            //
            //pnlClockFailMode
            //
            this.pnlClockFailMode.Controls.Add(this.cgbClockFailMode);
            this.pnlClockFailMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClockFailMode.Location = new System.Drawing.Point(3, 3);
            this.pnlClockFailMode.Name = "pnlClockFailMode";
            this.pnlClockFailMode.Padding = new System.Windows.Forms.Padding(4);
            this.pnlClockFailMode.Size = new System.Drawing.Size(630, 64);
            this.pnlClockFailMode.TabIndex = 14;
            //
            //cgbClockFailMode
            //
            this.cgbClockFailMode.Checked = false;
            this.cgbClockFailMode.CheckEnabled = true;
            this.cgbClockFailMode.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbClockFailMode.CheckVisible = true;
            this.cgbClockFailMode.Controls.Add(this.lblClockFailMode);
            this.cgbClockFailMode.Controls.Add(this.cbClockFailMode);
            this.cgbClockFailMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbClockFailMode.Location = new System.Drawing.Point(4, 4);
            this.cgbClockFailMode.Name = "cgbClockFailMode";
            this.cgbClockFailMode.Size = new System.Drawing.Size(622, 56);
            this.cgbClockFailMode.TabIndex = 0;
            this.cgbClockFailMode.TabStop = false;
            this.cgbClockFailMode.Text = "Clock failure action";
            this.cgbClockFailMode.CheckedChanged += new System.EventHandler(this.cgbClockFailMode_CheckedChanged);
            //
            //lblClockFailMode
            //
            this.lblClockFailMode.AutoSize = true;
            this.lblClockFailMode.Location = new System.Drawing.Point(11, 25);
            this.lblClockFailMode.Name = "lblClockFailMode";
            this.lblClockFailMode.Size = new System.Drawing.Size(154, 13);
            this.lblClockFailMode.TabIndex = 1;
            this.lblClockFailMode.Text = "Mode d\'action Panne d\'horloge";
            //
            //cbClockFailMode
            //
            this.cbClockFailMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClockFailMode.FormattingEnabled = true;
            this.cbClockFailMode.Location = new System.Drawing.Point(181, 22);
            this.cbClockFailMode.Name = "cbClockFailMode";
            this.cbClockFailMode.ReadOnly = false;
            this.cbClockFailMode.Size = new System.Drawing.Size(216, 21);
            this.cbClockFailMode.TabIndex = 2;
            this.cbClockFailMode.SelectedIndexChanged += new System.EventHandler(this.cbClockFailMode_SelectedIndexChanged);
            //
            //tbsOther
            //
            this.tbsOther.BackColor = System.Drawing.Color.Transparent;
            this.tbsOther.Controls.Add(this.pnlVAh1Configuration);
            this.tbsOther.Groups = null;
            this.tbsOther.Location = new System.Drawing.Point(4, 22);
            this.tbsOther.Name = "tbsOther";
            this.tbsOther.Padding = new System.Windows.Forms.Padding(3);
            this.tbsOther.Size = new System.Drawing.Size(636, 1155);
            this.tbsOther.TabControls = null;
            this.tbsOther.TabIndex = 5;
            this.tbsOther.Text = "Other";
            this.tbsOther.UseVisualStyleBackColor = true;
            //
            //pnlVAh1Configuration
            //
            this.pnlVAh1Configuration.Controls.Add(this.cgbVAh1Configuration);
            this.pnlVAh1Configuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVAh1Configuration.Location = new System.Drawing.Point(3, 3);
            this.pnlVAh1Configuration.Name = "pnlVAh1Configuration";
            this.pnlVAh1Configuration.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVAh1Configuration.Size = new System.Drawing.Size(630, 337);
            this.pnlVAh1Configuration.TabIndex = 0;
            //
            //cgbVAh1Configuration
            //
            this.cgbVAh1Configuration.Checked = false;
            this.cgbVAh1Configuration.CheckEnabled = true;
            this.cgbVAh1Configuration.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVAh1Configuration.CheckVisible = true;
            this.cgbVAh1Configuration.Controls.Add(this.rbVAh1ConfigurationUser);
            this.cgbVAh1Configuration.Controls.Add(this.rbVAh1ConfigurationAll);
            this.cgbVAh1Configuration.Controls.Add(this.pnlVAh1ConfigurationChart);
            this.cgbVAh1Configuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVAh1Configuration.Location = new System.Drawing.Point(4, 4);
            this.cgbVAh1Configuration.Name = "cgbVAh1Configuration";
            this.cgbVAh1Configuration.Size = new System.Drawing.Size(622, 329);
            this.cgbVAh1Configuration.TabIndex = 0;
            this.cgbVAh1Configuration.TabStop = false;
            this.cgbVAh1Configuration.Text = "VAh Calculation";
            this.cgbVAh1Configuration.CheckedChanged += new System.EventHandler(this.cgbVAh1Configuration_CheckedChanged);
            //
            //rbVAh1ConfigurationUser
            //
            this.rbVAh1ConfigurationUser.AutoSize = true;
            this.rbVAh1ConfigurationUser.Location = new System.Drawing.Point(11, 48);
            this.rbVAh1ConfigurationUser.Name = "rbVAh1ConfigurationUser";
            this.rbVAh1ConfigurationUser.Size = new System.Drawing.Size(100, 17);
            this.rbVAh1ConfigurationUser.TabIndex = 2;
            this.rbVAh1ConfigurationUser.TabStop = true;
            this.rbVAh1ConfigurationUser.Text = "User Selectable";
            this.rbVAh1ConfigurationUser.UseVisualStyleBackColor = true;
            this.rbVAh1ConfigurationUser.CheckedChanged += new System.EventHandler(this.rbVAh1ConfigurationUser_CheckedChanged);
            //
            //rbVAh1ConfigurationAll
            //
            this.rbVAh1ConfigurationAll.AutoSize = true;
            this.rbVAh1ConfigurationAll.Location = new System.Drawing.Point(11, 25);
            this.rbVAh1ConfigurationAll.Name = "rbVAh1ConfigurationAll";
            this.rbVAh1ConfigurationAll.Size = new System.Drawing.Size(135, 17);
            this.rbVAh1ConfigurationAll.TabIndex = 1;
            this.rbVAh1ConfigurationAll.TabStop = true;
            this.rbVAh1ConfigurationAll.Text = "All Wh and varh Pulses";
            this.rbVAh1ConfigurationAll.UseVisualStyleBackColor = true;
            this.rbVAh1ConfigurationAll.CheckedChanged += new System.EventHandler(this.rbVAh1ConfigurationAll_CheckedChanged);
            //
            //pnlVAh1ConfigurationChart
            //
            this.pnlVAh1ConfigurationChart.ActiveColour = System.Drawing.Color.Red;
            this.pnlVAh1ConfigurationChart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVAh1ConfigurationChart.ImportOnly = false;
            this.pnlVAh1ConfigurationChart.IncludeActiveQ1 = true;
            this.pnlVAh1ConfigurationChart.IncludeActiveQ2 = true;
            this.pnlVAh1ConfigurationChart.IncludeActiveQ3 = true;
            this.pnlVAh1ConfigurationChart.IncludeActiveQ4 = true;
            this.pnlVAh1ConfigurationChart.IncludeReactiveQ1 = true;
            this.pnlVAh1ConfigurationChart.IncludeReactiveQ2 = true;
            this.pnlVAh1ConfigurationChart.IncludeReactiveQ3 = true;
            this.pnlVAh1ConfigurationChart.IncludeReactiveQ4 = true;
            this.pnlVAh1ConfigurationChart.Location = new System.Drawing.Point(29, 71);
            this.pnlVAh1ConfigurationChart.MeterType = ENVAhMeterType.A1120;
            this.pnlVAh1ConfigurationChart.Name = "pnlVAh1ConfigurationChart";
            this.pnlVAh1ConfigurationChart.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVAh1ConfigurationChart.ReactiveColour = System.Drawing.Color.Blue;
            this.pnlVAh1ConfigurationChart.ReadOnly = false;
            this.pnlVAh1ConfigurationChart.Size = new System.Drawing.Size(409, 243);
            this.pnlVAh1ConfigurationChart.TabIndex = 3;
            this.pnlVAh1ConfigurationChart.VAConfig = ((byte)(255));
            this.pnlVAh1ConfigurationChart.OnVAhChanged += new System.EventHandler(this.pnlVAh1ConfigurationChart_OnVAhChanged);
            //
            //tbsVAh
            //
            this.tbsVAh.BackColor = System.Drawing.Color.Transparent;
            this.tbsVAh.Controls.Add(this.pnlVAh2Configuration);
            this.tbsVAh.Groups = null;
            this.tbsVAh.Location = new System.Drawing.Point(4, 22);
            this.tbsVAh.Name = "tbsVAh";
            this.tbsVAh.Padding = new System.Windows.Forms.Padding(3);
            this.tbsVAh.Size = new System.Drawing.Size(636, 1155);
            this.tbsVAh.TabControls = null;
            this.tbsVAh.TabIndex = 6;
            this.tbsVAh.Text = "VAh (2)";
            this.tbsVAh.UseVisualStyleBackColor = true;
            //
            //pnlVAh2Configuration
            //
            this.pnlVAh2Configuration.Controls.Add(this.cgbVAh2Configuration);
            this.pnlVAh2Configuration.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlVAh2Configuration.Location = new System.Drawing.Point(3, 3);
            this.pnlVAh2Configuration.Name = "pnlVAh2Configuration";
            this.pnlVAh2Configuration.Padding = new System.Windows.Forms.Padding(4);
            this.pnlVAh2Configuration.Size = new System.Drawing.Size(630, 337);
            this.pnlVAh2Configuration.TabIndex = 1;
            //
            //cgbVAh2Configuration
            //
            this.cgbVAh2Configuration.Checked = false;
            this.cgbVAh2Configuration.CheckEnabled = true;
            this.cgbVAh2Configuration.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbVAh2Configuration.CheckVisible = true;
            this.cgbVAh2Configuration.Controls.Add(this.rbVAh2ConfigurationUser);
            this.cgbVAh2Configuration.Controls.Add(this.rbVAh2ConfigurationAll);
            this.cgbVAh2Configuration.Controls.Add(this.pnlVAh2ConfigurationChart);
            this.cgbVAh2Configuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbVAh2Configuration.Location = new System.Drawing.Point(4, 4);
            this.cgbVAh2Configuration.Name = "cgbVAh2Configuration";
            this.cgbVAh2Configuration.Size = new System.Drawing.Size(622, 329);
            this.cgbVAh2Configuration.TabIndex = 0;
            this.cgbVAh2Configuration.TabStop = false;
            this.cgbVAh2Configuration.Text = "VAh(2) Calculation";
            this.cgbVAh2Configuration.CheckedChanged += new System.EventHandler(this.cgbVAh2Configuration_CheckedChanged);
            //
            //rbVAh2ConfigurationUser
            //
            this.rbVAh2ConfigurationUser.AutoSize = true;
            this.rbVAh2ConfigurationUser.Location = new System.Drawing.Point(11, 48);
            this.rbVAh2ConfigurationUser.Name = "rbVAh2ConfigurationUser";
            this.rbVAh2ConfigurationUser.Size = new System.Drawing.Size(100, 17);
            this.rbVAh2ConfigurationUser.TabIndex = 2;
            this.rbVAh2ConfigurationUser.TabStop = true;
            this.rbVAh2ConfigurationUser.Text = "User Selectable";
        }
    }
}
