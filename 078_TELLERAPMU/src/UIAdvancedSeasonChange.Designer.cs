using TELLERA.Base;
namespace TELLERA.PMU
{
    partial class UIAdvancedSeasonChange
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TELLERAFormManager = new TELLERA.Base.ECFormManager(this.components);
            this.TELLERAFormFooter = new TELLERA.Base.ECFormFooter(this.components);
            this.pnlStart = new System.Windows.Forms.Panel();
            this.gbStart = new System.Windows.Forms.GroupBox();
            this.nudStartExactDay = new TELLERA.Base.ECReadOnlyNumericUpDown(this.components);
            this.cbStartExactMonth = new ECReadOnlyComboBox(this.components);
            this.cbStartAdvancedMonth = new ECReadOnlyComboBox(this.components);
            this.cbStartAdvancedDay = new ECReadOnlyComboBox(this.components);
            this.cbStartAdvancedWeek = new ECReadOnlyComboBox(this.components);
            this.lblStartWeek = new System.Windows.Forms.Label();
            this.lblStartMonth = new System.Windows.Forms.Label();
            this.lblStartWeekDay = new System.Windows.Forms.Label();
            this.rbStartAdvanced = new System.Windows.Forms.RadioButton();
            this.rbStartExact = new System.Windows.Forms.RadioButton();
            this.pnlNext = new System.Windows.Forms.Panel();
            this.gbNext = new System.Windows.Forms.GroupBox();
            this.nudNextExactDay = new TELLERA.Base.ECReadOnlyNumericUpDown(this.components);
            this.cbNextExactMonth = new ECReadOnlyComboBox(this.components);
            this.cbNextAdvancedMonth = new ECReadOnlyComboBox(this.components);
            this.cbNextAdvancedDay = new ECReadOnlyComboBox(this.components);
            this.cbNextAdvancedWeek = new ECReadOnlyComboBox(this.components);
            this.lblNextWeek = new System.Windows.Forms.Label();
            this.lblNextMonth = new System.Windows.Forms.Label();
            this.lblNextWeekDay = new System.Windows.Forms.Label();
            this.rbNextAdvanced = new System.Windows.Forms.RadioButton();
            this.rbNextExact = new System.Windows.Forms.RadioButton();
            this.pnlStart.SuspendLayout();
            this.gbStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartExactDay)).BeginInit();
            this.pnlNext.SuspendLayout();
            this.gbNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextExactDay)).BeginInit();
            this.SuspendLayout();
            // 
            // TELLERAFormManager
            // 
            this.TELLERAFormManager.HasSecurityFunctions = false;
            this.TELLERAFormManager.MainMenu = null;
            this.TELLERAFormManager.ParentForm = this;
            this.TELLERAFormManager.Title = "Advanced Season Change";
            // 
            // TELLERAFormFooter
            // 
            this.TELLERAFormFooter.CancelText = "&Cancel";
            this.TELLERAFormFooter.CloseText = "&Close";
            this.TELLERAFormFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TELLERAFormFooter.HasOK = true;
            this.TELLERAFormFooter.Location = new System.Drawing.Point(0, 210);
            this.TELLERAFormFooter.Name = "ftrAdvanced";
            this.TELLERAFormFooter.OKEnabled = true;
            this.TELLERAFormFooter.OKText = "&OK";
            this.TELLERAFormFooter.Size = new System.Drawing.Size(440, 36);
            this.TELLERAFormFooter.Status = "";
            this.TELLERAFormFooter.TabIndex = 2;
            // 
            // pnlStart
            // 
            this.pnlStart.Controls.Add(this.gbStart);
            this.pnlStart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStart.Location = new System.Drawing.Point(0, 0);
            this.pnlStart.Name = "pnlStart";
            this.pnlStart.Padding = new System.Windows.Forms.Padding(4);
            this.pnlStart.Size = new System.Drawing.Size(440, 105);
            this.pnlStart.TabIndex = 0;
            // 
            // gbStart
            // 
            this.gbStart.Controls.Add(this.nudStartExactDay);
            this.gbStart.Controls.Add(this.cbStartExactMonth);
            this.gbStart.Controls.Add(this.cbStartAdvancedMonth);
            this.gbStart.Controls.Add(this.cbStartAdvancedDay);
            this.gbStart.Controls.Add(this.cbStartAdvancedWeek);
            this.gbStart.Controls.Add(this.lblStartWeek);
            this.gbStart.Controls.Add(this.lblStartMonth);
            this.gbStart.Controls.Add(this.lblStartWeekDay);
            this.gbStart.Controls.Add(this.rbStartAdvanced);
            this.gbStart.Controls.Add(this.rbStartExact);
            this.gbStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStart.Location = new System.Drawing.Point(4, 4);
            this.gbStart.Name = "gbStart";
            this.gbStart.Size = new System.Drawing.Size(432, 97);
            this.gbStart.TabIndex = 0;
            this.gbStart.TabStop = false;
            this.gbStart.Text = "Season Start";
            // 
            // nudStartExactDay
            // 
            this.nudStartExactDay.Location = new System.Drawing.Point(109, 20);
            this.nudStartExactDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartExactDay.Name = "nudStartExactDay";
            this.nudStartExactDay.Size = new System.Drawing.Size(38, 20);
            this.nudStartExactDay.TabIndex = 1;
            this.nudStartExactDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartExactDay.ValueChanged += new System.EventHandler(this.nudStartExactDay_ValueChanged);
            // 
            // cbStartExactMonth
            // 
            this.cbStartExactMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartExactMonth.FormattingEnabled = true;
            this.cbStartExactMonth.Location = new System.Drawing.Point(153, 19);
            this.cbStartExactMonth.Name = "cbStartExactMonth";
            this.cbStartExactMonth.ReadOnly = false;
            this.cbStartExactMonth.Size = new System.Drawing.Size(131, 21);
            this.cbStartExactMonth.TabIndex = 2;
            this.cbStartExactMonth.SelectedIndexChanged += new System.EventHandler(this.cbStartExactMonth_SelectedIndexChanged);
            // 
            // cbStartAdvancedMonth
            // 
            this.cbStartAdvancedMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartAdvancedMonth.FormattingEnabled = true;
            this.cbStartAdvancedMonth.Location = new System.Drawing.Point(290, 65);
            this.cbStartAdvancedMonth.Name = "cbStartAdvancedMonth";
            this.cbStartAdvancedMonth.ReadOnly = false;
            this.cbStartAdvancedMonth.Size = new System.Drawing.Size(131, 21);
            this.cbStartAdvancedMonth.TabIndex = 9;
            this.cbStartAdvancedMonth.SelectedIndexChanged += new System.EventHandler(this.cbStartAdvancedMonth_SelectedIndexChanged);
            // 
            // cbStartAdvancedDay
            // 
            this.cbStartAdvancedDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartAdvancedDay.FormattingEnabled = true;
            this.cbStartAdvancedDay.Location = new System.Drawing.Point(184, 65);
            this.cbStartAdvancedDay.Name = "cbStartAdvancedDay";
            this.cbStartAdvancedDay.ReadOnly = false;
            this.cbStartAdvancedDay.Size = new System.Drawing.Size(100, 21);
            this.cbStartAdvancedDay.TabIndex = 8;
            this.cbStartAdvancedDay.SelectedIndexChanged += new System.EventHandler(this.cbStartAdvancedDay_SelectedIndexChanged);
            // 
            // cbStartAdvancedWeek
            // 
            this.cbStartAdvancedWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartAdvancedWeek.FormattingEnabled = true;
            this.cbStartAdvancedWeek.Location = new System.Drawing.Point(109, 65);
            this.cbStartAdvancedWeek.Name = "cbStartAdvancedWeek";
            this.cbStartAdvancedWeek.ReadOnly = false;
            this.cbStartAdvancedWeek.Size = new System.Drawing.Size(69, 21);
            this.cbStartAdvancedWeek.TabIndex = 7;
            this.cbStartAdvancedWeek.SelectedIndexChanged += new System.EventHandler(this.cbStartAdvancedWeek_SelectedIndexChanged);
            // 
            // lblStartWeek
            // 
            this.lblStartWeek.AutoSize = true;
            this.lblStartWeek.Location = new System.Drawing.Point(120, 49);
            this.lblStartWeek.Name = "lblStartWeek";
            this.lblStartWeek.Size = new System.Drawing.Size(36, 13);
            this.lblStartWeek.TabIndex = 4;
            this.lblStartWeek.Text = "Week";
            // 
            // lblStartMonth
            // 
            this.lblStartMonth.AutoSize = true;
            this.lblStartMonth.Location = new System.Drawing.Point(337, 49);
            this.lblStartMonth.Name = "lblStartMonth";
            this.lblStartMonth.Size = new System.Drawing.Size(37, 13);
            this.lblStartMonth.TabIndex = 6;
            this.lblStartMonth.Text = "Month";
            // 
            // lblStartWeekDay
            // 
            this.lblStartWeekDay.AutoSize = true;
            this.lblStartWeekDay.Location = new System.Drawing.Point(201, 49);
            this.lblStartWeekDay.Name = "lblStartWeekDay";
            this.lblStartWeekDay.Size = new System.Drawing.Size(58, 13);
            this.lblStartWeekDay.TabIndex = 5;
            this.lblStartWeekDay.Text = "Week Day";
            // 
            // rbStartAdvanced
            // 
            this.rbStartAdvanced.AutoSize = true;
            this.rbStartAdvanced.Location = new System.Drawing.Point(9, 66);
            this.rbStartAdvanced.Name = "rbStartAdvanced";
            this.rbStartAdvanced.Size = new System.Drawing.Size(74, 17);
            this.rbStartAdvanced.TabIndex = 3;
            this.rbStartAdvanced.Text = "Advanced";
            this.rbStartAdvanced.UseVisualStyleBackColor = true;
            this.rbStartAdvanced.CheckedChanged += new System.EventHandler(this.rbStartAdvanced_CheckedChanged);
            // 
            // rbStartExact
            // 
            this.rbStartExact.AutoSize = true;
            this.rbStartExact.Checked = true;
            this.rbStartExact.Location = new System.Drawing.Point(9, 20);
            this.rbStartExact.Name = "rbStartExact";
            this.rbStartExact.Size = new System.Drawing.Size(78, 17);
            this.rbStartExact.TabIndex = 0;
            this.rbStartExact.TabStop = true;
            this.rbStartExact.Text = "Exact Date";
            this.rbStartExact.UseVisualStyleBackColor = true;
            this.rbStartExact.CheckedChanged += new System.EventHandler(this.rbStartExact_CheckedChanged);
            // 
            // pnlNext
            // 
            this.pnlNext.Controls.Add(this.gbNext);
            this.pnlNext.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNext.Location = new System.Drawing.Point(0, 105);
            this.pnlNext.Name = "pnlNext";
            this.pnlNext.Padding = new System.Windows.Forms.Padding(4);
            this.pnlNext.Size = new System.Drawing.Size(440, 105);
            this.pnlNext.TabIndex = 1;
            // 
            // gbNext
            // 
            this.gbNext.Controls.Add(this.nudNextExactDay);
            this.gbNext.Controls.Add(this.cbNextExactMonth);
            this.gbNext.Controls.Add(this.cbNextAdvancedMonth);
            this.gbNext.Controls.Add(this.cbNextAdvancedDay);
            this.gbNext.Controls.Add(this.cbNextAdvancedWeek);
            this.gbNext.Controls.Add(this.lblNextWeek);
            this.gbNext.Controls.Add(this.lblNextMonth);
            this.gbNext.Controls.Add(this.lblNextWeekDay);
            this.gbNext.Controls.Add(this.rbNextAdvanced);
            this.gbNext.Controls.Add(this.rbNextExact);
            this.gbNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNext.Location = new System.Drawing.Point(4, 4);
            this.gbNext.Name = "gbNext";
            this.gbNext.Size = new System.Drawing.Size(432, 97);
            this.gbNext.TabIndex = 0;
            this.gbNext.TabStop = false;
            this.gbNext.Text = "Next Season";
            // 
            // nudNextExactDay
            // 
            this.nudNextExactDay.Location = new System.Drawing.Point(110, 16);
            this.nudNextExactDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNextExactDay.Name = "nudNextExactDay";
            this.nudNextExactDay.Size = new System.Drawing.Size(38, 20);
            this.nudNextExactDay.TabIndex = 1;
            this.nudNextExactDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNextExactDay.ValueChanged += new System.EventHandler(this.nudNextExactDay_ValueChanged);
            // 
            // cbNextExactMonth
            // 
            this.cbNextExactMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNextExactMonth.FormattingEnabled = true;
            this.cbNextExactMonth.Location = new System.Drawing.Point(154, 15);
            this.cbNextExactMonth.Name = "cbNextExactMonth";
            this.cbNextExactMonth.ReadOnly = false;
            this.cbNextExactMonth.Size = new System.Drawing.Size(131, 21);
            this.cbNextExactMonth.TabIndex = 2;
            this.cbNextExactMonth.SelectedIndexChanged += new System.EventHandler(this.cbNextExactMonth_SelectedIndexChanged);
            // 
            // cbNextAdvancedMonth
            // 
            this.cbNextAdvancedMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNextAdvancedMonth.FormattingEnabled = true;
            this.cbNextAdvancedMonth.Location = new System.Drawing.Point(291, 61);
            this.cbNextAdvancedMonth.Name = "cbNextAdvancedMonth";
            this.cbNextAdvancedMonth.ReadOnly = false;
            this.cbNextAdvancedMonth.Size = new System.Drawing.Size(131, 21);
            this.cbNextAdvancedMonth.TabIndex = 9;
            this.cbNextAdvancedMonth.SelectedIndexChanged += new System.EventHandler(this.cbNextAdvancedMonth_SelectedIndexChanged);
            // 
            // cbNextAdvancedDay
            // 
            this.cbNextAdvancedDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNextAdvancedDay.FormattingEnabled = true;
            this.cbNextAdvancedDay.Location = new System.Drawing.Point(185, 61);
            this.cbNextAdvancedDay.Name = "cbNextAdvancedDay";
            this.cbNextAdvancedDay.ReadOnly = false;
            this.cbNextAdvancedDay.Size = new System.Drawing.Size(100, 21);
            this.cbNextAdvancedDay.TabIndex = 8;
            this.cbNextAdvancedDay.SelectedIndexChanged += new System.EventHandler(this.cbNextAdvancedDay_SelectedIndexChanged);
            // 
            // cbNextAdvancedWeek
            // 
            this.cbNextAdvancedWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNextAdvancedWeek.FormattingEnabled = true;
            this.cbNextAdvancedWeek.Location = new System.Drawing.Point(110, 61);
            this.cbNextAdvancedWeek.Name = "cbNextAdvancedWeek";
            this.cbNextAdvancedWeek.ReadOnly = false;
            this.cbNextAdvancedWeek.Size = new System.Drawing.Size(69, 21);
            this.cbNextAdvancedWeek.TabIndex = 7;
            this.cbNextAdvancedWeek.SelectedIndexChanged += new System.EventHandler(this.cbNextAdvancedWeek_SelectedIndexChanged);
            // 
            // lblNextWeek
            // 
            this.lblNextWeek.AutoSize = true;
            this.lblNextWeek.Location = new System.Drawing.Point(121, 45);
            this.lblNextWeek.Name = "lblNextWeek";
            this.lblNextWeek.Size = new System.Drawing.Size(36, 13);
            this.lblNextWeek.TabIndex = 4;
            this.lblNextWeek.Text = "Week";
            // 
            // lblNextMonth
            // 
            this.lblNextMonth.AutoSize = true;
            this.lblNextMonth.Location = new System.Drawing.Point(338, 45);
            this.lblNextMonth.Name = "lblNextMonth";
            this.lblNextMonth.Size = new System.Drawing.Size(37, 13);
            this.lblNextMonth.TabIndex = 6;
            this.lblNextMonth.Text = "Month";
            // 
            // lblNextWeekDay
            // 
            this.lblNextWeekDay.AutoSize = true;
            this.lblNextWeekDay.Location = new System.Drawing.Point(202, 45);
            this.lblNextWeekDay.Name = "lblNextWeekDay";
            this.lblNextWeekDay.Size = new System.Drawing.Size(58, 13);
            this.lblNextWeekDay.TabIndex = 5;
            this.lblNextWeekDay.Text = "Week Day";
            // 
            // rbNextAdvanced
            // 
            this.rbNextAdvanced.AutoSize = true;
            this.rbNextAdvanced.Location = new System.Drawing.Point(10, 62);
            this.rbNextAdvanced.Name = "rbNextAdvanced";
            this.rbNextAdvanced.Size = new System.Drawing.Size(74, 17);
            this.rbNextAdvanced.TabIndex = 3;
            this.rbNextAdvanced.Text = "Advanced";
            this.rbNextAdvanced.UseVisualStyleBackColor = true;
            this.rbNextAdvanced.CheckedChanged += new System.EventHandler(this.rbNextAdvanced_CheckedChanged);
            // 
            // rbNextExact
            // 
            this.rbNextExact.AutoSize = true;
            this.rbNextExact.Checked = true;
            this.rbNextExact.Location = new System.Drawing.Point(10, 16);
            this.rbNextExact.Name = "rbNextExact";
            this.rbNextExact.Size = new System.Drawing.Size(78, 17);
            this.rbNextExact.TabIndex = 0;
            this.rbNextExact.TabStop = true;
            this.rbNextExact.Text = "Exact Date";
            this.rbNextExact.UseVisualStyleBackColor = true;
            this.rbNextExact.CheckedChanged += new System.EventHandler(this.rbNextExact_CheckedChanged);
            // 
            // UIAdvancedSeasonChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 246);
            this.Controls.Add(this.pnlNext);
            this.Controls.Add(this.pnlStart);
            this.Controls.Add(this.TELLERAFormFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "UIAdvancedSeasonChange";
            this.Text = "Microsoft® Visual Studio® 2005 - Advanced Season Change";
            this.Load += new System.EventHandler(this.UIAdvancedSeasonChange_Load);
            this.pnlStart.ResumeLayout(false);
            this.gbStart.ResumeLayout(false);
            this.gbStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartExactDay)).EndInit();
            this.pnlNext.ResumeLayout(false);
            this.gbNext.ResumeLayout(false);
            this.gbNext.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNextExactDay)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ECFormManager TELLERAFormManager;
        private ECFormFooter TELLERAFormFooter;
        private System.Windows.Forms.Panel pnlStart;
        private System.Windows.Forms.GroupBox gbStart;
        private ECReadOnlyComboBox cbStartAdvancedMonth;
        private ECReadOnlyComboBox cbStartAdvancedDay;
        private ECReadOnlyComboBox cbStartAdvancedWeek;
        private System.Windows.Forms.Label lblStartWeek;
        private System.Windows.Forms.Label lblStartMonth;
        private System.Windows.Forms.Label lblStartWeekDay;
        private System.Windows.Forms.RadioButton rbStartAdvanced;
        private System.Windows.Forms.RadioButton rbStartExact;
        private ECReadOnlyComboBox cbStartExactMonth;
        private ECReadOnlyNumericUpDown nudStartExactDay;
        private ECReadOnlyNumericUpDown nudNextExactDay;
        private ECReadOnlyComboBox cbNextExactMonth;
        private ECReadOnlyComboBox cbNextAdvancedMonth;
        private ECReadOnlyComboBox cbNextAdvancedDay;
        private ECReadOnlyComboBox cbNextAdvancedWeek;
        private System.Windows.Forms.Label lblNextWeek;
        private System.Windows.Forms.Label lblNextMonth;
        private System.Windows.Forms.Label lblNextWeekDay;
        private System.Windows.Forms.RadioButton rbNextAdvanced;
        private System.Windows.Forms.RadioButton rbNextExact;
        private System.Windows.Forms.Panel pnlNext;
        private System.Windows.Forms.GroupBox gbNext;
    }
}
