/*
 * Builds the register display-format and meter-option controls, setting layout, value limits and
 * change handlers.
 */
using TELLERA.AppFwk;
using TELLERA.PMU;
using System.Windows.Forms;
namespace TELLERA.PMU
{
	public partial class ECMeterOptionsEditor : ECPMUEditor
	{
		#region InitializeComponentPart2
		private void InitializeComponentPart2()
        {
            #region Main and extended settings tab pages
            this.tbpMain.Controls.Add(this.nudMainDecimals);
            this.tbpMain.Controls.Add(this.lblMainDigits);
            this.tbpMain.Controls.Add(this.nudMainDigits);
                    
            // 
            // tbpMain
            // 
            this.tbpMain.Groups = null;
            this.tbpMain.Location = new System.Drawing.Point(4, 25);
            this.tbpMain.Name = "tbpMain";
            this.tbpMain.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMain.Size = new System.Drawing.Size(247, 148);
            this.tbpMain.TabControls = null;
            this.tbpMain.TabIndex = 0;
            this.tbpMain.Text = "Main";
            this.tbpMain.UseVisualStyleBackColor = true;
            // 
            // txtMainDisplay
            // 
            this.txtMainDisplay.AllowBlank = true;
            this.txtMainDisplay.BackColor = System.Drawing.Color.Black;
            this.txtMainDisplay.DataType = ENTTBDataType.Text;
            this.txtMainDisplay.DecimalPlaces = 2;
            this.txtMainDisplay.ErrorIndicator = null;
            this.txtMainDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMainDisplay.ForeColor = System.Drawing.Color.Yellow;
            this.txtMainDisplay.Location = new System.Drawing.Point(128, 110);
            this.txtMainDisplay.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtMainDisplay.MaxValue = double.MaxValue;
            this.txtMainDisplay.MinDateTime = new System.DateTime(0L);
            this.txtMainDisplay.MinValue = double.MinValue;
            this.txtMainDisplay.Name = "txtMainDisplay";
            this.txtMainDisplay.ReadOnly = true;
            this.txtMainDisplay.ShowHoursIfZero = false;
            this.txtMainDisplay.ShowSeconds = true;
            this.txtMainDisplay.Size = new System.Drawing.Size(109, 26);
            this.txtMainDisplay.TabIndex = 29;
            this.txtMainDisplay.Text = "567890 k";
            this.txtMainDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMainDisplay
            // 
            this.lblMainDisplay.AutoSize = true;
            this.lblMainDisplay.Location = new System.Drawing.Point(6, 118);
            this.lblMainDisplay.Name = "lblMainDisplay";
            this.lblMainDisplay.Size = new System.Drawing.Size(68, 13);
            this.lblMainDisplay.TabIndex = 28;
            this.lblMainDisplay.Text = "Displayed As";
            // 
            // txtMainExample
            // 
            this.txtMainExample.AllowBlank = true;
            this.txtMainExample.DataType = ENTTBDataType.Text;
            this.txtMainExample.DecimalPlaces = 2;
            this.txtMainExample.ErrorIndicator = null;
            this.txtMainExample.Location = new System.Drawing.Point(128, 84);
            this.txtMainExample.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtMainExample.MaxValue = double.MaxValue;
            this.txtMainExample.MinDateTime = new System.DateTime(0L);
            this.txtMainExample.MinValue = double.MinValue;
            this.txtMainExample.Name = "txtMainExample";
            this.txtMainExample.ReadOnly = true;
            this.txtMainExample.ShowHoursIfZero = false;
            this.txtMainExample.ShowSeconds = true;
            this.txtMainExample.Size = new System.Drawing.Size(109, 20);
            this.txtMainExample.TabIndex = 27;
            this.txtMainExample.Text = "1234567890123.456";
            this.txtMainExample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMainExample
            // 
            this.lblMainExample.AutoSize = true;
            this.lblMainExample.Location = new System.Drawing.Point(6, 87);
            this.lblMainExample.Name = "lblMainExample";
            this.lblMainExample.Size = new System.Drawing.Size(119, 13);
            this.lblMainExample.TabIndex = 26;
            this.lblMainExample.Text = "Example Register Value";
            // 
            // cbMainScale
            // 
            this.cbMainScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMainScale.FormattingEnabled = true;
            this.cbMainScale.Location = new System.Drawing.Point(128, 57);
            this.cbMainScale.Name = "cbMainScale";
            this.cbMainScale.ReadOnly = false;
            this.cbMainScale.Size = new System.Drawing.Size(68, 21);
            this.cbMainScale.TabIndex = 25;
            this.cbMainScale.SelectedIndexChanged += new System.EventHandler(this.cbMainScale_SelectedIndexChanged);
            // 
            // lblMainScale
            // 
            this.lblMainScale.AutoSize = true;
            this.lblMainScale.Location = new System.Drawing.Point(6, 60);
            this.lblMainScale.Name = "lblMainScale";
            this.lblMainScale.Size = new System.Drawing.Size(69, 13);
            this.lblMainScale.TabIndex = 24;
            this.lblMainScale.Text = "Display scale";
            // 
            // lblMainDecimals
            // 
            this.lblMainDecimals.AutoSize = true;
            this.lblMainDecimals.Location = new System.Drawing.Point(6, 33);
            this.lblMainDecimals.Name = "lblMainDecimals";
            this.lblMainDecimals.Size = new System.Drawing.Size(100, 13);
            this.lblMainDecimals.TabIndex = 22;
            this.lblMainDecimals.Text = "Number of decimals";
            // 
            // nudMainDecimals
            // 
            this.nudMainDecimals.Location = new System.Drawing.Point(128, 31);
            this.nudMainDecimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudMainDecimals.Name = "nudMainDecimals";
            this.nudMainDecimals.Size = new System.Drawing.Size(43, 20);
            this.nudMainDecimals.TabIndex = 23;
            this.nudMainDecimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMainDecimals.ValueChanged += new System.EventHandler(this.nudMainDecimals_ValueChanged);
            // 
            // lblMainDigits
            // 
            this.lblMainDigits.AutoSize = true;
            this.lblMainDigits.Location = new System.Drawing.Point(6, 7);
            this.lblMainDigits.Name = "lblMainDigits";
            this.lblMainDigits.Size = new System.Drawing.Size(83, 13);
            this.lblMainDigits.TabIndex = 20;
            this.lblMainDigits.Text = "Number of digits";
            // 
            // nudMainDigits
            // 
            this.nudMainDigits.Location = new System.Drawing.Point(128, 5);
            this.nudMainDigits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudMainDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMainDigits.Name = "nudMainDigits";
            this.nudMainDigits.Size = new System.Drawing.Size(43, 20);
            this.nudMainDigits.TabIndex = 21;
            this.nudMainDigits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMainDigits.ValueChanged += new System.EventHandler(this.nudMainDigits_ValueChanged);
            
            // 
            // tbpExtSet1
            // 
            this.tbpExtSet1.BackColor = System.Drawing.SystemColors.Control;
            this.tbpExtSet1.Controls.Add(this.txtSet1Display);
            this.tbpExtSet1.Controls.Add(this.lblSet1Display);
            this.tbpExtSet1.Controls.Add(this.txtSet1Example);
            this.tbpExtSet1.Controls.Add(this.lblSet1Example);
            this.tbpExtSet1.Controls.Add(this.cbSet1Scale);
            this.tbpExtSet1.Controls.Add(this.lblSet1Scale);
            this.tbpExtSet1.Controls.Add(this.lblSet1Decimals);
            this.tbpExtSet1.Controls.Add(this.nudSet1Decimals);
            this.tbpExtSet1.Controls.Add(this.lblSet1Digits);
            this.tbpExtSet1.Controls.Add(this.nudSet1Digits);
            this.tbpExtSet1.Groups = null;
            this.tbpExtSet1.Location = new System.Drawing.Point(4, 25);
            this.tbpExtSet1.Name = "tbpExtSet1";
            this.tbpExtSet1.Padding = new System.Windows.Forms.Padding(3);
            this.tbpExtSet1.Size = new System.Drawing.Size(247, 148);
            this.tbpExtSet1.TabControls = null;
            this.tbpExtSet1.TabIndex = 1;
            this.tbpExtSet1.Text = "Ext. Set 1";
            this.tbpExtSet1.UseVisualStyleBackColor = true;
            // 
            // txtSet1Display
            // 
            this.txtSet1Display.AllowBlank = true;
            this.txtSet1Display.BackColor = System.Drawing.Color.Black;
            this.txtSet1Display.DataType = ENTTBDataType.Text;
            this.txtSet1Display.DecimalPlaces = 2;
            this.txtSet1Display.ErrorIndicator = null;
            this.txtSet1Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSet1Display.ForeColor = System.Drawing.Color.Yellow;
            this.txtSet1Display.Location = new System.Drawing.Point(128, 110);
            this.txtSet1Display.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet1Display.MaxValue = double.MaxValue;
            this.txtSet1Display.MinDateTime = new System.DateTime(0L);
            this.txtSet1Display.MinValue = double.MinValue;
            this.txtSet1Display.Name = "txtSet1Display";
            this.txtSet1Display.ReadOnly = true;
            this.txtSet1Display.ShowHoursIfZero = false;
            this.txtSet1Display.ShowSeconds = true;
            this.txtSet1Display.Size = new System.Drawing.Size(109, 26);
            this.txtSet1Display.TabIndex = 29;
            this.txtSet1Display.Text = "567890 k";
            this.txtSet1Display.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet1Display
            // 
            this.lblSet1Display.AutoSize = true;
            this.lblSet1Display.Location = new System.Drawing.Point(6, 118);
            this.lblSet1Display.Name = "lblSet1Display";
            this.lblSet1Display.Size = new System.Drawing.Size(68, 13);
            this.lblSet1Display.TabIndex = 28;
            this.lblSet1Display.Text = "Displayed As";
            // 
            // txtSet1Example
            // 
            this.txtSet1Example.AllowBlank = true;
            this.txtSet1Example.DataType = ENTTBDataType.Text;
            this.txtSet1Example.DecimalPlaces = 2;
            this.txtSet1Example.ErrorIndicator = null;
            this.txtSet1Example.Location = new System.Drawing.Point(128, 84);
            this.txtSet1Example.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet1Example.MaxValue = double.MaxValue;
            this.txtSet1Example.MinDateTime = new System.DateTime(0L);
            this.txtSet1Example.MinValue = double.MinValue;
            this.txtSet1Example.Name = "txtSet1Example";
            this.txtSet1Example.ReadOnly = true;
            this.txtSet1Example.ShowHoursIfZero = false;
            this.txtSet1Example.ShowSeconds = true;
            this.txtSet1Example.Size = new System.Drawing.Size(109, 20);
            this.txtSet1Example.TabIndex = 27;
            this.txtSet1Example.Text = "1234567890123.456";
            this.txtSet1Example.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet1Example
            // 
            this.lblSet1Example.AutoSize = true;
            this.lblSet1Example.Location = new System.Drawing.Point(6, 87);
            this.lblSet1Example.Name = "lblSet1Example";
            this.lblSet1Example.Size = new System.Drawing.Size(119, 13);
            this.lblSet1Example.TabIndex = 26;
            this.lblSet1Example.Text = "Example Register Value";
            // 
            // cbSet1Scale
            // 
            this.cbSet1Scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSet1Scale.FormattingEnabled = true;
            this.cbSet1Scale.Location = new System.Drawing.Point(128, 57);
            this.cbSet1Scale.Name = "cbSet1Scale";
            this.cbSet1Scale.ReadOnly = false;
            this.cbSet1Scale.Size = new System.Drawing.Size(68, 21);
            this.cbSet1Scale.TabIndex = 25;
            this.cbSet1Scale.SelectedIndexChanged += new System.EventHandler(this.cbSet1Scale_SelectedIndexChanged);
            // 
            // lblSet1Scale
            // 
            this.lblSet1Scale.AutoSize = true;
            this.lblSet1Scale.Location = new System.Drawing.Point(6, 60);
            this.lblSet1Scale.Name = "lblSet1Scale";
            this.lblSet1Scale.Size = new System.Drawing.Size(69, 13);
            this.lblSet1Scale.TabIndex = 24;
            this.lblSet1Scale.Text = "Display scale";
            
            // 
            // lblSet1Decimals
            // 
            this.lblSet1Decimals.AutoSize = true;
            this.lblSet1Decimals.Location = new System.Drawing.Point(6, 33);
            this.lblSet1Decimals.Name = "lblSet1Decimals";
            this.lblSet1Decimals.Size = new System.Drawing.Size(100, 13);
            this.lblSet1Decimals.TabIndex = 22;
            this.lblSet1Decimals.Text = "Number of decimals";
            // 
            // nudSet1Decimals
            // 
            this.nudSet1Decimals.Location = new System.Drawing.Point(128, 31);
            this.nudSet1Decimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudSet1Decimals.Name = "nudSet1Decimals";
            this.nudSet1Decimals.Size = new System.Drawing.Size(43, 20);
            this.nudSet1Decimals.TabIndex = 23;
            this.nudSet1Decimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet1Decimals.ValueChanged += new System.EventHandler(this.nudSet1Decimals_ValueChanged);
            // 
            // lblSet1Digits
            // 
            this.lblSet1Digits.AutoSize = true;
            this.lblSet1Digits.Location = new System.Drawing.Point(6, 7);
            this.lblSet1Digits.Name = "lblSet1Digits";
            this.lblSet1Digits.Size = new System.Drawing.Size(83, 13);
            this.lblSet1Digits.TabIndex = 20;
            this.lblSet1Digits.Text = "Number of digits";
            // 
            // nudSet1Digits
            // 
            this.nudSet1Digits.Location = new System.Drawing.Point(128, 5);
            this.nudSet1Digits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudSet1Digits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet1Digits.Name = "nudSet1Digits";
            this.nudSet1Digits.Size = new System.Drawing.Size(43, 20);
            this.nudSet1Digits.TabIndex = 21;
            this.nudSet1Digits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet1Digits.ValueChanged += new System.EventHandler(this.nudSet1Digits_ValueChanged);
            // 
            // tbpExtSet2
            // 
            this.tbpExtSet2.BackColor = System.Drawing.SystemColors.Control;
            this.tbpExtSet2.Controls.Add(this.txtSet2Display);
            this.tbpExtSet2.Controls.Add(this.lblSet2Display);
            this.tbpExtSet2.Controls.Add(this.txtSet2Example);
            this.tbpExtSet2.Controls.Add(this.lblSet2Example);
            this.tbpExtSet2.Controls.Add(this.cbSet2Scale);
            this.tbpExtSet2.Controls.Add(this.lblSet2Scale);
            this.tbpExtSet2.Controls.Add(this.lblSet2Decimals);
            this.tbpExtSet2.Controls.Add(this.nudSet2Decimals);
            this.tbpExtSet2.Controls.Add(this.lblSet2Digits);
            this.tbpExtSet2.Controls.Add(this.nudSet2Digits);
            this.tbpExtSet2.Groups = null;
            this.tbpExtSet2.Location = new System.Drawing.Point(4, 25);
            this.tbpExtSet2.Name = "tbpExtSet2";
            this.tbpExtSet2.Padding = new System.Windows.Forms.Padding(3);
            this.tbpExtSet2.Size = new System.Drawing.Size(247, 148);
            this.tbpExtSet2.TabControls = null;
            this.tbpExtSet2.TabIndex = 2;
            this.tbpExtSet2.Text = "Ext. Set 2";
            this.tbpExtSet2.UseVisualStyleBackColor = true;
            // 
            // txtSet2Display
            // 
            this.txtSet2Display.AllowBlank = true;
            this.txtSet2Display.BackColor = System.Drawing.Color.Black;
            this.txtSet2Display.DataType = ENTTBDataType.Text;
            this.txtSet2Display.DecimalPlaces = 2;
            this.txtSet2Display.ErrorIndicator = null;
            this.txtSet2Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSet2Display.ForeColor = System.Drawing.Color.Yellow;
            this.txtSet2Display.Location = new System.Drawing.Point(128, 110);
            this.txtSet2Display.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet2Display.MaxValue = double.MaxValue;
            this.txtSet2Display.MinDateTime = new System.DateTime(0L);
            this.txtSet2Display.MinValue = double.MinValue;
            this.txtSet2Display.Name = "txtSet2Display";
            this.txtSet2Display.ReadOnly = true;
            this.txtSet2Display.ShowHoursIfZero = false;
            this.txtSet2Display.ShowSeconds = true;
            this.txtSet2Display.Size = new System.Drawing.Size(109, 26);
            this.txtSet2Display.TabIndex = 29;
            this.txtSet2Display.Text = "567890 k";
            this.txtSet2Display.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet2Display
            // 
            this.lblSet2Display.AutoSize = true;
            this.lblSet2Display.Location = new System.Drawing.Point(6, 118);
            this.lblSet2Display.Name = "lblSet2Display";
            this.lblSet2Display.Size = new System.Drawing.Size(68, 13);
            this.lblSet2Display.TabIndex = 28;
            this.lblSet2Display.Text = "Displayed As";
            // 
            // txtSet2Example
            // 
            this.txtSet2Example.AllowBlank = true;
            this.txtSet2Example.DataType = ENTTBDataType.Text;
            this.txtSet2Example.DecimalPlaces = 2;
            this.txtSet2Example.ErrorIndicator = null;
            this.txtSet2Example.Location = new System.Drawing.Point(128, 84);
            this.txtSet2Example.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet2Example.MaxValue = double.MaxValue;
            this.txtSet2Example.MinDateTime = new System.DateTime(0L);
            this.txtSet2Example.MinValue = double.MinValue;
            this.txtSet2Example.Name = "txtSet2Example";
            this.txtSet2Example.ReadOnly = true;
            this.txtSet2Example.ShowHoursIfZero = false;
            this.txtSet2Example.ShowSeconds = true;
            this.txtSet2Example.Size = new System.Drawing.Size(109, 20);
            this.txtSet2Example.TabIndex = 27;
            this.txtSet2Example.Text = "1234567890123.456";
            this.txtSet2Example.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet2Example
            // 
            this.lblSet2Example.AutoSize = true;
            this.lblSet2Example.Location = new System.Drawing.Point(6, 87);
            this.lblSet2Example.Name = "lblSet2Example";
            this.lblSet2Example.Size = new System.Drawing.Size(119, 13);
            this.lblSet2Example.TabIndex = 26;
            this.lblSet2Example.Text = "Example Register Value";
            // 
            // cbSet2Scale
            // 
            this.cbSet2Scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSet2Scale.FormattingEnabled = true;
            this.cbSet2Scale.Location = new System.Drawing.Point(128, 57);
            this.cbSet2Scale.Name = "cbSet2Scale";
            this.cbSet2Scale.ReadOnly = false;
            this.cbSet2Scale.Size = new System.Drawing.Size(68, 21);
            this.cbSet2Scale.TabIndex = 25;
            this.cbSet2Scale.SelectedIndexChanged += new System.EventHandler(this.cbSet2Scale_SelectedIndexChanged);
            // 
            // lblSet2Scale
            // 
            this.lblSet2Scale.AutoSize = true;
            this.lblSet2Scale.Location = new System.Drawing.Point(6, 60);
            this.lblSet2Scale.Name = "lblSet2Scale";
            this.lblSet2Scale.Size = new System.Drawing.Size(69, 13);
            this.lblSet2Scale.TabIndex = 24;
            this.lblSet2Scale.Text = "Display scale";
            // 
            // lblSet2Decimals
            // 
            this.lblSet2Decimals.AutoSize = true;
            this.lblSet2Decimals.Location = new System.Drawing.Point(6, 33);
            this.lblSet2Decimals.Name = "lblSet2Decimals";
            this.lblSet2Decimals.Size = new System.Drawing.Size(100, 13);
            this.lblSet2Decimals.TabIndex = 22;
            this.lblSet2Decimals.Text = "Number of decimals";
            // 
            // nudSet2Decimals
            // 
            this.nudSet2Decimals.Location = new System.Drawing.Point(128, 31);
            this.nudSet2Decimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudSet2Decimals.Name = "nudSet2Decimals";
            this.nudSet2Decimals.Size = new System.Drawing.Size(43, 20);
            this.nudSet2Decimals.TabIndex = 23;
            this.nudSet2Decimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet2Decimals.ValueChanged += new System.EventHandler(this.nudSet2Decimals_ValueChanged);
            // 
            // lblSet2Digits
            // 
            this.lblSet2Digits.AutoSize = true;
            this.lblSet2Digits.Location = new System.Drawing.Point(6, 7);
            this.lblSet2Digits.Name = "lblSet2Digits";
            this.lblSet2Digits.Size = new System.Drawing.Size(83, 13);
            this.lblSet2Digits.TabIndex = 20;
            this.lblSet2Digits.Text = "Number of digits";
            // 
            // nudSet2Digits
            // 
            this.nudSet2Digits.Location = new System.Drawing.Point(128, 5);
            this.nudSet2Digits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudSet2Digits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet2Digits.Name = "nudSet2Digits";
            this.nudSet2Digits.Size = new System.Drawing.Size(43, 20);
            this.nudSet2Digits.TabIndex = 21;
            this.nudSet2Digits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet2Digits.ValueChanged += new System.EventHandler(this.nudSet2Digits_ValueChanged);
            // 
            // tbpExtSet3
            // 
            this.tbpExtSet3.BackColor = System.Drawing.SystemColors.Control;
            this.tbpExtSet3.Controls.Add(this.txtSet3Display);
            this.tbpExtSet3.Controls.Add(this.lblSet3Display);
            this.tbpExtSet3.Controls.Add(this.txtSet3Example);
            this.tbpExtSet3.Controls.Add(this.lblSet3Example);
            this.tbpExtSet3.Controls.Add(this.cbSet3Scale);
            this.tbpExtSet3.Controls.Add(this.lblSet3Scale);
            this.tbpExtSet3.Controls.Add(this.lblSet3Decimals);
            this.tbpExtSet3.Controls.Add(this.nudSet3Decimals);
            this.tbpExtSet3.Controls.Add(this.lblSet3Digits);
            this.tbpExtSet3.Controls.Add(this.nudSet3Digits);
            this.tbpExtSet3.Groups = null;
            this.tbpExtSet3.Location = new System.Drawing.Point(4, 25);
            this.tbpExtSet3.Name = "tbpExtSet3";
            this.tbpExtSet3.Padding = new System.Windows.Forms.Padding(3);
            this.tbpExtSet3.Size = new System.Drawing.Size(247, 148);
            this.tbpExtSet3.TabControls = null;
            this.tbpExtSet3.TabIndex = 3;
            this.tbpExtSet3.Text = "Ext. Set 3";
            this.tbpExtSet3.UseVisualStyleBackColor = true;
            // 
            // txtSet3Display
            // 
            this.txtSet3Display.AllowBlank = true;
            this.txtSet3Display.BackColor = System.Drawing.Color.Black;
            this.txtSet3Display.DataType = ENTTBDataType.Text;
            this.txtSet3Display.DecimalPlaces = 2;
            this.txtSet3Display.ErrorIndicator = null;
            this.txtSet3Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSet3Display.ForeColor = System.Drawing.Color.Yellow;
            this.txtSet3Display.Location = new System.Drawing.Point(128, 110);
            this.txtSet3Display.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet3Display.MaxValue = double.MaxValue;
            this.txtSet3Display.MinDateTime = new System.DateTime(0L);
            this.txtSet3Display.MinValue = double.MinValue;
            this.txtSet3Display.Name = "txtSet3Display";
            this.txtSet3Display.ReadOnly = true;
            this.txtSet3Display.ShowHoursIfZero = false;
            this.txtSet3Display.ShowSeconds = true;
            this.txtSet3Display.Size = new System.Drawing.Size(109, 26);
            this.txtSet3Display.TabIndex = 19;
            this.txtSet3Display.Text = "567890 k";
            this.txtSet3Display.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet3Display
            // 
            this.lblSet3Display.AutoSize = true;
            this.lblSet3Display.Location = new System.Drawing.Point(6, 118);
            this.lblSet3Display.Name = "lblSet3Display";
            this.lblSet3Display.Size = new System.Drawing.Size(68, 13);
            this.lblSet3Display.TabIndex = 18;
            this.lblSet3Display.Text = "Displayed As";
            // 
            // txtSet3Example
            // 
            this.txtSet3Example.AllowBlank = true;
            this.txtSet3Example.DataType = ENTTBDataType.Text;
            this.txtSet3Example.DecimalPlaces = 2;
            this.txtSet3Example.ErrorIndicator = null;
            this.txtSet3Example.Location = new System.Drawing.Point(128, 84);
            this.txtSet3Example.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtSet3Example.MaxValue = double.MaxValue;
            this.txtSet3Example.MinDateTime = new System.DateTime(0L);
            this.txtSet3Example.MinValue = double.MinValue;
            this.txtSet3Example.Name = "txtSet3Example";
            this.txtSet3Example.ReadOnly = true;
            this.txtSet3Example.ShowHoursIfZero = false;
            this.txtSet3Example.ShowSeconds = true;
            this.txtSet3Example.Size = new System.Drawing.Size(109, 20);
            this.txtSet3Example.TabIndex = 17;
            this.txtSet3Example.Text = "1234567890123.456";
            this.txtSet3Example.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSet3Example
            // 
            this.lblSet3Example.AutoSize = true;
            this.lblSet3Example.Location = new System.Drawing.Point(6, 87);
            this.lblSet3Example.Name = "lblSet3Example";
            this.lblSet3Example.Size = new System.Drawing.Size(119, 13);
            this.lblSet3Example.TabIndex = 16;
            this.lblSet3Example.Text = "Example Register Value";
            // 
            // cbSet3Scale
            // 
            this.cbSet3Scale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSet3Scale.FormattingEnabled = true;
            this.cbSet3Scale.Location = new System.Drawing.Point(128, 57);
            this.cbSet3Scale.Name = "cbSet3Scale";
            this.cbSet3Scale.ReadOnly = false;
            this.cbSet3Scale.Size = new System.Drawing.Size(68, 21);
            this.cbSet3Scale.TabIndex = 15;
            this.cbSet3Scale.SelectedIndexChanged += new System.EventHandler(this.cbSet3Scale_SelectedIndexChanged);
            // 
            // lblSet3Scale
            // 
            this.lblSet3Scale.AutoSize = true;
            this.lblSet3Scale.Location = new System.Drawing.Point(6, 60);
            this.lblSet3Scale.Name = "lblSet3Scale";
            this.lblSet3Scale.Size = new System.Drawing.Size(69, 13);
            this.lblSet3Scale.TabIndex = 14;
            this.lblSet3Scale.Text = "Display scale";
            // 
            // lblSet3Decimals
            // 
            this.lblSet3Decimals.AutoSize = true;
            this.lblSet3Decimals.Location = new System.Drawing.Point(6, 33);
            this.lblSet3Decimals.Name = "lblSet3Decimals";
            this.lblSet3Decimals.Size = new System.Drawing.Size(100, 13);
            this.lblSet3Decimals.TabIndex = 12;
            this.lblSet3Decimals.Text = "Number of decimals";
            // 
            // nudSet3Decimals
            // 
            this.nudSet3Decimals.Location = new System.Drawing.Point(128, 31);
            this.nudSet3Decimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudSet3Decimals.Name = "nudSet3Decimals";
            this.nudSet3Decimals.Size = new System.Drawing.Size(43, 20);
            this.nudSet3Decimals.TabIndex = 13;
            this.nudSet3Decimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet3Decimals.ValueChanged += new System.EventHandler(this.nudSet3Decimals_ValueChanged);
            // 
            // lblSet3Digits
            // 
            this.lblSet3Digits.AutoSize = true;
            this.lblSet3Digits.Location = new System.Drawing.Point(6, 7);
            this.lblSet3Digits.Name = "lblSet3Digits";
            this.lblSet3Digits.Size = new System.Drawing.Size(83, 13);
            this.lblSet3Digits.TabIndex = 10;
            this.lblSet3Digits.Text = "Number of digits";
            // 
            // nudSet3Digits
            // 
            this.nudSet3Digits.Location = new System.Drawing.Point(128, 5);
            this.nudSet3Digits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudSet3Digits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet3Digits.Name = "nudSet3Digits";
            this.nudSet3Digits.Size = new System.Drawing.Size(43, 20);
            this.nudSet3Digits.TabIndex = 11;
            this.nudSet3Digits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSet3Digits.ValueChanged += new System.EventHandler(this.nudSet3Digits_ValueChanged);
            #endregion
            
            #region gbDemandRegisters
            //
            // gbDemandRegisters
            // 
            this.gbDemandRegisters.Controls.Add(this.txtDisplayedAsDemReg);
            this.gbDemandRegisters.Controls.Add(this.lblDisplayedAsDemReg);
            this.gbDemandRegisters.Controls.Add(this.txtExampleDemReg);
            this.gbDemandRegisters.Controls.Add(this.lblExampleDemReg);
            this.gbDemandRegisters.Controls.Add(this.cbDemandDisplayScale);
            this.gbDemandRegisters.Controls.Add(this.lblDemandDisplayScale);
            this.gbDemandRegisters.Controls.Add(this.lblDemandNumberOfDecimals);
            this.gbDemandRegisters.Controls.Add(this.nudDemDecimals);
            this.gbDemandRegisters.Controls.Add(this.lblDemandNumberOfDigits);
            this.gbDemandRegisters.Controls.Add(this.nudDemDigits);
            this.gbDemandRegisters.Location = new System.Drawing.Point(284, 77);
            this.gbDemandRegisters.Name = "gbDemandRegisters";
            this.gbDemandRegisters.Size = new System.Drawing.Size(272, 203);
            this.gbDemandRegisters.TabIndex = 5;
            this.gbDemandRegisters.TabStop = false;
            this.gbDemandRegisters.Text = "Demand registers";
            // 
            // txtDisplayedAsDemReg
            // 
            this.txtDisplayedAsDemReg.AllowBlank = true;
            this.txtDisplayedAsDemReg.BackColor = System.Drawing.Color.Black;
            this.txtDisplayedAsDemReg.DataType = ENTTBDataType.Text;
            this.txtDisplayedAsDemReg.DecimalPlaces = 2;
            this.txtDisplayedAsDemReg.ErrorIndicator = null;
            this.txtDisplayedAsDemReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDisplayedAsDemReg.ForeColor = System.Drawing.Color.Yellow;
            this.txtDisplayedAsDemReg.Location = new System.Drawing.Point(155, 154);
            this.txtDisplayedAsDemReg.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtDisplayedAsDemReg.MaxValue = double.MaxValue;
            this.txtDisplayedAsDemReg.MinDateTime = new System.DateTime(0L);
            this.txtDisplayedAsDemReg.MinValue = double.MinValue;
            this.txtDisplayedAsDemReg.Name = "txtDisplayedAsDemReg";
            this.txtDisplayedAsDemReg.ReadOnly = true;
            this.txtDisplayedAsDemReg.ShowHoursIfZero = false;
            this.txtDisplayedAsDemReg.ShowSeconds = true;
            this.txtDisplayedAsDemReg.Size = new System.Drawing.Size(109, 26);
            this.txtDisplayedAsDemReg.TabIndex = 9;
            this.txtDisplayedAsDemReg.Text = "7890.12 k";
            this.txtDisplayedAsDemReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDisplayedAsDemReg
            // 
            this.lblDisplayedAsDemReg.AutoSize = true;
            this.lblDisplayedAsDemReg.Location = new System.Drawing.Point(6, 162);
            this.lblDisplayedAsDemReg.Name = "lblDisplayedAsDemReg";
            this.lblDisplayedAsDemReg.Size = new System.Drawing.Size(68, 13);
            this.lblDisplayedAsDemReg.TabIndex = 8;
            this.lblDisplayedAsDemReg.Text = "Displayed As";
            // 
            // txtExampleDemReg
            // 
            this.txtExampleDemReg.AllowBlank = true;
            this.txtExampleDemReg.DataType = ENTTBDataType.Text;
            this.txtExampleDemReg.DecimalPlaces = 2;
            this.txtExampleDemReg.ErrorIndicator = null;
            this.txtExampleDemReg.Location = new System.Drawing.Point(155, 128);
            this.txtExampleDemReg.MaxDateTime = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.txtExampleDemReg.MaxValue = double.MaxValue;
            this.txtExampleDemReg.MinDateTime = new System.DateTime(0L);
            this.txtExampleDemReg.MinValue = double.MinValue;
            this.txtExampleDemReg.Name = "txtExampleDemReg";
            this.txtExampleDemReg.ReadOnly = true;
            this.txtExampleDemReg.ShowHoursIfZero = false;
            this.txtExampleDemReg.ShowSeconds = true;
            this.txtExampleDemReg.Size = new System.Drawing.Size(109, 20);
            this.txtExampleDemReg.TabIndex = 7;
            this.txtExampleDemReg.Text = "34567890123.456";
            this.txtExampleDemReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblExampleDemReg
            // 
            this.lblExampleDemReg.AutoSize = true;
            this.lblExampleDemReg.Location = new System.Drawing.Point(6, 133);
            this.lblExampleDemReg.Name = "lblExampleDemReg";
            this.lblExampleDemReg.Size = new System.Drawing.Size(119, 13);
            this.lblExampleDemReg.TabIndex = 6;
            this.lblExampleDemReg.Text = "Example Register Value";
            // 
            // cbDemandDisplayScale
            // 
            this.cbDemandDisplayScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDemandDisplayScale.FormattingEnabled = true;
            this.cbDemandDisplayScale.Location = new System.Drawing.Point(155, 101);
            this.cbDemandDisplayScale.Name = "cbDemandDisplayScale";
            this.cbDemandDisplayScale.ReadOnly = false;
            this.cbDemandDisplayScale.Size = new System.Drawing.Size(68, 21);
            this.cbDemandDisplayScale.TabIndex = 5;
            this.cbDemandDisplayScale.SelectedIndexChanged += new System.EventHandler(this.cbDemandDisplayScale_SelectedIndexChanged);
            // 
            // lblDemandDisplayScale
            // 
            this.lblDemandDisplayScale.AutoSize = true;
            this.lblDemandDisplayScale.Location = new System.Drawing.Point(6, 104);
            this.lblDemandDisplayScale.Name = "lblDemandDisplayScale";
            this.lblDemandDisplayScale.Size = new System.Drawing.Size(69, 13);
            this.lblDemandDisplayScale.TabIndex = 4;
            this.lblDemandDisplayScale.Text = "Display scale";
            // 
            // lblDemandNumberOfDecimals
            // 
            this.lblDemandNumberOfDecimals.AutoSize = true;
            this.lblDemandNumberOfDecimals.Location = new System.Drawing.Point(6, 77);
            this.lblDemandNumberOfDecimals.Name = "lblDemandNumberOfDecimals";
            this.lblDemandNumberOfDecimals.Size = new System.Drawing.Size(100, 13);
            this.lblDemandNumberOfDecimals.TabIndex = 2;
            this.lblDemandNumberOfDecimals.Text = "Number of decimals";
            // 
            // nudDemDecimals
            // 
            this.nudDemDecimals.Location = new System.Drawing.Point(155, 75);
            this.nudDemDecimals.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.nudDemDecimals.Name = "nudDemDecimals";
            this.nudDemDecimals.Size = new System.Drawing.Size(43, 20);
            this.nudDemDecimals.TabIndex = 3;
            this.nudDemDecimals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDemDecimals.ValueChanged += new System.EventHandler(this.nudDemDecimals_ValueChanged);
            // 
            // lblDemandNumberOfDigits
            // 
            this.lblDemandNumberOfDigits.AutoSize = true;
            this.lblDemandNumberOfDigits.Location = new System.Drawing.Point(6, 51);
            this.lblDemandNumberOfDigits.Name = "lblDemandNumberOfDigits";
            this.lblDemandNumberOfDigits.Size = new System.Drawing.Size(83, 13);
            this.lblDemandNumberOfDigits.TabIndex = 0;
            this.lblDemandNumberOfDigits.Text = "Number of digits";
            // 
            // nudDemDigits
            // 
            this.nudDemDigits.Location = new System.Drawing.Point(155, 49);
            this.nudDemDigits.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudDemDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDemDigits.Name = "nudDemDigits";
            this.nudDemDigits.Size = new System.Drawing.Size(43, 20);
            this.nudDemDigits.TabIndex = 1;
            this.nudDemDigits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDemDigits.ValueChanged += new System.EventHandler(this.nudDemDigits_ValueChanged);
            #endregion
            
            #region Display optins
            // 
            // cbDisplayOptionsGrouping
            // 
            this.cbDisplayOptionsGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDisplayOptionsGrouping.FormattingEnabled = true;
            this.cbDisplayOptionsGrouping.Location = new System.Drawing.Point(439, 50);
            this.cbDisplayOptionsGrouping.Name = "cbDisplayOptionsGrouping";
            this.cbDisplayOptionsGrouping.ReadOnly = false;
            this.cbDisplayOptionsGrouping.Size = new System.Drawing.Size(109, 21);
            this.cbDisplayOptionsGrouping.TabIndex = 3;
            this.cbDisplayOptionsGrouping.SelectedIndexChanged += new System.EventHandler(this.cbDisplayOptionsGrouping_SelectedIndexChanged);
            // 
            // lblDisplayOptionsGrouping
            // 
            this.lblDisplayOptionsGrouping.AutoSize = true;
            this.lblDisplayOptionsGrouping.Location = new System.Drawing.Point(290, 53);
            this.lblDisplayOptionsGrouping.Name = "lblDisplayOptionsGrouping";
            this.lblDisplayOptionsGrouping.Size = new System.Drawing.Size(109, 13);
            this.lblDisplayOptionsGrouping.TabIndex = 2;
            this.lblDisplayOptionsGrouping.Text = "Thousand group style";
            #endregion

            #region ECA10XCMeterOptionsEditor
            // 
            // pnlA10XCRateChangeLockout
            // 
            this.pnlA10XCRateChangeLockout.Controls.Add(this.cgbA10XCRateChangeLockout);
            this.pnlA10XCRateChangeLockout.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCRateChangeLockout.Location = new System.Drawing.Point(3, 259);
            this.pnlA10XCRateChangeLockout.Name = "pnlA10XCRateChangeLockout";
            this.pnlA10XCRateChangeLockout.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCRateChangeLockout.Size = new System.Drawing.Size(630, 64);
            this.pnlA10XCRateChangeLockout.TabIndex = 4;
            // 
            // cgbA10XCRateChangeLockout
            // 
            this.cgbA10XCRateChangeLockout.Checked = false;
            this.cgbA10XCRateChangeLockout.CheckEnabled = true;
            this.cgbA10XCRateChangeLockout.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCRateChangeLockout.CheckVisible = true;
            this.cgbA10XCRateChangeLockout.Controls.Add(this.lblInhibitRateChangeLockout);
            this.cgbA10XCRateChangeLockout.Controls.Add(this.cbInhibitRateChangeLockout);
            this.cgbA10XCRateChangeLockout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbA10XCRateChangeLockout.Location = new System.Drawing.Point(4, 4);
            this.cgbA10XCRateChangeLockout.Name = "cgbA10XCRateChangeLockout";
            this.cgbA10XCRateChangeLockout.Size = new System.Drawing.Size(622, 56);
            this.cgbA10XCRateChangeLockout.TabIndex = 0;
            this.cgbA10XCRateChangeLockout.TabStop = false;
            this.cgbA10XCRateChangeLockout.Text = "Rate Change Lockout";
            this.cgbA10XCRateChangeLockout.CheckedChanged += new System.EventHandler(this.cgbA10XCRateChangeLockout_CheckedChanged);
            // 
            // lblInhibitRateChangeLockout
            // 
            this.lblInhibitRateChangeLockout.AutoSize = true;
            this.lblInhibitRateChangeLockout.Location = new System.Drawing.Point(11, 25);
            this.lblInhibitRateChangeLockout.Name = "lblInhibitRateChangeLockout";
            this.lblInhibitRateChangeLockout.Size = new System.Drawing.Size(143, 13);
            this.lblInhibitRateChangeLockout.TabIndex = 0;
            this.lblInhibitRateChangeLockout.Text = "Inhibit Rate Change Lockout";
            // 
            // cbInhibitRateChangeLockout
            // 
            this.cbInhibitRateChangeLockout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInhibitRateChangeLockout.FormattingEnabled = true;
            this.cbInhibitRateChangeLockout.Location = new System.Drawing.Point(160, 22);
            this.cbInhibitRateChangeLockout.Name = "cbInhibitRateChangeLockout";
            this.cbInhibitRateChangeLockout.ReadOnly = false;
            this.cbInhibitRateChangeLockout.Size = new System.Drawing.Size(189, 21);
            this.cbInhibitRateChangeLockout.TabIndex = 1;
            this.cbInhibitRateChangeLockout.SelectedIndexChanged += new System.EventHandler(this.cbInhibitRateChangeLockout_SelectedIndexChanged);
            // 
            // pnlIrDARegisterReset
            // 
            this.pnlIrDARegisterReset.Controls.Add(this.cgbIrDARegisterReset);
            this.pnlIrDARegisterReset.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIrDARegisterReset.Location = new System.Drawing.Point(3, 195);
            this.pnlIrDARegisterReset.Name = "pnlIrDARegisterReset";
            this.pnlIrDARegisterReset.Padding = new System.Windows.Forms.Padding(4);
            this.pnlIrDARegisterReset.Size = new System.Drawing.Size(630, 64);
            this.pnlIrDARegisterReset.TabIndex = 3;
            // 
            // cgbIrDARegisterReset
            // 
            this.cgbIrDARegisterReset.Checked = false;
            this.cgbIrDARegisterReset.CheckEnabled = true;
            this.cgbIrDARegisterReset.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbIrDARegisterReset.CheckVisible = true;
            this.cgbIrDARegisterReset.Controls.Add(this.ckIrDARegisterReset);
            this.cgbIrDARegisterReset.Controls.Add(this.lblIrDARegisterReset);
            this.cgbIrDARegisterReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbIrDARegisterReset.Location = new System.Drawing.Point(4, 4);
            this.cgbIrDARegisterReset.Name = "cgbIrDARegisterReset";
            this.cgbIrDARegisterReset.Size = new System.Drawing.Size(622, 56);
            this.cgbIrDARegisterReset.TabIndex = 0;
            this.cgbIrDARegisterReset.TabStop = false;
            this.cgbIrDARegisterReset.Text = "Register Reset";
            this.cgbIrDARegisterReset.CheckedChanged += new System.EventHandler(this.cgbIrDARegisterReset_CheckedChanged);
            // 
            // ckIrDARegisterReset
            // 
            this.ckIrDARegisterReset.AutoSize = true;
            this.ckIrDARegisterReset.Location = new System.Drawing.Point(160, 25);
            this.ckIrDARegisterReset.Name = "ckIrDARegisterReset";
            this.ckIrDARegisterReset.ReadOnly = false;
            this.ckIrDARegisterReset.Size = new System.Drawing.Size(15, 14);
            this.ckIrDARegisterReset.TabIndex = 1;
            this.ckIrDARegisterReset.UseVisualStyleBackColor = true;
            this.ckIrDARegisterReset.CheckedChanged += new System.EventHandler(this.ckIrDARegisterReset_CheckedChanged);
            // 
            // lblIrDARegisterReset
            // 
            this.lblIrDARegisterReset.AutoSize = true;
            this.lblIrDARegisterReset.Location = new System.Drawing.Point(11, 25);
            this.lblIrDARegisterReset.Name = "lblIrDARegisterReset";
            this.lblIrDARegisterReset.Size = new System.Drawing.Size(113, 13);
            this.lblIrDARegisterReset.TabIndex = 0;
            this.lblIrDARegisterReset.Text = "Enable Register Reset";
            // 
            // pnlA10XCPowerUpMappingState
            // 
            this.pnlA10XCPowerUpMappingState.Controls.Add(this.cgbA10XCPowerUpMappingState);
            this.pnlA10XCPowerUpMappingState.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCPowerUpMappingState.Location = new System.Drawing.Point(3, 131);
            this.pnlA10XCPowerUpMappingState.Name = "pnlA10XCPowerUpMappingState";
            this.pnlA10XCPowerUpMappingState.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCPowerUpMappingState.Size = new System.Drawing.Size(630, 64);
            this.pnlA10XCPowerUpMappingState.TabIndex = 2;
            // 
            // cgbA10XCPowerUpMappingState
            // 
            this.cgbA10XCPowerUpMappingState.Checked = false;
            this.cgbA10XCPowerUpMappingState.CheckEnabled = true;
            this.cgbA10XCPowerUpMappingState.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCPowerUpMappingState.CheckVisible = true;
            this.cgbA10XCPowerUpMappingState.Controls.Add(this.lblPowerUpMappingState);
            this.cgbA10XCPowerUpMappingState.Controls.Add(this.cbPowerUpMappingState);
            this.cgbA10XCPowerUpMappingState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbA10XCPowerUpMappingState.Location = new System.Drawing.Point(4, 4);
            this.cgbA10XCPowerUpMappingState.Name = "cgbA10XCPowerUpMappingState";
            this.cgbA10XCPowerUpMappingState.Size = new System.Drawing.Size(622, 56);
            this.cgbA10XCPowerUpMappingState.TabIndex = 0;
            this.cgbA10XCPowerUpMappingState.TabStop = false;
            this.cgbA10XCPowerUpMappingState.Text = "Power-Up Mapping";
            this.cgbA10XCPowerUpMappingState.CheckedChanged += new System.EventHandler(this.cgbA10XCPowerUpMappingState_CheckedChanged);
            // 
            // lblPowerUpMappingState
            // 
            this.lblPowerUpMappingState.AutoSize = true;
            this.lblPowerUpMappingState.Location = new System.Drawing.Point(11, 25);
            this.lblPowerUpMappingState.Name = "lblPowerUpMappingState";
            this.lblPowerUpMappingState.Size = new System.Drawing.Size(126, 13);
            this.lblPowerUpMappingState.TabIndex = 0;
            this.lblPowerUpMappingState.Text = "Power-Up Mapping State";
            // 
            // cbPowerUpMappingState
            // 
            this.cbPowerUpMappingState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerUpMappingState.FormattingEnabled = true;
            this.cbPowerUpMappingState.Location = new System.Drawing.Point(160, 22);
            this.cbPowerUpMappingState.Name = "cbPowerUpMappingState";
            this.cbPowerUpMappingState.ReadOnly = false;
            this.cbPowerUpMappingState.Size = new System.Drawing.Size(189, 21);
            this.cbPowerUpMappingState.TabIndex = 1;
            this.cbPowerUpMappingState.SelectedIndexChanged += new System.EventHandler(this.cbPowerUpMappingState_SelectedIndexChanged);
            // 
            // pnlA10XCLEDControl
            // 
            this.pnlA10XCLEDControl.Controls.Add(this.cgbA10XCLEDControl);
            this.pnlA10XCLEDControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCLEDControl.Location = new System.Drawing.Point(3, 67);
            this.pnlA10XCLEDControl.Name = "pnlA10XCLEDControl";
            this.pnlA10XCLEDControl.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCLEDControl.Size = new System.Drawing.Size(630, 64);
            this.pnlA10XCLEDControl.TabIndex = 1;
            // 
            // cgbA10XCLEDControl
            // 
            this.cgbA10XCLEDControl.Checked = false;
            this.cgbA10XCLEDControl.CheckEnabled = true;
            this.cgbA10XCLEDControl.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCLEDControl.CheckVisible = true;
            this.cgbA10XCLEDControl.Controls.Add(this.lblEnableLEDMapping);
            this.cgbA10XCLEDControl.Controls.Add(this.lblLEDMappingWarning);
            this.cgbA10XCLEDControl.Controls.Add(this.ckEnableLEDMapping);
            this.cgbA10XCLEDControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbA10XCLEDControl.Location = new System.Drawing.Point(4, 4);
            this.cgbA10XCLEDControl.Name = "cgbA10XCLEDControl";
            this.cgbA10XCLEDControl.Size = new System.Drawing.Size(622, 56);
            this.cgbA10XCLEDControl.TabIndex = 0;
            this.cgbA10XCLEDControl.TabStop = false;
            this.cgbA10XCLEDControl.Text = "LED Control";
            this.cgbA10XCLEDControl.CheckedChanged += new System.EventHandler(this.cgbA10XCLEDControl_CheckedChanged);
            // 
            // lblEnableLEDMapping
            // 
            this.lblEnableLEDMapping.AutoSize = true;
            this.lblEnableLEDMapping.Location = new System.Drawing.Point(11, 25);
            this.lblEnableLEDMapping.Name = "lblEnableLEDMapping";
            this.lblEnableLEDMapping.Size = new System.Drawing.Size(108, 13);
            this.lblEnableLEDMapping.TabIndex = 0;
            this.lblEnableLEDMapping.Text = "Enable LED Mapping";
            // 
            // lblLEDMappingWarning
            // 
            this.lblLEDMappingWarning.Location = new System.Drawing.Point(199, 16);
            this.lblLEDMappingWarning.Name = "lblLEDMappingWarning";
            this.lblLEDMappingWarning.Size = new System.Drawing.Size(334, 28);
            this.lblLEDMappingWarning.TabIndex = 2;
            this.lblLEDMappingWarning.Text = "Note: LED Mapping allows the pulse indicator LED to be sourced from reactive (kvarh" +
    ") energy measurement in all quadrants.";
            // 
            // ckEnableLEDMapping
            // 
            this.ckEnableLEDMapping.AutoSize = true;
            this.ckEnableLEDMapping.Location = new System.Drawing.Point(160, 25);
            this.ckEnableLEDMapping.Name = "ckEnableLEDMapping";
            this.ckEnableLEDMapping.ReadOnly = false;
            this.ckEnableLEDMapping.Size = new System.Drawing.Size(15, 14);
            this.ckEnableLEDMapping.TabIndex = 1;
            this.ckEnableLEDMapping.UseVisualStyleBackColor = true;
            this.ckEnableLEDMapping.CheckedChanged += new System.EventHandler(this.ckEnableLEDMapping_CheckedChanged);
            // 
            // pnlA10XCRegisterOptions
            // 
            this.pnlA10XCRegisterOptions.Controls.Add(this.cgbA10XCRegisterOptions);
            this.pnlA10XCRegisterOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlA10XCRegisterOptions.Location = new System.Drawing.Point(3, 3);
            this.pnlA10XCRegisterOptions.Name = "pnlA10XCRegisterOptions";
            this.pnlA10XCRegisterOptions.Padding = new System.Windows.Forms.Padding(4);
            this.pnlA10XCRegisterOptions.Size = new System.Drawing.Size(630, 64);
            this.pnlA10XCRegisterOptions.TabIndex = 0;
            // 
            // cgbA10XCRegisterOptions
            // 
            this.cgbA10XCRegisterOptions.Checked = false;
            this.cgbA10XCRegisterOptions.CheckEnabled = true;
            this.cgbA10XCRegisterOptions.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbA10XCRegisterOptions.CheckVisible = true;
            this.cgbA10XCRegisterOptions.Controls.Add(this.lblAllowRegisterClearingViaPassword);
            this.cgbA10XCRegisterOptions.Controls.Add(this.ckAllowRegisterClearingViaPassword);
            this.cgbA10XCRegisterOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbA10XCRegisterOptions.Location = new System.Drawing.Point(4, 4);
            this.cgbA10XCRegisterOptions.Name = "cgbA10XCRegisterOptions";
            this.cgbA10XCRegisterOptions.Size = new System.Drawing.Size(622, 56);
            this.cgbA10XCRegisterOptions.TabIndex = 0;
            this.cgbA10XCRegisterOptions.TabStop = false;
            this.cgbA10XCRegisterOptions.Text = "Register Options";
            this.cgbA10XCRegisterOptions.CheckedChanged += new System.EventHandler(this.cgbA10XCRegisterOptions_CheckedChanged);
            // 
            // lblAllowRegisterClearingViaPassword
            // 
            this.lblAllowRegisterClearingViaPassword.Location = new System.Drawing.Point(11, 20);
            this.lblAllowRegisterClearingViaPassword.Name = "lblAllowRegisterClearingViaPassword";
            this.lblAllowRegisterClearingViaPassword.Size = new System.Drawing.Size(143, 26);
            this.lblAllowRegisterClearingViaPassword.TabIndex = 0;
            this.lblAllowRegisterClearingViaPassword.Text = "Allow Register Clearing Via Password";
            // 
            // ckAllowRegisterClearingViaPassword
            // 
            this.ckAllowRegisterClearingViaPassword.AutoSize = true;
            this.ckAllowRegisterClearingViaPassword.Location = new System.Drawing.Point(160, 25);
            this.ckAllowRegisterClearingViaPassword.Name = "ckAllowRegisterClearingViaPassword";
            this.ckAllowRegisterClearingViaPassword.ReadOnly = false;
            this.ckAllowRegisterClearingViaPassword.Size = new System.Drawing.Size(15, 14);
            this.ckAllowRegisterClearingViaPassword.TabIndex = 1;
            this.ckAllowRegisterClearingViaPassword.UseVisualStyleBackColor = true;
            this.ckAllowRegisterClearingViaPassword.CheckedChanged += new System.EventHandler(this.ckAllowRegisterClearingViaPassword_CheckedChanged);
            #endregion
        }
		#endregion
	}
}
