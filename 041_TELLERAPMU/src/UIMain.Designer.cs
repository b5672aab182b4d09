namespace TELLERA.PMU
{
    internal partial class UIMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ftrPMU = new TELLERA.AppFwk.ECFormFooter(this.components);
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArrange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArrangeCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArrangeHorizontally = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiArrangeVertically = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAppSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDatabaseLocations = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCommunicationsServerSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiViewCommsLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLaunchCommsApp = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiMaintainConnections = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiBackupDatabases = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageRussian = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguageSpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.psdMain = new System.Windows.Forms.PageSetupDialog();
            this.mnsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ftrPMU
            // 
            this.ftrPMU.CancelText = "&Cancel";
            this.ftrPMU.CloseText = "&Close";
            this.ftrPMU.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ftrPMU.HasOK = false;
            this.ftrPMU.Location = new System.Drawing.Point(0, 675);
            this.ftrPMU.Name = "ftrPMU";
            this.ftrPMU.OKEnabled = true;
            this.ftrPMU.OKText = "&OK";
            this.ftrPMU.Size = new System.Drawing.Size(1016, 36);
            this.ftrPMU.Status = "";
            this.ftrPMU.TabIndex = 2;
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiWindow,
            this.tsmiSystem,
            this.tsmiHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(1016, 24);
            this.mnsMain.TabIndex = 4;
            this.mnsMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPageSetup});
            this.tsmiFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiFile.MergeIndex = 10;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(35, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiPageSetup
            // 
            this.tsmiPageSetup.Name = "tsmiPageSetup";
            this.tsmiPageSetup.Size = new System.Drawing.Size(152, 22);
            this.tsmiPageSetup.Text = "&Page Setup...";
            this.tsmiPageSetup.Click += new System.EventHandler(this.tsmiPageSetup_Click);
            // 
            // tsmiWindow
            // 
            this.tsmiWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiArrange,
            this.tssSep2});
            this.tsmiWindow.Name = "tsmiWindow";
            this.tsmiWindow.Size = new System.Drawing.Size(57, 20);
            this.tsmiWindow.Text = "&Window";
            // 
            // tsmiArrange
            // 
            this.tsmiArrange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiArrangeCascade,
            this.tsmiArrangeHorizontally,
            this.tsmiArrangeVertically});
            this.tsmiArrange.Name = "tsmiArrange";
            this.tsmiArrange.Size = new System.Drawing.Size(124, 22);
            this.tsmiArrange.Text = "&Arrange";
            // 
            // tsmiArrangeCascade
            // 
            this.tsmiArrangeCascade.Name = "tsmiArrangeCascade";
            this.tsmiArrangeCascade.Size = new System.Drawing.Size(160, 22);
            this.tsmiArrangeCascade.Text = "&Cascade";
            this.tsmiArrangeCascade.Click += new System.EventHandler(this.tsmiArrangeCascade_Click);
            // 
            // tsmiArrangeHorizontally
            // 
            this.tsmiArrangeHorizontally.Name = "tsmiArrangeHorizontally";
            this.tsmiArrangeHorizontally.Size = new System.Drawing.Size(160, 22);
            this.tsmiArrangeHorizontally.Text = "Tile &Horizontally";
            this.tsmiArrangeHorizontally.Click += new System.EventHandler(this.tsmiArrangeHorizontally_Click);
            // 
            // tsmiArrangeVertically
            // 
            this.tsmiArrangeVertically.Name = "tsmiArrangeVertically";
            this.tsmiArrangeVertically.Size = new System.Drawing.Size(160, 22);
            this.tsmiArrangeVertically.Text = "Tile &Vertically";
            this.tsmiArrangeVertically.Click += new System.EventHandler(this.tsmiArrangeVertically_Click);
            // 
            // tssSep2
            // 
            this.tssSep2.Name = "tssSep2";
            this.tssSep2.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmiSystem
            // 
            this.tsmiSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAppSettings,
            this.tsmiDatabaseLocations,
            this.tssSep1,
            this.tsmiCommunicationsServerSetup,
            this.tsmiViewCommsLog,
            this.tsmiLaunchCommsApp,
            this.tssSep3,
            this.tsmiMaintainConnections,
            this.tssSep5,
            this.tsmiBackupDatabases,
            this.tssSep4,
            this.tsmiLanguage});
            this.tsmiSystem.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiSystem.MergeIndex = 128;
            this.tsmiSystem.Name = "tsmiSystem";
            this.tsmiSystem.Size = new System.Drawing.Size(54, 20);
            this.tsmiSystem.Text = "System";
            // 
            // tsmiAppSettings
            // 
            this.tsmiAppSettings.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiAppSettings.MergeIndex = 0;
            this.tsmiAppSettings.Name = "tsmiAppSettings";
            this.tsmiAppSettings.Size = new System.Drawing.Size(274, 22);
            this.tsmiAppSettings.Text = "&Application Settings...";
            this.tsmiAppSettings.Click += new System.EventHandler(this.tsmiAppSettings_Click);
            // 
            // tsmiDatabaseLocations
            // 
            this.tsmiDatabaseLocations.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiDatabaseLocations.MergeIndex = 0;
            this.tsmiDatabaseLocations.Name = "tsmiDatabaseLocations";
            this.tsmiDatabaseLocations.Size = new System.Drawing.Size(274, 22);
            this.tsmiDatabaseLocations.Text = "Configure &Database Locations...";
            this.tsmiDatabaseLocations.Click += new System.EventHandler(this.tsmiDatabaseLocations_Click);
            // 
            // tssSep1
            // 
            this.tssSep1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep1.MergeIndex = 2;
            this.tssSep1.Name = "tssSep1";
            this.tssSep1.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmiCommunicationsServerSetup
            // 
            this.tsmiCommunicationsServerSetup.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiCommunicationsServerSetup.MergeIndex = 1;
            this.tsmiCommunicationsServerSetup.Name = "tsmiCommunicationsServerSetup";
            this.tsmiCommunicationsServerSetup.Size = new System.Drawing.Size(274, 22);
            this.tsmiCommunicationsServerSetup.Text = "FLAG Communications &Server Setup...";
            this.tsmiCommunicationsServerSetup.Click += new System.EventHandler(this.tsmiCommunicationsServerSetup_Click);
            // 
            // tsmiViewCommsLog
            // 
            this.tsmiViewCommsLog.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiViewCommsLog.MergeIndex = 3;
            this.tsmiViewCommsLog.Name = "tsmiViewCommsLog";
            this.tsmiViewCommsLog.Size = new System.Drawing.Size(274, 22);
            this.tsmiViewCommsLog.Text = "&View FLAG Communications Log...";
            this.tsmiViewCommsLog.Click += new System.EventHandler(this.tsmiViewCommsLog_Click);
            // 
            // tsmiLaunchCommsApp
            // 
            this.tsmiLaunchCommsApp.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiLaunchCommsApp.MergeIndex = 5;
            this.tsmiLaunchCommsApp.Name = "tsmiLaunchCommsApp";
            this.tsmiLaunchCommsApp.Size = new System.Drawing.Size(274, 22);
            this.tsmiLaunchCommsApp.Text = "La&unch FLAG Communications Server...";
            this.tsmiLaunchCommsApp.Click += new System.EventHandler(this.tsmiLaunchCommsApp_Click);
            // 
            // tssSep3
            // 
            this.tssSep3.Name = "tssSep3";
            this.tssSep3.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmiMaintainConnections
            // 
            this.tsmiMaintainConnections.Name = "tsmiMaintainConnections";
            this.tsmiMaintainConnections.Size = new System.Drawing.Size(274, 22);
            this.tsmiMaintainConnections.Text = "&Maintain Connections";
            this.tsmiMaintainConnections.Click += new System.EventHandler(this.tsmiMaintainConnections_Click);
            // 
            // tssSep5
            // 
            this.tssSep5.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep5.MergeIndex = 6;
            this.tssSep5.Name = "tssSep5";
            this.tssSep5.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmiBackupDatabases
            // 
            this.tsmiBackupDatabases.Name = "tsmiBackupDatabases";
            this.tsmiBackupDatabases.Size = new System.Drawing.Size(274, 22);
            this.tsmiBackupDatabases.Text = "&Backup Databases";
            this.tsmiBackupDatabases.Click += new System.EventHandler(this.tsmiBackupDatabases_Click);
            // 
            // tssSep4
            // 
            this.tssSep4.Name = "tssSep4";
            this.tssSep4.Size = new System.Drawing.Size(271, 6);
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLanguageDefault,
            this.tsmiLanguageEnglish,
            this.tsmiLanguageFrench,
            this.tsmiLanguageGerman,
            this.tsmiLanguageRussian,
            this.tsmiLanguageSpanish});
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.Size = new System.Drawing.Size(274, 22);
            this.tsmiLanguage.Text = "&Language";
            // 
            // tsmiLanguageDefault
            // 
            this.tsmiLanguageDefault.Name = "tsmiLanguageDefault";
            this.tsmiLanguageDefault.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageDefault.Text = "&Default";
            this.tsmiLanguageDefault.Click += new System.EventHandler(this.tsmiLanguageDefault_Click);
            // 
            // tsmiLanguageEnglish
            // 
            this.tsmiLanguageEnglish.Name = "tsmiLanguageEnglish";
            this.tsmiLanguageEnglish.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageEnglish.Tag = "en";
            this.tsmiLanguageEnglish.Text = "&English";
            this.tsmiLanguageEnglish.Click += new System.EventHandler(this.tsmiLanguageNonDefault_Click);
            // 
            // tsmiLanguageFrench
            // 
            this.tsmiLanguageFrench.Name = "tsmiLanguageFrench";
            this.tsmiLanguageFrench.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageFrench.Tag = "fr";
            this.tsmiLanguageFrench.Text = "&French";
            this.tsmiLanguageFrench.Click += new System.EventHandler(this.tsmiLanguageNonDefault_Click);
            // 
            // tsmiLanguageGerman
            // 
            this.tsmiLanguageGerman.Name = "tsmiLanguageGerman";
            this.tsmiLanguageGerman.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageGerman.Tag = "de";
            this.tsmiLanguageGerman.Text = "&German";
            this.tsmiLanguageGerman.Click += new System.EventHandler(this.tsmiLanguageNonDefault_Click);
            // 
            // tsmiLanguageRussian
            // 
            this.tsmiLanguageRussian.Name = "tsmiLanguageRussian";
            this.tsmiLanguageRussian.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageRussian.Tag = "ru";
            this.tsmiLanguageRussian.Text = "&Russian";
            this.tsmiLanguageRussian.Click += new System.EventHandler(this.tsmiLanguageNonDefault_Click);
            // 
            // tsmiLanguageSpanish
            // 
            this.tsmiLanguageSpanish.Name = "tsmiLanguageSpanish";
            this.tsmiLanguageSpanish.Size = new System.Drawing.Size(122, 22);
            this.tsmiLanguageSpanish.Tag = "es";
            this.tsmiLanguageSpanish.Text = "&Spanish";
            this.tsmiLanguageSpanish.Click += new System.EventHandler(this.tsmiLanguageNonDefault_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiHelp.MergeIndex = 255;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(40, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 24);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1016, 651);
            this.pnlMain.TabIndex = 6;
            this.pnlMain.Visible = false;
            // 
            // UIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 711);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.ftrPMU);
            this.Controls.Add(this.mnsMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnsMain;
            this.MinimumSize = new System.Drawing.Size(320, 240);
            this.Name = "UIMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Microsoft® Visual Studio® 2005";
            this.OnSecurityUpdated += new System.EventHandler(this.UIMain_OnSecurityUpdated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UIMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UIMain_FormClosed);
            this.Load += new System.EventHandler(this.UIMain_Load);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TELLERA.AppFwk.ECFormFooter ftrPMU;
        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiCommunicationsServerSetup;
        private System.Windows.Forms.ToolStripMenuItem tsmiDatabaseLocations;
        private System.Windows.Forms.ToolStripSeparator tssSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiBackupDatabases;
        private System.Windows.Forms.ToolStripMenuItem tsmiArrange;
        private System.Windows.Forms.ToolStripMenuItem tsmiArrangeCascade;
        private System.Windows.Forms.ToolStripMenuItem tsmiArrangeHorizontally;
        private System.Windows.Forms.ToolStripMenuItem tsmiArrangeVertically;
        private System.Windows.Forms.ToolStripSeparator tssSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiViewCommsLog;
        private System.Windows.Forms.ToolStripSeparator tssSep4;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageDefault;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageEnglish;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageFrench;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageGerman;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageSpanish;
        private System.Windows.Forms.ToolStripMenuItem tsmiLaunchCommsApp;
        private System.Windows.Forms.ToolStripSeparator tssSep5;
        private System.Windows.Forms.ToolStripSeparator tssSep3;
        private System.Windows.Forms.ToolStripMenuItem tsmiMaintainConnections;
        private System.Windows.Forms.ToolStripMenuItem tsmiAppSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiPageSetup;
        private System.Windows.Forms.PageSetupDialog psdMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguageRussian;
    }
}
