/*
 * Lays out the Date format, Communications and Error handling tabs, nesting checkable group boxes
 * in top-docked panels and wiring their change events to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public partial class ECMeterOptionsEditor : ECPMUEditor
    {
        /// <summary>
        /// Top-docked panels stack in reverse of Controls.Add order, so pnlA10XCSerialPort, added
        /// last, sits at y=3.
        /// </summary>
        private void InitializeComponentPart3()
        {
            (this.tbsDateFormat).BackColor = System.Drawing.Color.Transparent;
            (this.tbsDateFormat).Controls.Add(this.pnlDateFormatA1700);
            (this.tbsDateFormat).Controls.Add(this.pnlDisplayOptions2DateFormat);
            this.tbsDateFormat.Groups = null;
            (this.tbsDateFormat).Location = new System.Drawing.Point(4, 22);
            (this.tbsDateFormat).Name = "tbsDateFormat";
            (this.tbsDateFormat).Padding = new System.Windows.Forms.Padding(3);
            (this.tbsDateFormat).Size = new System.Drawing.Size(636, 1155);
            this.tbsDateFormat.TabControls = null;
            (this.tbsDateFormat).TabIndex = 2;
            (this.tbsDateFormat).Text = "Date format";
            (this.tbsDateFormat).UseVisualStyleBackColor = true;
            // 
            // pnlDateFormatA1700
            // 
            this.pnlDateFormatA1700.Controls.Add(this.cgbDateFormatA1700);
            this.pnlDateFormatA1700.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateFormatA1700.Location = new System.Drawing.Point(3, 93);
            this.pnlDateFormatA1700.Name = "pnlDateFormatA1700";
            this.pnlDateFormatA1700.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDateFormatA1700.Size = new System.Drawing.Size(630, 167);
            this.pnlDateFormatA1700.TabIndex = 11;
            // 
            // cgbDateFormatA1700
            // 
            this.cgbDateFormatA1700.Checked = false;
            this.cgbDateFormatA1700.CheckEnabled = true;
            this.cgbDateFormatA1700.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDateFormatA1700.CheckVisible = true;
            (this.cgbDateFormatA1700).Controls.Add(this.cbDateFieldOrder);
            (this.cgbDateFormatA1700).Controls.Add(this.lblDateFieldOrder);
            (this.cgbDateFormatA1700).Controls.Add(this.cbDateFieldSeparator);
            (this.cgbDateFormatA1700).Controls.Add(this.lblDateFieldSeparator);
            (this.cgbDateFormatA1700).Controls.Add(this.txtDateExample);
            (this.cgbDateFormatA1700).Controls.Add(this.lblDateExample);
            (this.cgbDateFormatA1700).Controls.Add(this.txtEventExample);
            (this.cgbDateFormatA1700).Controls.Add(this.lblEventExample);
            (this.cgbDateFormatA1700).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbDateFormatA1700).Location = new System.Drawing.Point(4, 4);
            (this.cgbDateFormatA1700).Name = "cgbDateFormatA1700";
            (this.cgbDateFormatA1700).Size = new System.Drawing.Size(622, 159);
            (this.cgbDateFormatA1700).TabIndex = 3;
            (this.cgbDateFormatA1700).TabStop = false;
            this.cgbDateFormatA1700.Text = "Date format";
            this.cgbDateFormatA1700.CheckedChanged += new System.EventHandler(this.cgbDateFormatA1700_CheckedChanged);
            // 
            // cbDateFieldOrder
            // 
            (this.cbDateFieldOrder).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbDateFieldOrder).FormattingEnabled = true;
            (this.cbDateFieldOrder).Location = new System.Drawing.Point(155, 22);
            (this.cbDateFieldOrder).Name = "cbDateFieldOrder";
            this.cbDateFieldOrder.ReadOnly = false;
            (this.cbDateFieldOrder).Size = new System.Drawing.Size(124, 21);
            (this.cbDateFieldOrder).TabIndex = 1;
            (this.cbDateFieldOrder).SelectedIndexChanged += new System.EventHandler(this.cbDateFieldOrder_SelectedIndexChanged);
            // 
            // lblDateFieldOrder
            // 
            this.lblDateFieldOrder.AutoSize = true;
            this.lblDateFieldOrder.Location = new System.Drawing.Point(11, 25);
            this.lblDateFieldOrder.Name = "lblDateFieldOrder";
            this.lblDateFieldOrder.Size = new System.Drawing.Size(87, 13);
            this.lblDateFieldOrder.TabIndex = 0;
            this.lblDateFieldOrder.Text = "Date Field Order ";
            // 
            // cbDateFieldSeparator
            // 
            (this.cbDateFieldSeparator).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbDateFieldSeparator).FormattingEnabled = true;
            (this.cbDateFieldSeparator).Location = new System.Drawing.Point(155, 49);
            (this.cbDateFieldSeparator).Name = "cbDateFieldSeparator";
            this.cbDateFieldSeparator.ReadOnly = false;
            (this.cbDateFieldSeparator).Size = new System.Drawing.Size(124, 21);
            (this.cbDateFieldSeparator).TabIndex = 3;
            (this.cbDateFieldSeparator).SelectedIndexChanged += new System.EventHandler(this.cbDateFieldSeparator_SelectedIndexChanged);
            // 
            // lblDateFieldSeparator
            // 
            this.lblDateFieldSeparator.AutoSize = true;
            this.lblDateFieldSeparator.Location = new System.Drawing.Point(11, 52);
            this.lblDateFieldSeparator.Name = "lblDateFieldSeparator";
            this.lblDateFieldSeparator.Size = new System.Drawing.Size(104, 13);
            this.lblDateFieldSeparator.TabIndex = 2;
            this.lblDateFieldSeparator.Text = "Date Field Separator";
            // 
            // txtDateExample
            // 
            this.txtDateExample.AllowBlank = true;
            (this.txtDateExample).BackColor = System.Drawing.Color.Black;
            this.txtDateExample.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtDateExample.DecimalPlaces = 2;
            this.txtDateExample.ErrorIndicator = null;
            (this.txtDateExample).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            (this.txtDateExample).ForeColor = System.Drawing.Color.Yellow;
            (this.txtDateExample).Location = new System.Drawing.Point(155, 90);
            this.txtDateExample.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtDateExample.MaxValue = 1.7976931348623157E+308D;
            this.txtDateExample.MinDateTime = new System.DateTime(((long)(0)));
            this.txtDateExample.MinValue = -1.7976931348623157E+308D;
            (this.txtDateExample).Name = "txtDateExample";
            (this.txtDateExample).ReadOnly = true;
            this.txtDateExample.ShowHoursIfZero = false;
            this.txtDateExample.ShowSeconds = true;
            (this.txtDateExample).Size = new System.Drawing.Size(211, 26);
            (this.txtDateExample).TabIndex = 5;
            (this.txtDateExample).Text = "7890.12 k";
            (this.txtDateExample).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDateExample
            // 
            this.lblDateExample.AutoSize = true;
            this.lblDateExample.Location = new System.Drawing.Point(11, 98);
            this.lblDateExample.Name = "lblDateExample";
            this.lblDateExample.Size = new System.Drawing.Size(110, 13);
            this.lblDateExample.TabIndex = 4;
            this.lblDateExample.Text = "Date Display Example";
            // 
            // txtEventExample
            // 
            this.txtEventExample.AllowBlank = true;
            (this.txtEventExample).BackColor = System.Drawing.Color.Black;
            this.txtEventExample.DataType = TELLERA.AppFwk.ENTTBDataType.Text;
            this.txtEventExample.DecimalPlaces = 2;
            this.txtEventExample.ErrorIndicator = null;
            (this.txtEventExample).Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            (this.txtEventExample).ForeColor = System.Drawing.Color.Yellow;
            (this.txtEventExample).Location = new System.Drawing.Point(155, 122);
            this.txtEventExample.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtEventExample.MaxValue = 1.7976931348623157E+308D;
            this.txtEventExample.MinDateTime = new System.DateTime(((long)(0)));
            this.txtEventExample.MinValue = -1.7976931348623157E+308D;
            (this.txtEventExample).Name = "txtEventExample";
            (this.txtEventExample).ReadOnly = true;
            this.txtEventExample.ShowHoursIfZero = false;
            this.txtEventExample.ShowSeconds = true;
            (this.txtEventExample).Size = new System.Drawing.Size(211, 26);
            (this.txtEventExample).TabIndex = 7;
            (this.txtEventExample).Text = "7890.12 k";
            (this.txtEventExample).TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEventExample
            // 
            this.lblEventExample.AutoSize = true;
            this.lblEventExample.Location = new System.Drawing.Point(11, 130);
            this.lblEventExample.Name = "lblEventExample";
            this.lblEventExample.Size = new System.Drawing.Size(115, 13);
            this.lblEventExample.TabIndex = 6;
            this.lblEventExample.Text = "Event Display Example";
            // 
            // pnlDisplayOptions2DateFormat
            // 
            this.pnlDisplayOptions2DateFormat.Controls.Add(this.cgbDisplayOptions2DateFormat);
            this.pnlDisplayOptions2DateFormat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDisplayOptions2DateFormat.Location = new System.Drawing.Point(3, 3);
            this.pnlDisplayOptions2DateFormat.Name = "pnlDisplayOptions2DateFormat";
            this.pnlDisplayOptions2DateFormat.Padding = new System.Windows.Forms.Padding(4);
            this.pnlDisplayOptions2DateFormat.Size = new System.Drawing.Size(630, 90);
            this.pnlDisplayOptions2DateFormat.TabIndex = 10;
            // 
            // cgbDisplayOptions2DateFormat
            // 
            this.cgbDisplayOptions2DateFormat.Checked = false;
            this.cgbDisplayOptions2DateFormat.CheckEnabled = true;
            this.cgbDisplayOptions2DateFormat.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbDisplayOptions2DateFormat.CheckVisible = true;
            (this.cgbDisplayOptions2DateFormat).Controls.Add(this.lblReversedDateFormat);
            (this.cgbDisplayOptions2DateFormat).Controls.Add(this.cbReverseDateFormat);
            (this.cgbDisplayOptions2DateFormat).Controls.Add(this.lblDisplayOptions2DateFormat);
            (this.cgbDisplayOptions2DateFormat).Controls.Add(this.cbDisplayOptions2DateFormat);
            (this.cgbDisplayOptions2DateFormat).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbDisplayOptions2DateFormat).Location = new System.Drawing.Point(4, 4);
            (this.cgbDisplayOptions2DateFormat).Name = "cgbDisplayOptions2DateFormat";
            (this.cgbDisplayOptions2DateFormat).Size = new System.Drawing.Size(622, 82);
            (this.cgbDisplayOptions2DateFormat).TabIndex = 3;
            (this.cgbDisplayOptions2DateFormat).TabStop = false;
            this.cgbDisplayOptions2DateFormat.Text = "Date format";
            this.cgbDisplayOptions2DateFormat.CheckedChanged += new System.EventHandler(this.cgbDisplayOptions2DateFormat_CheckedChanged);
            // 
            // lblReversedDateFormat
            // 
            this.lblReversedDateFormat.AutoSize = true;
            this.lblReversedDateFormat.Location = new System.Drawing.Point(11, 53);
            this.lblReversedDateFormat.Name = "lblReversedDateFormat";
            this.lblReversedDateFormat.Size = new System.Drawing.Size(114, 13);
            this.lblReversedDateFormat.TabIndex = 3;
            this.lblReversedDateFormat.Text = "Reversed Date Format";
            // 
            // cbReverseDateFormat
            // 
            (this.cbReverseDateFormat).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbReverseDateFormat).FormattingEnabled = true;
            (this.cbReverseDateFormat).Location = new System.Drawing.Point(155, 50);
            (this.cbReverseDateFormat).Name = "cbReverseDateFormat";
            this.cbReverseDateFormat.ReadOnly = false;
            (this.cbReverseDateFormat).Size = new System.Drawing.Size(99, 21);
            (this.cbReverseDateFormat).TabIndex = 4;
            (this.cbReverseDateFormat).SelectedIndexChanged += new System.EventHandler(this.cbReverseDateFormat_SelectedIndexChanged);
            // 
            // lblDisplayOptions2DateFormat
            // 
            this.lblDisplayOptions2DateFormat.AutoSize = true;
            this.lblDisplayOptions2DateFormat.Location = new System.Drawing.Point(11, 25);
            this.lblDisplayOptions2DateFormat.Name = "lblDisplayOptions2DateFormat";
            this.lblDisplayOptions2DateFormat.Size = new System.Drawing.Size(62, 13);
            this.lblDisplayOptions2DateFormat.TabIndex = 1;
            this.lblDisplayOptions2DateFormat.Text = "Date format\r\n";
            // 
            // cbDisplayOptions2DateFormat
            // 
            (this.cbDisplayOptions2DateFormat).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbDisplayOptions2DateFormat).FormattingEnabled = true;
            (this.cbDisplayOptions2DateFormat).Location = new System.Drawing.Point(155, 22);
            (this.cbDisplayOptions2DateFormat).Name = "cbDisplayOptions2DateFormat";
            this.cbDisplayOptions2DateFormat.ReadOnly = false;
            (this.cbDisplayOptions2DateFormat).Size = new System.Drawing.Size(99, 21);
            (this.cbDisplayOptions2DateFormat).TabIndex = 2;
            (this.cbDisplayOptions2DateFormat).SelectedIndexChanged += new System.EventHandler(this.cbDisplayOptions2DateFormat_SelectedIndexChanged);

            (this.tbsCommunications).BackColor = System.Drawing.Color.Transparent;
            (this.tbsCommunications).Controls.Add(this.pnlOpticalPortEnableDisable);
            (this.tbsCommunications).Controls.Add(this.pnlModemPS);
            (this.tbsCommunications).Controls.Add(this.pnlCommunicationsTurnAroundTime);
            (this.tbsCommunications).Controls.Add(this.pnlRemotePortOptionsRemotePortSettings);
            (this.tbsCommunications).Controls.Add(this.pnlRemotePortBaudRate);
            (this.tbsCommunications).Controls.Add(this.pnlRemotePortEnableDisable);
            (this.tbsCommunications).Controls.Add(this.pnlA10XCIrDAPort);
            (this.tbsCommunications).Controls.Add(this.pnlA10XCSerialPort);
            this.tbsCommunications.Groups = null;
            (this.tbsCommunications).Location = new System.Drawing.Point(4, 22);
            (this.tbsCommunications).Name = "tbsCommunications";
            (this.tbsCommunications).Padding = new System.Windows.Forms.Padding(3);
            (this.tbsCommunications).Size = new System.Drawing.Size(636, 1155);
            this.tbsCommunications.TabControls = null;
            (this.tbsCommunications).TabIndex = 3;
            (this.tbsCommunications).Text = "Communications";
            (this.tbsCommunications).UseVisualStyleBackColor = true;
            // 
            // pnlOpticalPortEnableDisable
            // 
            this.pnlOpticalPortEnableDisable.Controls.Add(this.cgbOpticalPortEnableDisable);
            this.pnlOpticalPortEnableDisable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOpticalPortEnableDisable.Location = new System.Drawing.Point(3, 515);
            this.pnlOpticalPortEnableDisable.Name = "pnlOpticalPortEnableDisable";
            this.pnlOpticalPortEnableDisable.Padding = new System.Windows.Forms.Padding(4);
            this.pnlOpticalPortEnableDisable.Size = new System.Drawing.Size(630, 64);
            this.pnlOpticalPortEnableDisable.TabIndex = 13;
            // 
            // cgbOpticalPortEnableDisable
            // 
            this.cgbOpticalPortEnableDisable.Checked = false;
            this.cgbOpticalPortEnableDisable.CheckEnabled = true;
            this.cgbOpticalPortEnableDisable.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbOpticalPortEnableDisable.CheckVisible = true;
            (this.cgbOpticalPortEnableDisable).Controls.Add(this.ckOpticalPortEnableDisable);
            (this.cgbOpticalPortEnableDisable).Controls.Add(this.lblOpticalPortEnableDisable);
            (this.cgbOpticalPortEnableDisable).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbOpticalPortEnableDisable).Location = new System.Drawing.Point(4, 4);
            (this.cgbOpticalPortEnableDisable).Name = "cgbOpticalPortEnableDisable";
            (this.cgbOpticalPortEnableDisable).Size = new System.Drawing.Size(622, 56);
            (this.cgbOpticalPortEnableDisable).TabIndex = 0;
            (this.cgbOpticalPortEnableDisable).TabStop = false;
            this.cgbOpticalPortEnableDisable.Text = "Optical Port";
            this.cgbOpticalPortEnableDisable.CheckedChanged += new System.EventHandler(this.cgbOpticalPortEnableDisable_CheckedChanged);
            // 
            // ckOpticalPortEnableDisable
            // 
            this.ckOpticalPortEnableDisable.AutoSize = true;
            this.ckOpticalPortEnableDisable.Location = new System.Drawing.Point(14, 25);
            this.ckOpticalPortEnableDisable.Name = "ckOpticalPortEnableDisable";
            this.ckOpticalPortEnableDisable.ReadOnly = false;
            this.ckOpticalPortEnableDisable.Size = new System.Drawing.Size(15, 14);
            this.ckOpticalPortEnableDisable.TabIndex = 1;
            this.ckOpticalPortEnableDisable.UseVisualStyleBackColor = true;
            this.ckOpticalPortEnableDisable.CheckedChanged += new System.EventHandler(this.ckOpticalPortEnableDisable_CheckedChanged);
            // 
            // lblOpticalPortEnableDisable
            // 
            this.lblOpticalPortEnableDisable.AutoSize = true;
            this.lblOpticalPortEnableDisable.Location = new System.Drawing.Point(35, 25);
            this.lblOpticalPortEnableDisable.Name = "lblOpticalPortEnableDisable";
            this.lblOpticalPortEnableDisable.Size = new System.Drawing.Size(40, 13);
            this.lblOpticalPortEnableDisable.TabIndex = 2;
            this.lblOpticalPortEnableDisable.Text = "Enable";
            // 
            // pnlModemPS
            // 
            this.pnlModemPS.Controls.Add(this.cgbModemPS);
            this.pnlModemPS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlModemPS.Location = new System.Drawing.Point(3, 427);
            this.pnlModemPS.Name = "pnlModemPS";
            this.pnlModemPS.Padding = new System.Windows.Forms.Padding(4);
            this.pnlModemPS.Size = new System.Drawing.Size(630, 88);
            this.pnlModemPS.TabIndex = 12;
            // 
            // cgbModemPS
            // 
            this.cgbModemPS.Checked = false;
            this.cgbModemPS.CheckEnabled = true;
            this.cgbModemPS.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbModemPS.CheckVisible = true;
            (this.cgbModemPS).Controls.Add(this.cbModemPSMode);
            (this.cgbModemPS).Controls.Add(this.lblModemPSMode);
            (this.cgbModemPS).Controls.Add(this.lblModemPSHours);
            (this.cgbModemPS).Controls.Add(this.nudModemPSHours);
            (this.cgbModemPS).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbModemPS).Location = new System.Drawing.Point(4, 4);
            (this.cgbModemPS).Name = "cgbModemPS";
            (this.cgbModemPS).Size = new System.Drawing.Size(622, 80);
            (this.cgbModemPS).TabIndex = 0;
            (this.cgbModemPS).TabStop = false;
            this.cgbModemPS.Text = "Modem Power Supply";
            this.cgbModemPS.CheckedChanged += new System.EventHandler(this.cgbModemPS_CheckedChanged);
            // 
            // cbModemPSMode
            // 
            (this.cbModemPSMode).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbModemPSMode).FormattingEnabled = true;
            (this.cbModemPSMode).Location = new System.Drawing.Point(160, 22);
            (this.cbModemPSMode).Name = "cbModemPSMode";
            this.cbModemPSMode.ReadOnly = false;
            (this.cbModemPSMode).Size = new System.Drawing.Size(159, 21);
            (this.cbModemPSMode).TabIndex = 1;
            (this.cbModemPSMode).SelectedIndexChanged += new System.EventHandler(this.cbModemPSMode_SelectedIndexChanged);
            // 
            // lblModemPSMode
            // 
            this.lblModemPSMode.AutoSize = true;
            this.lblModemPSMode.Location = new System.Drawing.Point(11, 25);
            this.lblModemPSMode.Name = "lblModemPSMode";
            this.lblModemPSMode.Size = new System.Drawing.Size(146, 13);
            this.lblModemPSMode.TabIndex = 0;
            this.lblModemPSMode.Text = "Modem Power Supply Control";
            // 
            // lblModemPSHours
            // 
            this.lblModemPSHours.AutoSize = true;
            this.lblModemPSHours.Location = new System.Drawing.Point(11, 51);
            this.lblModemPSHours.Name = "lblModemPSHours";
            this.lblModemPSHours.Size = new System.Drawing.Size(136, 13);
            this.lblModemPSHours.TabIndex = 2;
            this.lblModemPSHours.Text = "Hours Between Interruption";
            // 
            // nudModemPSHours
            // 
            (this.nudModemPSHours).Location = new System.Drawing.Point(160, 49);
            (this.nudModemPSHours).Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            (this.nudModemPSHours).Name = "nudModemPSHours";
            (this.nudModemPSHours).Size = new System.Drawing.Size(48, 20);
            (this.nudModemPSHours).TabIndex = 3;
            (this.nudModemPSHours).Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            (this.nudModemPSHours).ValueChanged += new System.EventHandler(this.nudModemPSHours_ValueChanged);
            // 
            // pnlCommunicationsTurnAroundTime
            // 
            this.pnlCommunicationsTurnAroundTime.Controls.Add(this.cgbCommunicationsTurnAroundTime);
            this.pnlCommunicationsTurnAroundTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCommunicationsTurnAroundTime.Location = new System.Drawing.Point(3, 363);
            this.pnlCommunicationsTurnAroundTime.Name = "pnlCommunicationsTurnAroundTime";
            this.pnlCommunicationsTurnAroundTime.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCommunicationsTurnAroundTime.Size = new System.Drawing.Size(630, 64);
            this.pnlCommunicationsTurnAroundTime.TabIndex = 11;
            // 
            // cgbCommunicationsTurnAroundTime
            // 
            this.cgbCommunicationsTurnAroundTime.Checked = false;
            this.cgbCommunicationsTurnAroundTime.CheckEnabled = true;
            this.cgbCommunicationsTurnAroundTime.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCommunicationsTurnAroundTime.CheckVisible = true;
            (this.cgbCommunicationsTurnAroundTime).Controls.Add(this.cbCommunicationsTurnAroundTime);
            (this.cgbCommunicationsTurnAroundTime).Controls.Add(this.lblCommunicationsTurnAroundTime);
            (this.cgbCommunicationsTurnAroundTime).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbCommunicationsTurnAroundTime).Location = new System.Drawing.Point(4, 4);
            (this.cgbCommunicationsTurnAroundTime).Name = "cgbCommunicationsTurnAroundTime";
            (this.cgbCommunicationsTurnAroundTime).Size = new System.Drawing.Size(622, 56);
            (this.cgbCommunicationsTurnAroundTime).TabIndex = 0;
            (this.cgbCommunicationsTurnAroundTime).TabStop = false;
            this.cgbCommunicationsTurnAroundTime.Text = "Communications Turn-Around Time";
            this.cgbCommunicationsTurnAroundTime.CheckedChanged += new System.EventHandler(this.cgbCommunicationsTurnAroundTime_CheckedChanged);
            // 
            // cbCommunicationsTurnAroundTime
            // 
            (this.cbCommunicationsTurnAroundTime).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbCommunicationsTurnAroundTime).FormattingEnabled = true;
            (this.cbCommunicationsTurnAroundTime).Location = new System.Drawing.Point(160, 22);
            (this.cbCommunicationsTurnAroundTime).Name = "cbCommunicationsTurnAroundTime";
            this.cbCommunicationsTurnAroundTime.ReadOnly = false;
            (this.cbCommunicationsTurnAroundTime).Size = new System.Drawing.Size(99, 21);
            (this.cbCommunicationsTurnAroundTime).TabIndex = 4;
            (this.cbCommunicationsTurnAroundTime).SelectedIndexChanged += new System.EventHandler(this.cbCommunicationsTurnAroundTime_SelectedIndexChanged);
            // 
            // lblCommunicationsTurnAroundTime
            // 
            this.lblCommunicationsTurnAroundTime.AutoSize = true;
            this.lblCommunicationsTurnAroundTime.Location = new System.Drawing.Point(11, 25);
            this.lblCommunicationsTurnAroundTime.Name = "lblCommunicationsTurnAroundTime";
            this.lblCommunicationsTurnAroundTime.Size = new System.Drawing.Size(92, 13);
            this.lblCommunicationsTurnAroundTime.TabIndex = 3;
            this.lblCommunicationsTurnAroundTime.Text = "Turn-Around Time";
            // 
            // pnlRemotePortOptionsRemotePortSettings
            // 
            this.pnlRemotePortOptionsRemotePortSettings.Controls.Add(this.cgbRemotePortOptionsRemotePortSettings);
            this.pnlRemotePortOptionsRemotePortSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemotePortOptionsRemotePortSettings.Location = new System.Drawing.Point(3, 299);
            this.pnlRemotePortOptionsRemotePortSettings.Name = "pnlRemotePortOptionsRemotePortSettings";
            this.pnlRemotePortOptionsRemotePortSettings.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRemotePortOptionsRemotePortSettings.Size = new System.Drawing.Size(630, 64);
            this.pnlRemotePortOptionsRemotePortSettings.TabIndex = 10;
            // 
            // cgbRemotePortOptionsRemotePortSettings
            // 
            this.cgbRemotePortOptionsRemotePortSettings.Checked = false;
            this.cgbRemotePortOptionsRemotePortSettings.CheckEnabled = true;
            this.cgbRemotePortOptionsRemotePortSettings.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRemotePortOptionsRemotePortSettings.CheckVisible = true;
            (this.cgbRemotePortOptionsRemotePortSettings).Controls.Add(this.lblSerialPortConfiguration);
            (this.cgbRemotePortOptionsRemotePortSettings).Controls.Add(this.cbSerialPortConfiguration);
            (this.cgbRemotePortOptionsRemotePortSettings).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbRemotePortOptionsRemotePortSettings).Location = new System.Drawing.Point(4, 4);
            (this.cgbRemotePortOptionsRemotePortSettings).Name = "cgbRemotePortOptionsRemotePortSettings";
            (this.cgbRemotePortOptionsRemotePortSettings).Size = new System.Drawing.Size(622, 56);
            (this.cgbRemotePortOptionsRemotePortSettings).TabIndex = 0;
            (this.cgbRemotePortOptionsRemotePortSettings).TabStop = false;
            this.cgbRemotePortOptionsRemotePortSettings.Text = "Serial Port Configuration";
            this.cgbRemotePortOptionsRemotePortSettings.CheckedChanged += new System.EventHandler(this.cgbRemotePortOptionsRemotePortSettings_CheckedChanged);
            // 
            // lblSerialPortConfiguration
            // 
            this.lblSerialPortConfiguration.AutoSize = true;
            this.lblSerialPortConfiguration.Location = new System.Drawing.Point(11, 25);
            this.lblSerialPortConfiguration.Name = "lblSerialPortConfiguration";
            this.lblSerialPortConfiguration.Size = new System.Drawing.Size(120, 13);
            this.lblSerialPortConfiguration.TabIndex = 0;
            this.lblSerialPortConfiguration.Text = "Serial Port Configuration";
            // 
            // cbSerialPortConfiguration
            // 
            (this.cbSerialPortConfiguration).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbSerialPortConfiguration).FormattingEnabled = true;
            (this.cbSerialPortConfiguration).Location = new System.Drawing.Point(160, 22);
            (this.cbSerialPortConfiguration).Name = "cbSerialPortConfiguration";
            this.cbSerialPortConfiguration.ReadOnly = false;
            (this.cbSerialPortConfiguration).Size = new System.Drawing.Size(99, 21);
            (this.cbSerialPortConfiguration).TabIndex = 1;
            (this.cbSerialPortConfiguration).SelectedIndexChanged += new System.EventHandler(this.cbSerialPortConfiguration_SelectedIndexChanged);
            // 
            // pnlRemotePortBaudRate
            // 
            this.pnlRemotePortBaudRate.Controls.Add(this.cgbRemotePortBaudRate);
            this.pnlRemotePortBaudRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemotePortBaudRate.Location = new System.Drawing.Point(3, 235);
            this.pnlRemotePortBaudRate.Name = "pnlRemotePortBaudRate";
            this.pnlRemotePortBaudRate.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRemotePortBaudRate.Size = new System.Drawing.Size(630, 64);
            this.pnlRemotePortBaudRate.TabIndex = 9;
            // 
            // cgbRemotePortBaudRate
            // 
            this.cgbRemotePortBaudRate.Checked = false;
            this.cgbRemotePortBaudRate.CheckEnabled = true;
            this.cgbRemotePortBaudRate.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbRemotePortBaudRate.CheckVisible = true;
            (this.cgbRemotePortBaudRate).Controls.Add(this.lblRemotePortBaudRate);
            (this.cgbRemotePortBaudRate).Controls.Add(this.cbRemotePortBaudRate);
            (this.cgbRemotePortBaudRate).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbRemotePortBaudRate).Location = new System.Drawing.Point(4, 4);
            (this.cgbRemotePortBaudRate).Name = "cgbRemotePortBaudRate";
            (this.cgbRemotePortBaudRate).Size = new System.Drawing.Size(622, 56);
            (this.cgbRemotePortBaudRate).TabIndex = 0;
            (this.cgbRemotePortBaudRate).TabStop = false;
            this.cgbRemotePortBaudRate.Text = "Serial Port Baud Rate";
            this.cgbRemotePortBaudRate.CheckedChanged += new System.EventHandler(this.cgbRemotePortBaudRate_CheckedChanged);
            // 
            // lblRemotePortBaudRate
            // 
            this.lblRemotePortBaudRate.AutoSize = true;
            this.lblRemotePortBaudRate.Location = new System.Drawing.Point(11, 25);
            this.lblRemotePortBaudRate.Name = "lblRemotePortBaudRate";
            this.lblRemotePortBaudRate.Size = new System.Drawing.Size(58, 13);
            this.lblRemotePortBaudRate.TabIndex = 3;
            this.lblRemotePortBaudRate.Text = "Baud Rate";
            // 
            // cbRemotePortBaudRate
            // 
            (this.cbRemotePortBaudRate).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbRemotePortBaudRate).FormattingEnabled = true;
            (this.cbRemotePortBaudRate).Location = new System.Drawing.Point(160, 22);
            (this.cbRemotePortBaudRate).Name = "cbRemotePortBaudRate";
            this.cbRemotePortBaudRate.ReadOnly = false;
            (this.cbRemotePortBaudRate).Size = new System.Drawing.Size(99, 21);
            (this.cbRemotePortBaudRate).TabIndex = 4;
            (this.cbRemotePortBaudRate).SelectedIndexChanged += new System.EventHandler(this.cbRemotePortBaudRate_SelectedIndexChanged);
            // 
            // pnlRemotePortEnableDisable
            // 
            this.pnlRemotePortEnableDisable.Controls.Add(this.cgbSerialPortEnableDisable);
            this.pnlRemotePortEnableDisable.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRemotePortEnableDisable.Location = new System.Drawing.Point(3, 171);
            this.pnlRemotePortEnableDisable.Name = "pnlRemotePortEnableDisable";
            this.pnlRemotePortEnableDisable.Padding = new System.Windows.Forms.Padding(4);
            this.pnlRemotePortEnableDisable.Size = new System.Drawing.Size(630, 64);
            this.pnlRemotePortEnableDisable.TabIndex = 8;
            // 
            // cgbSerialPortEnableDisable
            // 
            this.cgbSerialPortEnableDisable.Checked = false;
            this.cgbSerialPortEnableDisable.CheckEnabled = true;
            this.cgbSerialPortEnableDisable.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbSerialPortEnableDisable.CheckVisible = true;
            (this.cgbSerialPortEnableDisable).Controls.Add(this.ckRemotePortEnableDisable);
            (this.cgbSerialPortEnableDisable).Controls.Add(this.lblRemotePortEnableDisable);
            (this.cgbSerialPortEnableDisable).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbSerialPortEnableDisable).Location = new System.Drawing.Point(4, 4);
            (this.cgbSerialPortEnableDisable).Name = "cgbSerialPortEnableDisable";
            (this.cgbSerialPortEnableDisable).Size = new System.Drawing.Size(622, 56);
            (this.cgbSerialPortEnableDisable).TabIndex = 0;
            (this.cgbSerialPortEnableDisable).TabStop = false;
            this.cgbSerialPortEnableDisable.Text = "Serial Port";
            this.cgbSerialPortEnableDisable.CheckedChanged += new System.EventHandler(this.cgbSerialPortEnableDisable_CheckedChanged);
            // 
            // ckRemotePortEnableDisable
            // 
            this.ckRemotePortEnableDisable.AutoSize = true;
            this.ckRemotePortEnableDisable.Location = new System.Drawing.Point(14, 25);
            this.ckRemotePortEnableDisable.Name = "ckRemotePortEnableDisable";
            this.ckRemotePortEnableDisable.ReadOnly = false;
            this.ckRemotePortEnableDisable.Size = new System.Drawing.Size(15, 14);
            this.ckRemotePortEnableDisable.TabIndex = 1;
            this.ckRemotePortEnableDisable.UseVisualStyleBackColor = true;
            this.ckRemotePortEnableDisable.CheckedChanged += new System.EventHandler(this.ckRemotePortEnableDisable_CheckedChanged);
            // 
            // lblRemotePortEnableDisable
            // 
            this.lblRemotePortEnableDisable.AutoSize = true;
            this.lblRemotePortEnableDisable.Location = new System.Drawing.Point(35, 25);
            this.lblRemotePortEnableDisable.Name = "lblRemotePortEnableDisable";
            this.lblRemotePortEnableDisable.Size = new System.Drawing.Size(40, 13);
            this.lblRemotePortEnableDisable.TabIndex = 2;
            this.lblRemotePortEnableDisable.Text = "Enable";
            // 
            // pnlA10XCIrDAPort
            // 
            this.pnlA10XCIrDAPort.Controls.Add(this.cgbA10XCIrDAPort);
            this.pnlA10XCIrDAPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCIrDAPort.Location = new System.Drawing.Point(3, 87);
            this.pnlA10XCIrDAPort.Name = "pnlA10XCIrDAPort";
            this.pnlA10XCIrDAPort.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCIrDAPort.Size = new System.Drawing.Size(630, 84);
            this.pnlA10XCIrDAPort.TabIndex = 7;
            // 
            // cgbA10XCIrDAPort
            // 
            this.cgbA10XCIrDAPort.Checked = false;
            this.cgbA10XCIrDAPort.CheckEnabled = true;
            this.cgbA10XCIrDAPort.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCIrDAPort.CheckVisible = true;
            (this.cgbA10XCIrDAPort).Controls.Add(this.lblIrDAPortBaudRate);
            (this.cgbA10XCIrDAPort).Controls.Add(this.cbIrDAPortBaudRate);
            (this.cgbA10XCIrDAPort).Controls.Add(this.lblEnableIrDACommunications);
            (this.cgbA10XCIrDAPort).Controls.Add(this.ckEnableIrDAPort);
            (this.cgbA10XCIrDAPort).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbA10XCIrDAPort).Location = new System.Drawing.Point(4, 4);
            (this.cgbA10XCIrDAPort).Name = "cgbA10XCIrDAPort";
            (this.cgbA10XCIrDAPort).Size = new System.Drawing.Size(622, 76);
            (this.cgbA10XCIrDAPort).TabIndex = 0;
            (this.cgbA10XCIrDAPort).TabStop = false;
            this.cgbA10XCIrDAPort.Text = "IrDA Port";
            this.cgbA10XCIrDAPort.CheckedChanged += new System.EventHandler(this.cgbA10XCIrDAPort_CheckedChanged);
            // 
            // lblIrDAPortBaudRate
            // 
            this.lblIrDAPortBaudRate.AutoSize = true;
            this.lblIrDAPortBaudRate.Location = new System.Drawing.Point(11, 25);
            this.lblIrDAPortBaudRate.Name = "lblIrDAPortBaudRate";
            this.lblIrDAPortBaudRate.Size = new System.Drawing.Size(104, 13);
            this.lblIrDAPortBaudRate.TabIndex = 3;
            this.lblIrDAPortBaudRate.Text = "IrDA Port Baud Rate";
            // 
            // cbIrDAPortBaudRate
            // 
            (this.cbIrDAPortBaudRate).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbIrDAPortBaudRate).FormattingEnabled = true;
            (this.cbIrDAPortBaudRate).Location = new System.Drawing.Point(160, 22);
            (this.cbIrDAPortBaudRate).Name = "cbIrDAPortBaudRate";
            this.cbIrDAPortBaudRate.ReadOnly = false;
            (this.cbIrDAPortBaudRate).Size = new System.Drawing.Size(99, 21);
            (this.cbIrDAPortBaudRate).TabIndex = 4;
            (this.cbIrDAPortBaudRate).SelectedIndexChanged += new System.EventHandler(this.cbIrDAPortBaudRate_SelectedIndexChanged);
            // 
            // lblEnableIrDACommunications
            // 
            this.lblEnableIrDACommunications.AutoSize = true;
            this.lblEnableIrDACommunications.Location = new System.Drawing.Point(11, 49);
            this.lblEnableIrDACommunications.Name = "lblEnableIrDACommunications";
            this.lblEnableIrDACommunications.Size = new System.Drawing.Size(144, 13);
            this.lblEnableIrDACommunications.TabIndex = 2;
            this.lblEnableIrDACommunications.Text = "Enable IrDA Communications";
            // 
            // ckEnableIrDAPort
            // 
            this.ckEnableIrDAPort.AutoSize = true;
            this.ckEnableIrDAPort.Location = new System.Drawing.Point(160, 49);
            this.ckEnableIrDAPort.Name = "ckEnableIrDAPort";
            this.ckEnableIrDAPort.ReadOnly = false;
            this.ckEnableIrDAPort.Size = new System.Drawing.Size(15, 14);
            this.ckEnableIrDAPort.TabIndex = 1;
            this.ckEnableIrDAPort.UseVisualStyleBackColor = true;
            this.ckEnableIrDAPort.CheckedChanged += new System.EventHandler(this.ckEnableIrDAPort_CheckedChanged);
            // 
            // pnlA10XCSerialPort
            // 
            this.pnlA10XCSerialPort.Controls.Add(this.cgbA10XCSerialPort);
            this.pnlA10XCSerialPort.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCSerialPort.Location = new System.Drawing.Point(3, 3);
            this.pnlA10XCSerialPort.Name = "pnlA10XCSerialPort";
            this.pnlA10XCSerialPort.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCSerialPort.Size = new System.Drawing.Size(630, 84);
            this.pnlA10XCSerialPort.TabIndex = 6;
            // 
            // cgbA10XCSerialPort
            // 
            this.cgbA10XCSerialPort.Checked = false;
            this.cgbA10XCSerialPort.CheckEnabled = true;
            this.cgbA10XCSerialPort.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCSerialPort.CheckVisible = true;
            (this.cgbA10XCSerialPort).Controls.Add(this.lblSerialPortBaudRate);
            (this.cgbA10XCSerialPort).Controls.Add(this.cbSerialPortBaudRate);
            (this.cgbA10XCSerialPort).Controls.Add(this.lblEnableFastTurnaround);
            (this.cgbA10XCSerialPort).Controls.Add(this.ckEnableFastTurnaround);
            (this.cgbA10XCSerialPort).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbA10XCSerialPort).Location = new System.Drawing.Point(4, 4);
            (this.cgbA10XCSerialPort).Name = "cgbA10XCSerialPort";
            (this.cgbA10XCSerialPort).Size = new System.Drawing.Size(622, 76);
            (this.cgbA10XCSerialPort).TabIndex = 0;
            (this.cgbA10XCSerialPort).TabStop = false;
            this.cgbA10XCSerialPort.Text = "Serial Port Baud Rate";
            this.cgbA10XCSerialPort.CheckedChanged += new System.EventHandler(this.cgbA10XCSerialPort_CheckedChanged);
            // 
            // lblSerialPortBaudRate
            // 
            this.lblSerialPortBaudRate.AutoSize = true;
            this.lblSerialPortBaudRate.Location = new System.Drawing.Point(11, 25);
            this.lblSerialPortBaudRate.Name = "lblSerialPortBaudRate";
            this.lblSerialPortBaudRate.Size = new System.Drawing.Size(58, 13);
            this.lblSerialPortBaudRate.TabIndex = 3;
            this.lblSerialPortBaudRate.Text = "Baud Rate";
            // 
            // cbSerialPortBaudRate
            // 
            (this.cbSerialPortBaudRate).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbSerialPortBaudRate).FormattingEnabled = true;
            (this.cbSerialPortBaudRate).Location = new System.Drawing.Point(160, 22);
            (this.cbSerialPortBaudRate).Name = "cbSerialPortBaudRate";
            this.cbSerialPortBaudRate.ReadOnly = false;
            (this.cbSerialPortBaudRate).Size = new System.Drawing.Size(99, 21);
            (this.cbSerialPortBaudRate).TabIndex = 4;
            (this.cbSerialPortBaudRate).SelectedIndexChanged += new System.EventHandler(this.cbSerialPortBaudRate_SelectedIndexChanged);
            // 
            // lblEnableFastTurnaround
            // 
            this.lblEnableFastTurnaround.AutoSize = true;
            this.lblEnableFastTurnaround.Location = new System.Drawing.Point(11, 49);
            this.lblEnableFastTurnaround.Name = "lblEnableFastTurnaround";
            this.lblEnableFastTurnaround.Size = new System.Drawing.Size(121, 13);
            this.lblEnableFastTurnaround.TabIndex = 2;
            this.lblEnableFastTurnaround.Text = "Enable Fast Turnaround";
            // 
            // ckEnableFastTurnaround
            // 
            this.ckEnableFastTurnaround.AutoSize = true;
            this.ckEnableFastTurnaround.Location = new System.Drawing.Point(160, 49);
            this.ckEnableFastTurnaround.Name = "ckEnableFastTurnaround";
            this.ckEnableFastTurnaround.ReadOnly = false;
            this.ckEnableFastTurnaround.Size = new System.Drawing.Size(15, 14);
            this.ckEnableFastTurnaround.TabIndex = 1;
            this.ckEnableFastTurnaround.UseVisualStyleBackColor = true;
            this.ckEnableFastTurnaround.CheckedChanged += new System.EventHandler(this.ckEnableFastTurnaround_CheckedChanged);
            
            (this.tbsErrorHandling).BackColor = System.Drawing.Color.Transparent;
            (this.tbsErrorHandling).Controls.Add(this.spcErrorHandling);
            (this.tbsErrorHandling).Controls.Add(this.pnlVoltageImbalanceTimeout);
            (this.tbsErrorHandling).Controls.Add(this.pnlVoltageImbalanceThreshold);
            (this.tbsErrorHandling).Controls.Add(this.pnlVoltageMonitoring);
            (this.tbsErrorHandling).Controls.Add(this.pnlClockFailMode);
            this.tbsErrorHandling.Groups = null;
            (this.tbsErrorHandling).Location = new System.Drawing.Point(4, 22);
            (this.tbsErrorHandling).Name = "tbsErrorHandling";
            (this.tbsErrorHandling).Padding = new System.Windows.Forms.Padding(3);
            (this.tbsErrorHandling).Size = new System.Drawing.Size(636, 1155);
            this.tbsErrorHandling.TabControls = null;
            (this.tbsErrorHandling).TabIndex = 4;
            (this.tbsErrorHandling).Text = "Error handling";
            (this.tbsErrorHandling).UseVisualStyleBackColor = true;
            // 
            // spcErrorHandling
            // 
            this.spcErrorHandling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spcErrorHandling.Location = new System.Drawing.Point(3, 320);
            this.spcErrorHandling.Name = "spcErrorHandling";
            // 
            // spcErrorHandling.Panel1
            // 
            this.spcErrorHandling.Panel1.Controls.Add(this.pnlReverseRunPerPhase);
            this.spcErrorHandling.Panel1.Controls.Add(this.pnlExternalBatteryInstall);
            this.spcErrorHandling.Panel1.Controls.Add(this.pnlActivePhases);
            this.spcErrorHandling.Panel1.Controls.Add(this.pnlReverseRun);
            // 
            // spcErrorHandling.Panel2
            // 
            this.spcErrorHandling.Panel2.Controls.Add(this.pnlWrongPasswordLockout);
            this.spcErrorHandling.Panel2.Controls.Add(this.pnlOverCurrentThreshold);
            this.spcErrorHandling.Panel2.Controls.Add(this.pnlLongPowerFailThreshold);
            this.spcErrorHandling.Panel2.Controls.Add(this.pnlVoltagePhaseFailureThreshold);
            this.spcErrorHandling.Size = new System.Drawing.Size(630, 832);
            this.spcErrorHandling.SplitterDistance = 315;
            this.spcErrorHandling.TabIndex = 27;
            // 
            // pnlReverseRunPerPhase
            // 
            this.pnlReverseRunPerPhase.Controls.Add(this.cgbReverseRunPerPhase);
            this.pnlReverseRunPerPhase.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReverseRunPerPhase.Location = new System.Drawing.Point(0, 228);
            this.pnlReverseRunPerPhase.Name = "pnlReverseRunPerPhase";
            this.pnlReverseRunPerPhase.Padding = new System.Windows.Forms.Padding(4);
            this.pnlReverseRunPerPhase.Size = new System.Drawing.Size(315, 64);
            this.pnlReverseRunPerPhase.TabIndex = 26;
            // 
            // cgbReverseRunPerPhase
            // 
            this.cgbReverseRunPerPhase.Checked = false;
            this.cgbReverseRunPerPhase.CheckEnabled = true;
            this.cgbReverseRunPerPhase.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbReverseRunPerPhase.CheckVisible = true;
            (this.cgbReverseRunPerPhase).Controls.Add(this.cbQuadrantA);
            (this.cgbReverseRunPerPhase).Controls.Add(this.lblQuadrants);
            (this.cgbReverseRunPerPhase).Controls.Add(this.lblAnd);
            (this.cgbReverseRunPerPhase).Controls.Add(this.cbQuadrantB);
            (this.cgbReverseRunPerPhase).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbReverseRunPerPhase).Location = new System.Drawing.Point(4, 4);
            (this.cgbReverseRunPerPhase).Name = "cgbReverseRunPerPhase";
            (this.cgbReverseRunPerPhase).Size = new System.Drawing.Size(307, 56);
            (this.cgbReverseRunPerPhase).TabIndex = 0;
            (this.cgbReverseRunPerPhase).TabStop = false;
            this.cgbReverseRunPerPhase.Text = "Per Phase Reverse Run Configuration";
            this.cgbReverseRunPerPhase.CheckedChanged += new System.EventHandler(this.cgbReverseRunPerPhase_CheckedChanged);
            // 
            // cbQuadrantA
            // 
            (this.cbQuadrantA).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbQuadrantA).FormattingEnabled = true;
            (this.cbQuadrantA).Location = new System.Drawing.Point(73, 25);
            (this.cbQuadrantA).Name = "cbQuadrantA";
            this.cbQuadrantA.ReadOnly = false;
            (this.cbQuadrantA).Size = new System.Drawing.Size(50, 21);
            (this.cbQuadrantA).TabIndex = 4;
            (this.cbQuadrantA).SelectedIndexChanged += new System.EventHandler(this.cbQuadrantA_SelectedIndexChanged);
            // 
            // lblQuadrants
            // 
            this.lblQuadrants.AutoSize = true;
            this.lblQuadrants.Location = new System.Drawing.Point(11, 28);
            this.lblQuadrants.Name = "lblQuadrants";
            this.lblQuadrants.Size = new System.Drawing.Size(56, 13);
            this.lblQuadrants.TabIndex = 3;
            this.lblQuadrants.Text = "Quadrants";
            // 
            // lblAnd
            // 
            this.lblAnd.AutoSize = true;
            this.lblAnd.Location = new System.Drawing.Point(129, 28);
            this.lblAnd.Name = "lblAnd";
            this.lblAnd.Size = new System.Drawing.Size(25, 13);
            this.lblAnd.TabIndex = 2;
            this.lblAnd.Text = "and";
            // 
            // cbQuadrantB
            // 
            (this.cbQuadrantB).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            (this.cbQuadrantB).FormattingEnabled = true;
            (this.cbQuadrantB).Location = new System.Drawing.Point(160, 25);
            (this.cbQuadrantB).Name = "cbQuadrantB";
            this.cbQuadrantB.ReadOnly = false;
            (this.cbQuadrantB).Size = new System.Drawing.Size(50, 21);
            (this.cbQuadrantB).TabIndex = 5;
            (this.cbQuadrantB).SelectedIndexChanged += new System.EventHandler(this.cbQuadrantB_SelectedIndexChanged);
            // 
            // pnlExternalBatteryInstall
            // 
            this.pnlExternalBatteryInstall.Controls.Add(this.cgbExternalBatteryInstall);
            this.pnlExternalBatteryInstall.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExternalBatteryInstall.Location = new System.Drawing.Point(0, 164);
            this.pnlExternalBatteryInstall.Name = "pnlExternalBatteryInstall";
            this.pnlExternalBatteryInstall.Padding = new System.Windows.Forms.Padding(4);
            this.pnlExternalBatteryInstall.Size = new System.Drawing.Size(315, 64);
            this.pnlExternalBatteryInstall.TabIndex = 17;
            // 
            // cgbExternalBatteryInstall
            // 
            this.cgbExternalBatteryInstall.Checked = false;
            this.cgbExternalBatteryInstall.CheckEnabled = true;
            this.cgbExternalBatteryInstall.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbExternalBatteryInstall.CheckVisible = true;
            (this.cgbExternalBatteryInstall).Controls.Add(this.lblExternalBatteryInstall);
            (this.cgbExternalBatteryInstall).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbExternalBatteryInstall).Location = new System.Drawing.Point(4, 4);
            (this.cgbExternalBatteryInstall).Name = "cgbExternalBatteryInstall";
            (this.cgbExternalBatteryInstall).Size = new System.Drawing.Size(307, 56);
            (this.cgbExternalBatteryInstall).TabIndex = 0;
            (this.cgbExternalBatteryInstall).TabStop = false;
            this.cgbExternalBatteryInstall.Text = "External Battery";
            this.cgbExternalBatteryInstall.CheckedChanged += new System.EventHandler(this.cgbExternalBatteryInstall_CheckedChanged);
            // 
            // lblExternalBatteryInstall
            // 
            this.lblExternalBatteryInstall.AutoSize = true;
            this.lblExternalBatteryInstall.Location = new System.Drawing.Point(11, 25);
            this.lblExternalBatteryInstall.Name = "lblExternalBatteryInstall";
            this.lblExternalBatteryInstall.Size = new System.Drawing.Size(123, 13);
            this.lblExternalBatteryInstall.TabIndex = 1;
            this.lblExternalBatteryInstall.Text = "External Battery Installed";
            // 
            // pnlActivePhases
            // 
            this.pnlActivePhases.Controls.Add(this.cgbActivePhases);
            this.pnlActivePhases.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActivePhases.Location = new System.Drawing.Point(0, 64);
            this.pnlActivePhases.Name = "pnlActivePhases";
            this.pnlActivePhases.Padding = new System.Windows.Forms.Padding(4);
            this.pnlActivePhases.Size = new System.Drawing.Size(315, 100);
            this.pnlActivePhases.TabIndex = 16;
            // 
            // cgbActivePhases
            // 
            this.cgbActivePhases.Checked = false;
            this.cgbActivePhases.CheckEnabled = true;
            this.cgbActivePhases.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbActivePhases.CheckVisible = true;
            (this.cgbActivePhases).Controls.Add(this.ckActivePhasesC);
            (this.cgbActivePhases).Controls.Add(this.ckActivePhasesB);
            (this.cgbActivePhases).Controls.Add(this.lblActivePhasesA);
            (this.cgbActivePhases).Controls.Add(this.lblActivePhasesC);
            (this.cgbActivePhases).Controls.Add(this.ckActivePhasesA);
            (this.cgbActivePhases).Controls.Add(this.lblActivePhasesB);
            (this.cgbActivePhases).Dock = System.Windows.Forms.DockStyle.Fill;
            (this.cgbActivePhases).Location = new System.Drawing.Point(4, 4);
            (this.cgbActivePhases).Name = "cgbActivePhases";
            (this.cgbActivePhases).Size = new System.Drawing.Size(307, 92);
            (this.cgbActivePhases).TabIndex = 0;
            (this.cgbActivePhases).TabStop = false;
            this.cgbActivePhases.Text = "Active Phases for Phase Failure Monitoring";
            this.cgbActivePhases.CheckedChanged += new System.EventHandler(this.cgbActivePhasesA1120_CheckedChanged);
            // 
            // ckActivePhasesC
            // 
            this.ckActivePhasesC.AutoSize = true;
            this.ckActivePhasesC.Location = new System.Drawing.Point(14, 64);
            this.ckActivePhasesC.Name = "ckActivePhasesC";
            this.ckActivePhasesC.ReadOnly = false;
            this.ckActivePhasesC.Size = new System.Drawing.Size(15, 14);
            this.ckActivePhasesC.TabIndex = 6;
            this.ckActivePhasesC.UseVisualStyleBackColor = true;
            this.ckActivePhasesC.CheckedChanged += new System.EventHandler(this.ckActivePhasesA1120PhaseC_CheckedChanged);
            // 
            // ckActivePhasesB
            // 
            this.ckActivePhasesB.AutoSize = true;
            this.ckActivePhasesB.Location = new System.Drawing.Point(14, 44);
            this.ckActivePhasesB.Name = "ckActivePhasesB";
            this.ckActivePhasesB.ReadOnly = false;
            this.ckActivePhasesB.Size = new System.Drawing.Size(15, 14);
            this.ckActivePhasesB.TabIndex = 4;
            this.ckActivePhasesB.UseVisualStyleBackColor = true;
            this.ckActivePhasesB.CheckedChanged += new System.EventHandler(this.ckActivePhasesA1120PhaseB_CheckedChanged);
            // 
            // lblActivePhasesA
            // 
            this.lblActivePhasesA.AutoSize = true;
            this.lblActivePhasesA.Location = new System.Drawing.Point(35, 24);
            this.lblActivePhasesA.Name = "lblActivePhasesA";
            this.lblActivePhasesA.Size = new System.Drawing.Size(91, 13);
            this.lblActivePhasesA.TabIndex = 1;
            this.lblActivePhasesA.Text = "Monitor Phase A?";
            // 
            // lblActivePhasesC
            // 
            this.lblActivePhasesC.AutoSize = true;
            this.lblActivePhasesC.Location = new System.Drawing.Point(35, 64);
            this.lblActivePhasesC.Name = "lblActivePhasesC";
            this.lblActivePhasesC.Size = new System.Drawing.Size(91, 13);
            this.lblActivePhasesC.TabIndex = 5;
            this.lblActivePhasesC.Text = "Monitor Phase C?";
            // 
            // ckActivePhasesA
            // 
            this.ckActivePhasesA.AutoSize = true;
            this.ckActivePhasesA.Location = new System.Drawing.Point(14, 24);
            this.ckActivePhasesA.Name = "ckActivePhasesA";
            this.ckActivePhasesA.ReadOnly = false;
            this.ckActivePhasesA.Size = new System.Drawing.Size(15, 14);
            this.ckActivePhasesA.TabIndex = 2;
            this.ckActivePhasesA.UseVisualStyleBackColor = true;
            this.ckActivePhasesA.CheckedChanged += new System.EventHandler(this.ckActivePhasesA1120PhaseA_CheckedChanged);
            // 
            // lblActivePhasesB
            // 
            this.lblActivePhasesB.AutoSize = true;
            this.lblActivePhasesB.Location = new System.Drawing.Point(35, 44);
            this.lblActivePhasesB.Name = "lblActivePhasesB";
            this.lblActivePhasesB.Size = new System.Drawing.Size(91, 13);
            this.lblActivePhasesB.TabIndex = 3;
            this.lblActivePhasesB.Text = "Monitor Phase B?";
            // 
            // pnlReverseRun
            // 
            this.pnlReverseRun.Controls.Add(this.cgbReverseRun);
            this.pnlReverseRun.Dock = System.Windows.Forms.DockStyle.Top;

        }
    }
}
