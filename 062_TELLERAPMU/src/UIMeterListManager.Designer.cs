namespace TELLERA.PMU
{
    partial class UIMeterListManager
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UIMeterListManager));
            this.trvMeterList = new System.Windows.Forms.TreeView();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiTreeNewMeterList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeOpenMeterList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTreeSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTreeOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTreeConflicts = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiTreeSendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.imgBitmaps = new System.Windows.Forms.ImageList(this.components);
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpenMeterList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileConflicts = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSep6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTree.SuspendLayout();
            this.mnsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvMeterList
            // 
            this.trvMeterList.AllowDrop = true;
            this.trvMeterList.ContextMenuStrip = this.cmsTree;
            this.trvMeterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvMeterList.HideSelection = false;
            this.trvMeterList.ImageIndex = 0;
            this.trvMeterList.ImageList = this.imgBitmaps;
            this.trvMeterList.Location = new System.Drawing.Point(0, 0);
            this.trvMeterList.Name = "trvMeterList";
            this.trvMeterList.SelectedImageIndex = 0;
            this.trvMeterList.ShowRootLines = false;
            this.trvMeterList.Size = new System.Drawing.Size(312, 606);
            this.trvMeterList.TabIndex = 0;
            this.trvMeterList.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvMeterList_BeforeCollapse);
            this.trvMeterList.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvMeterList_ItemDrag);
            this.trvMeterList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvMeterList_AfterSelect);
            this.trvMeterList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvMeterList_NodeMouseClick);
            this.trvMeterList.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvMeterList_DragDrop);
            this.trvMeterList.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvMeterList_DragEnter);
            this.trvMeterList.DragOver += new System.Windows.Forms.DragEventHandler(this.trvMeterList_DragOver);
            this.trvMeterList.DoubleClick += new System.EventHandler(this.trvMeterList_DoubleClick);
            this.trvMeterList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.trvMeterList_KeyPress);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTreeNewMeterList,
            this.tsmiTreeOpenMeterList,
            this.tsmiTreeClose,
            this.tssSep3,
            this.tsmiTreeSave,
            this.tsmiTreeSaveAs,
            this.tssSep5,
            this.tsmiTreeOpen,
            this.tsmiTreeRemove,
            this.tsmiTreeConflicts,
            this.tssSep4,
            this.tsmiTreeSendTo});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(230, 220);
            this.cmsTree.Opening += new System.ComponentModel.CancelEventHandler(this.cmsTree_Opening);
            // 
            // tsmiTreeNewMeterList
            // 
            this.tsmiTreeNewMeterList.Name = "tsmiTreeNewMeterList";
            this.tsmiTreeNewMeterList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiTreeNewMeterList.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeNewMeterList.Text = "&New Device List...";
            this.tsmiTreeNewMeterList.Click += new System.EventHandler(this.tsmiTreeNewMeterList_Click);
            // 
            // tsmiTreeOpenMeterList
            // 
            this.tsmiTreeOpenMeterList.Name = "tsmiTreeOpenMeterList";
            this.tsmiTreeOpenMeterList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiTreeOpenMeterList.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeOpenMeterList.Text = "&Open Device List";
            this.tsmiTreeOpenMeterList.Click += new System.EventHandler(this.tsmiTreeOpenMeterList_Click);
            // 
            // tsmiTreeClose
            // 
            this.tsmiTreeClose.Name = "tsmiTreeClose";
            this.tsmiTreeClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.tsmiTreeClose.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeClose.Text = "C&lose Device List";
            this.tsmiTreeClose.Click += new System.EventHandler(this.tsmiTreeClose_Click);
            // 
            // tssSep3
            // 
            this.tssSep3.Name = "tssSep3";
            this.tssSep3.Size = new System.Drawing.Size(226, 6);
            // 
            // tsmiTreeSave
            // 
            this.tsmiTreeSave.Name = "tsmiTreeSave";
            this.tsmiTreeSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiTreeSave.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeSave.Text = "&Save Device List";
            this.tsmiTreeSave.Click += new System.EventHandler(this.tsmiTreeSave_Click);
            // 
            // tsmiTreeSaveAs
            // 
            this.tsmiTreeSaveAs.Name = "tsmiTreeSaveAs";
            this.tsmiTreeSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiTreeSaveAs.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeSaveAs.Text = "Save Device List &As...";
            this.tsmiTreeSaveAs.Click += new System.EventHandler(this.tsmiTreeSaveAs_Click);
            // 
            // tssSep5
            // 
            this.tssSep5.Name = "tssSep5";
            this.tssSep5.Size = new System.Drawing.Size(226, 6);
            // 
            // tsmiTreeOpen
            // 
            this.tsmiTreeOpen.Name = "tsmiTreeOpen";
            this.tsmiTreeOpen.ShortcutKeyDisplayString = "Enter";
            this.tsmiTreeOpen.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeOpen.Text = "O&pen...";
            this.tsmiTreeOpen.Click += new System.EventHandler(this.tsmiTreeOpen_Click);
            // 
            // tsmiTreeRemove
            // 
            this.tsmiTreeRemove.Name = "tsmiTreeRemove";
            this.tsmiTreeRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiTreeRemove.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeRemove.Text = "&Remove";
            this.tsmiTreeRemove.Click += new System.EventHandler(this.tsmiTreeRemove_Click);
            // 
            // tsmiTreeConflicts
            // 
            this.tsmiTreeConflicts.Name = "tsmiTreeConflicts";
            this.tsmiTreeConflicts.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tsmiTreeConflicts.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeConflicts.Text = "Sho&w Conflicts...";
            this.tsmiTreeConflicts.Click += new System.EventHandler(this.tsmiTreeConflicts_Click);
            // 
            // tssSep4
            // 
            this.tssSep4.Name = "tssSep4";
            this.tssSep4.Size = new System.Drawing.Size(226, 6);
            // 
            // tsmiTreeSendTo
            // 
            this.tsmiTreeSendTo.Name = "tsmiTreeSendTo";
            this.tsmiTreeSendTo.Size = new System.Drawing.Size(229, 22);
            this.tsmiTreeSendTo.Text = "Send &To";
            // 
            // imgBitmaps
            // 
            this.imgBitmaps.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgBitmaps.ImageStream")));
            this.imgBitmaps.TransparentColor = System.Drawing.Color.Teal;
            this.imgBitmaps.Images.SetKeyName(0, "MeterList.bmp");
            this.imgBitmaps.Images.SetKeyName(1, "Meter.bmp");
            this.imgBitmaps.Images.SetKeyName(2, "ConfigScheme.bmp");
            this.imgBitmaps.Images.SetKeyName(3, "Scheme.bmp");
            this.imgBitmaps.Images.SetKeyName(4, "ReadScheme.bmp");
            this.imgBitmaps.Images.SetKeyName(5, "ConflictedMeter.bmp");
            this.imgBitmaps.Images.SetKeyName(6, "ConflictedConfigScheme.bmp");
            this.imgBitmaps.Images.SetKeyName(7, "ConflictedScheme.bmp");
            this.imgBitmaps.Images.SetKeyName(8, "ConflictedReadScheme.bmp");
            this.imgBitmaps.Images.SetKeyName(9, "ConflictedMeterList.bmp");
            // 
            // mnsMain
            // 
            this.mnsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(175, 24);
            this.mnsMain.TabIndex = 2;
            this.mnsMain.Text = "menuStrip1";
            this.mnsMain.Visible = false;
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileNew,
            this.tsmiFileOpenMeterList,
            this.tsmiFileClose,
            this.tssSep1,
            this.tsmiFileSave,
            this.tsmiFileSaveAs,
            this.tssSep2,
            this.tsmiFileOpen,
            this.tsmiFileRemove,
            this.tsmiFileDelete,
            this.tsmiFileConflicts,
            this.tssSep6,
            this.tsmiFileSendTo});
            this.tsmiFile.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiFile.MergeIndex = 10;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(35, 20);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiFileNew
            // 
            this.tsmiFileNew.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileNew.MergeIndex = 0;
            this.tsmiFileNew.Name = "tsmiFileNew";
            this.tsmiFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmiFileNew.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileNew.Text = "&New Meter List";
            this.tsmiFileNew.Click += new System.EventHandler(this.tsmiFileNew_Click);
            // 
            // tsmiFileOpenMeterList
            // 
            this.tsmiFileOpenMeterList.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileOpenMeterList.MergeIndex = 1;
            this.tsmiFileOpenMeterList.Name = "tsmiFileOpenMeterList";
            this.tsmiFileOpenMeterList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmiFileOpenMeterList.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileOpenMeterList.Text = "&Open Meter List...";
            this.tsmiFileOpenMeterList.Click += new System.EventHandler(this.tsmiFileOpenMeterList_Click);
            // 
            // tsmiFileClose
            // 
            this.tsmiFileClose.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileClose.MergeIndex = 2;
            this.tsmiFileClose.Name = "tsmiFileClose";
            this.tsmiFileClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.tsmiFileClose.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileClose.Text = "C&lose Device List";
            this.tsmiFileClose.Click += new System.EventHandler(this.tsmiFileClose_Click);
            // 
            // tssSep1
            // 
            this.tssSep1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep1.MergeIndex = 3;
            this.tssSep1.Name = "tssSep1";
            this.tssSep1.Size = new System.Drawing.Size(222, 6);
            // 
            // tsmiFileSave
            // 
            this.tsmiFileSave.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileSave.MergeIndex = 4;
            this.tsmiFileSave.Name = "tsmiFileSave";
            this.tsmiFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmiFileSave.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileSave.Text = "&Save Meter List";
            this.tsmiFileSave.Click += new System.EventHandler(this.tsmiFileSave_Click);
            // 
            // tsmiFileSaveAs
            // 
            this.tsmiFileSaveAs.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileSaveAs.MergeIndex = 5;
            this.tsmiFileSaveAs.Name = "tsmiFileSaveAs";
            this.tsmiFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.tsmiFileSaveAs.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileSaveAs.Text = "Save Meter List &As...";
            this.tsmiFileSaveAs.Click += new System.EventHandler(this.tsmiFileSaveAs_Click);
            // 
            // tssSep2
            // 
            this.tssSep2.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep2.MergeIndex = 6;
            this.tssSep2.Name = "tssSep2";
            this.tssSep2.Size = new System.Drawing.Size(222, 6);
            // 
            // tsmiFileOpen
            // 
            this.tsmiFileOpen.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileOpen.MergeIndex = 7;
            this.tsmiFileOpen.Name = "tsmiFileOpen";
            this.tsmiFileOpen.ShortcutKeyDisplayString = "Enter";
            this.tsmiFileOpen.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileOpen.Text = "O&pen...";
            this.tsmiFileOpen.Click += new System.EventHandler(this.tsmiFileOpen_Click);
            // 
            // tsmiFileRemove
            // 
            this.tsmiFileRemove.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileRemove.MergeIndex = 8;
            this.tsmiFileRemove.Name = "tsmiFileRemove";
            this.tsmiFileRemove.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiFileRemove.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileRemove.Text = "&Remove";
            this.tsmiFileRemove.Click += new System.EventHandler(this.tsmiFileRemove_Click);
            // 
            // tsmiFileDelete
            // 
            this.tsmiFileDelete.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileDelete.MergeIndex = 9;
            this.tsmiFileDelete.Name = "tsmiFileDelete";
            this.tsmiFileDelete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.tsmiFileDelete.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileDelete.Text = "&Delete";
            this.tsmiFileDelete.Click += new System.EventHandler(this.tsmiFileDelete_Click);
            // 
            // tsmiFileConflicts
            // 
            this.tsmiFileConflicts.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileConflicts.MergeIndex = 10;
            this.tsmiFileConflicts.Name = "tsmiFileConflicts";
            this.tsmiFileConflicts.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.tsmiFileConflicts.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileConflicts.Text = "Sho&w Conflicts";
            this.tsmiFileConflicts.Click += new System.EventHandler(this.tsmiFileConflicts_Click);
            // 
            // tssSep6
            // 
            this.tssSep6.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tssSep6.MergeIndex = 11;
            this.tssSep6.Name = "tssSep6";
            this.tssSep6.Size = new System.Drawing.Size(222, 6);
            // 
            // tsmiFileSendTo
            // 
            this.tsmiFileSendTo.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.tsmiFileSendTo.MergeIndex = 12;
            this.tsmiFileSendTo.Name = "tsmiFileSendTo";
            this.tsmiFileSendTo.Size = new System.Drawing.Size(225, 22);
            this.tsmiFileSendTo.Text = "Send &To";
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.MergeAction = System.Windows.Forms.MergeAction.MatchOnly;
            this.tsmiHelp.MergeIndex = 255;
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(40, 20);
            this.tsmiHelp.Text = "&Help";
            // 
            // UIMeterListManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 606);
            this.Controls.Add(this.mnsMain);
            this.Controls.Add(this.trvMeterList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mnsMain;
            this.Name = "UIMeterListManager";
            this.Text = "Meter List Manager";
            this.Activated += new System.EventHandler(this.UIMeterListManager_Activated);
            this.Deactivate += new System.EventHandler(this.UIMeterListManager_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UIMeterListManager_FormClosing);
            this.Load += new System.EventHandler(this.UIMeterManager_Load);
            this.cmsTree.ResumeLayout(false);
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeView trvMeterList;
        private System.Windows.Forms.ContextMenuStrip cmsTree;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeRemove;
        private System.Windows.Forms.ImageList imgBitmaps;
        private System.Windows.Forms.MenuStrip mnsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSendTo;
        private System.Windows.Forms.ToolStripSeparator tssSep6;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpenMeterList;
        private System.Windows.Forms.ToolStripSeparator tssSep1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator tssSep2;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileRemove;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeNewMeterList;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeOpenMeterList;
        private System.Windows.Forms.ToolStripSeparator tssSep3;
        private System.Windows.Forms.ToolStripSeparator tssSep4;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeSendTo;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeSaveAs;
        private System.Windows.Forms.ToolStripSeparator tssSep5;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileClose;
        private System.Windows.Forms.ToolStripMenuItem tsmiTreeConflicts;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileConflicts;
    }
}
