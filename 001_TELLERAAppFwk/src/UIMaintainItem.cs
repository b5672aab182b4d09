/*
 * A generic WinForms base form for viewing, creating, amending or copying one item of type
 * ETItemType, with a docked footer that holds the OK, Cancel and Close buttons and a status line.
 * Setting Item calls the subclass's Populate and refreshes the footer, and setting Mode retitles
 * the form, refreshes the footer and then calls ModeChanged. On OK, items that implement
 * IEPersisted are validated and saved directly, and other items go through DoSave. Closing asks
 * whether to save unsaved changes. Subclasses must override Populate, and DoSave, IsItemDirty or
 * MapErrorToForm as their item type needs, because the base versions throw.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace TELLERA.AppFwk
{
	public class UIMaintainItem<ETItemType> : UIForm, IUMaintainItem<ETItemType>
		where ETItemType : IEBase
    {

        private System.ComponentModel.IContainer components;
        private ECFormFooter ftrMaintainItem;

        private ETItemType FItem;
        private ENMaintMode FMode;
        /// <summary>
        /// This text is inserted into the mode title formats until ItemDescription is set.
        /// </summary>
        private string FItemDescription = "an item";

        public UIMaintainItem()
            : base() {
            InitializeComponent();
        }

        private bool CanClose() {
            // The checks short-circuit, so in View mode or with a default item the form closes
            // without a prompt and IsDirty is never evaluated.
            bool lCanClose = ((this.FMode == ENMaintMode.View) || (EGFwk.IsDefault(this.FItem)) || (!this.IsDirty));
            if (!lCanClose) {
                switch (EGFwk.SaveChanges()) {
                    case ENSaveChanges.Save:
                        // If the save fails, the form stays open so the user can correct the item.
                        lCanClose = Save();
                        break;
                    case ENSaveChanges.Discard:
                        lCanClose = true;
                        break;
                    case ENSaveChanges.Cancel:
                        lCanClose = false;
                        break;
                }
            }
            return lCanClose;

        }

        /// <summary>
        /// Any mode other than these four gives an empty title.
        /// </summary>
        private string GetTitle() {
            switch (this.FMode) {
                case ENMaintMode.Amend:
                    return String.Format(ELFwk.MaintainAmendItemTitle, this.FItemDescription);
                case ENMaintMode.Create:
                    return String.Format(ELFwk.MaintainCreateItemTitle, this.FItemDescription);
                case ENMaintMode.View:
                    return String.Format(ELFwk.MaintainViewItemTitle, this.FItemDescription);
                case ENMaintMode.Copy:
                    return String.Format(ELFwk.MaintainCopyItemTitle, this.FItemDescription);
                default:
                    return "";
            }
        }


        private bool Save() {
            bool lSaved = false;
            // Persisted items are validated before Save, so a validation failure never reaches
            // Save and leaves lSaved false.
            if (this.Item is IEPersisted) {
                try {
                    (this.Item as IEPersisted).Validate();
                    (this.Item as IEPersisted).Save(false);
                    lSaved = true;
                }
                catch (EXValidationException lEx) {
                    EGFwk.ShowError(lEx.Message);
                    // The message is shown first, and then the subclass can highlight the fields
                    // involved.
                    this.MapErrorToForm(lEx);
                }
                catch (Exception lEx) {
                    // Any other failure is shown to the user, and the method reports that the item
                    // was not saved.
                    EGFwk.ShowError(lEx.Message);
                }
            }
            else {
                lSaved = DoSave();
            }
            return lSaved;
        }

        private void UpdateFooter() {
            // A default item clears the status. An item that does not implement IEView leaves the
            // previous status text unchanged.
            if (EGFwk.IsDefault(this.FItem)) {
                this.ftrMaintainItem.Status = "";
            }
            else if (this.FItem is IEView) {
                this.ftrMaintainItem.Status =
                    String.Format("{0}\n{1}",
                    (this.FItem as IEView).CreationText,
                    (this.FItem as IEView).ModificationText);
            }
            // View mode hides OK, so only Close is offered.
            this.ftrMaintainItem.HasOK = (this.FMode != ENMaintMode.View);

        }

        private void UpdateTitle() {
            this.Text = this.GetTitle();
        }

        // protected virtual members

        protected virtual bool DoSave() {
            throw new NotImplementedException("DoSave() not yet implemented");
        }


        protected virtual bool IsItemDirty() {
            throw new NotImplementedException("IsItemDirty() not yet implemented");
        }

        protected virtual void MapErrorToForm(EXValidationException pEx) {
            throw new NotImplementedException("MapErrorToForm() not yet implemented");
        }

        protected virtual void ModeChanged(ENMaintMode pMode) {
        }

        protected virtual void Populate() {
            throw new NotImplementedException("Populate() not yet implemented");
        }


        // protected members

		protected int MinimumHeight {
			// The minimum height is the footer height plus a fixed 42. With the 36-pixel footer
			// set in InitializeComponent, that gives 78.
			get { return this.ftrMaintainItem.Height + 42;}
		}

        protected bool IsDirty {
            get {
                // Persisted items track their own dirty state. Other items rely on the subclass
                // override.
                if (this.Item is IEPersisted)
                    return (this.Item as IEPersisted).IsDirty;
                else
                    return this.IsItemDirty();
            }
        }




        // Properties

        [System.ComponentModel.Browsable(false)]
        public ETItemType Item {
            get { return this.FItem; }
            set {
                if (!this.InDesignMode) {
                    // Assigning an item equal to the current non-default item does nothing, so it
                    // neither repopulates the form nor overwrites edits. While the form is in
                    // design mode, assignments are ignored completely.
                    if ((EGFwk.IsDefault(this.FItem) || (!this.FItem.Equals(value)))) {
                        this.FItem = value;
                        this.Populate();
                        this.UpdateFooter();
                    }
                }
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.Localizable(true)]
        public string ItemDescription {
            get { return this.FItemDescription; }
            // The title is rebuilt at once, so a description set after Mode still appears in the
            // title.
            set { this.FItemDescription = value; UpdateTitle(); }
        }

        [System.ComponentModel.Browsable(true)]
        public ENMaintMode Mode {
            get { return this.FMode; }
            set {
                // ModeChanged runs last, so the subclass sees the new title and footer state
                // already applied.
                this.FMode = value;
                this.UpdateTitle();
                this.UpdateFooter();
                this.ModeChanged(this.FMode);
            }
        }


        /// <summary>
        /// These explicit IUForm members pass each call and property through to the underlying
        /// Form.
        /// </summary>
        void IUForm.Close() {
            this.Close();
        }


        event EventHandler IUForm.Closed {
            add {
                this.Closed += value;
            }
            remove {
                this.Closed -= value;
            }
        }
        DialogResult IUForm.ShowDialog() {
            return this.ShowDialog();
        }
        DialogResult IUForm.ShowDialog(IWin32Window pOwner) {
            return this.ShowDialog(pOwner);
        }

        void IUForm.Show() {
            base.Show();
        }

        Form IUForm.MdiParent {
            get {
                return this.MdiParent;
            }
            set {
                this.MdiParent = value;
            }
        }

        int IUForm.Left {
            get {
                return base.Left;
            }
            set {
                base.Left = value;
            }
        }

        int IUForm.Top {
            get {
                return base.Top;
            }
            set {
                base.Top = value;
            }
        }

        int IUForm.Height {
            get {
                return base.Height;
            }
            set {
                base.Height = value;
            }
        }

        int IUForm.Width {
            get {
                return base.Width;
            }
            set {
                base.Width = value;
            }
        }

        System.Windows.Forms.FormWindowState IUForm.WindowState {
            get {
                return base.WindowState;
            }
            set {
                base.WindowState = value;
            }
        }


        // Event handlers

        private void UIMaintainItem_FormClosing(object sender, FormClosingEventArgs e) {
            // The OR keeps a cancel that another handler has already requested.
            e.Cancel |= !this.CanClose();
        }

        private void ftrMaintainItem_OnOKClick(object sender, ECOKClickEventArgs e) {
            // If the save fails, the footer keeps the form open.
            e.CancelClose = !Save();
        }


        // Designer

        protected override void Dispose(bool disposing) {
            // The container owns the footer, so disposing the container also disposes the footer.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ftrMaintainItem = new ECFormFooter(this.components);
            this.SuspendLayout();
            //
            // ftrMaintainItem
            //
            this.ftrMaintainItem.CancelText = "&Cancel";
            this.ftrMaintainItem.CloseText = "&Close";
            this.ftrMaintainItem.Dock = DockStyle.Bottom;
            this.ftrMaintainItem.HasOK = true;
            this.ftrMaintainItem.Location = new Point(0, 230);
            this.ftrMaintainItem.Name = "ftrMaintainItem";
            this.ftrMaintainItem.OKEnabled = true;
            this.ftrMaintainItem.OKText = "&OK";
            this.ftrMaintainItem.Size = new Size(292, 36);
            this.ftrMaintainItem.Status = "";
            this.ftrMaintainItem.TabIndex = 0;
            this.ftrMaintainItem.OnOKClick += new EHOKClick(this.ftrMaintainItem_OnOKClick);
            //
            // UIMaintainItem
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(292, 266);
            this.Controls.Add(this.ftrMaintainItem);
            this.Name = "UIMaintainItem";
            this.Text = "UIMaintainItem";
            this.FormClosing += new FormClosingEventHandler(this.UIMaintainItem_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
