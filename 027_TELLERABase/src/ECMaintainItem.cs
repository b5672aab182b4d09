/*
 * Connects an item being maintained on a form to that form's header, footer, manager and closing
 * event. Setting Mode or ItemDescription refreshes the title, and setting Item or Mode refreshes
 * the footer status and OK button. An OK click in the footer and a close of the parent form both
 * come back to Save or CanClose, so unsaved changes are either saved, discarded or keep the form
 * open. Both saving and the dirty check can be replaced by event handlers. Otherwise the item is
 * used directly when it implements IEPersisted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;

namespace TELLERA.Base
{
    public class ECMaintainItem : System.ComponentModel.Component
    {
        private IContainer components;

        public ECMaintainItem()
        {
            InitializeComponent();
            Init();
        }

        public ECMaintainItem(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            Init();
        }

        private void Init()
        {
        }

        /// <summary>
        /// Raised with validation errors from the default save path, so a form can point at the
        /// field in error.
        /// </summary>
        public delegate void EHMaintError(object Sender, EXValidationException pEx);
        public event EHMaintError OnError;
        private void MapErrorToForm(EXValidationException pEx)
        {
            if (OnError != null)
                OnError(this, pEx);
        }

        public delegate void EHItemChanged(object Sender, IEBase pItem);
        public event EHItemChanged OnItemChanged;
        private IEBase FItem;
        [Browsable(false)]
        public IEBase Item
        {
            get
            {
                return FItem;
            }
            // Footer refresh and OnItemChanged only happen when a different instance is assigned.
            // Re-assigning the same item does nothing.
            set
            {
                if (FItem != value)
                {
                    FItem = value;

                    UpdateFooter();

                    if (OnItemChanged != null)
                        OnItemChanged(this, FItem);
                }
            }
        }

        public delegate void EHModeChanged(object Sender, ENMaintMode pMode);
        public event EHModeChanged OnModeChanged;
        private ENMaintMode FMode;
        [Browsable(false)]
        public ENMaintMode Mode
        {
            get
            {
                return FMode;
            }
            // Unlike Item, this setter refreshes and raises OnModeChanged even when the mode is
            // unchanged.
            set
            {
                FMode = value;

                UpdateTitle();
                UpdateFooter();

                if (OnModeChanged != null)
                    OnModeChanged(this, FMode);
            }
        }

        public delegate void EHSaveItem(object Sender, ECSaveItemEventArgs e);
        public event EHSaveItem OnSave;
        public delegate void EHDetermineDirty(object Sender, ECDetermineDirtyEventArgs e);
        public event EHDetermineDirty OnDetermineDirty;

        /// <summary>
        /// An OnSave handler fully replaces the default path, and its Saved flag becomes the
        /// result. Without a handler, an item that is not IEPersisted is never saved and false is
        /// returned.
        /// </summary>
        public bool Save()
        {
            bool bSaved = false;

            if (OnSave != null)
            {
                ECSaveItemEventArgs e = new ECSaveItemEventArgs(this.Item);
                OnSave(this, e);

                bSaved = e.Saved;
            }
            else
            {
                if (Item is IEPersisted)
                {
                    try
                    {
                        (Item as IEPersisted).Validate();
                        (Item as IEPersisted).Save();
                        bSaved = true;
                    }
                    catch (EXValidationException ve)
                    {
                        ECLib.ShowError(ve.Message);
                        MapErrorToForm(ve);
                    }
                    catch (Exception e)
                    {
                        // Storage and application errors are shown and reported as not saved; any
                        // other exception propagates to the caller.
                        if (e is EXException || e is DbException)
                            ECLib.ShowError(e.Message);
                        else
                            throw;
                    }
                }
            }

            return bSaved;
        }

        private string FItemDescription = "an item";
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        public string ItemDescription
        {
            get
            {
                return FItemDescription;
            }
            set
            {
                FItemDescription = value;

                UpdateTitle();
            }
        }

        /// <summary>
        /// Moves the closing handler from the previous form to the new one, so only one form can be
        /// blocked from closing by this component.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public Form ParentForm
        {
            get { return FParentForm; }
            set
            {
                if ((FParentForm != null) && (FParentClosingEventHandler != null))
                    FParentForm.FormClosing -= FParentClosingEventHandler;

                FParentForm = value;
                if (FParentForm != null)
                {
                    FParentClosingEventHandler = new FormClosingEventHandler(ParentFormClosing);
                    FParentForm.FormClosing += FParentClosingEventHandler;
                }
            }
        }
        private Form FParentForm;
        private FormClosingEventHandler FParentClosingEventHandler;

        private ECFormHeader FFormHeader;
        [Browsable(true)]
        [Category("Appearance")]
        public ECFormHeader FormHeader
        {
            get { return FFormHeader; }
            set
            {
                FFormHeader = value;
                UpdateTitle();
            }
        }

        private ECFormManager FFormManager;
        [Browsable(true)]
        [Category("Appearance")]
        public ECFormManager FormManager
        {
            get { return FFormManager; }
            set
            {
                FFormManager = value;
                UpdateTitle();
            }
        }

        private ECFormFooter FFormFooter;
        private EHOKClick FFormFooterOnClickOK;
        /// <summary>
        /// Swapping footers unhooks the OK handler from the old footer before hooking it to the new
        /// one.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        public ECFormFooter FormFooter
        {
            get { return FFormFooter; }
            set
            {
                if ((FFormFooter != null) && (FFormFooterOnClickOK != null))
                    FFormFooter.OnOKClick -= FFormFooterOnClickOK;

                FFormFooter = value;
                UpdateFooter();

                if (FFormFooter != null)
                {
                    FFormFooterOnClickOK = new EHOKClick(FormFooterOnOKClick);
                    FFormFooter.OnOKClick += FFormFooterOnClickOK;
                }
            }
        }

        /// <summary>
        /// The footer is told to stay open when the save fails.
        /// </summary>
        private void FormFooterOnOKClick(object sender, ECOKClickEventArgs e)
        {
            e.CancelClose = !Save();
        }

        /// <summary>
        /// An OnDetermineDirty handler decides when one is attached; otherwise only IEPersisted
        /// items can report dirty. Any other item counts as clean.
        /// </summary>
        protected bool IsItemDirty
        {
            get
            {
                bool bDirty = false;

                if (OnDetermineDirty != null)
                {
                    ECDetermineDirtyEventArgs e = new ECDetermineDirtyEventArgs(this.Item);
                    OnDetermineDirty(this, e);

                    bDirty = e.IsDirty;
                }
                else
                {
                    if (Item is IEPersisted)
                        bDirty = (Item as IEPersisted).IsDirty;
                }

                return bDirty;
            }
        }

        /// <summary>
        /// The user is only asked when the form is not in View mode, an item is set and it is
        /// dirty. Choosing Save closes only if the save succeeds; Cancel and any other answer keep
        /// the form open.
        /// </summary>
        private bool CanClose()
        {
            bool bCanClose = (FMode == ENMaintMode.View) || (FItem == null) || (!IsItemDirty);

            if (!bCanClose)
                switch (ECLib.SaveChanges())
                {
                    case ENSaveChanges.Discard:
                        bCanClose = true;
                        break;
                    case ENSaveChanges.Save:
                        bCanClose = Save();
                        break;
                    case ENSaveChanges.Cancel:
                    default:
                        bCanClose = false;
                        break;
                }

            return bCanClose;
        }

        /// <summary>
        /// Any mode outside the four handled ones gives an empty title.
        /// </summary>
        private string GetTitle()
        {
            switch (FMode)
            {
                case ENMaintMode.Amend:
                    return String.Format(ELGlobal.MaintainAmendItemTitle, FItemDescription);
                case ENMaintMode.Create:
                    return String.Format(ELGlobal.MaintainCreateItemTitle, FItemDescription);
                case ENMaintMode.View:
                    return String.Format(ELGlobal.MaintainViewItemTitle, FItemDescription);
                case ENMaintMode.Copy:
                    return String.Format(ELGlobal.MaintainCopyItemTitle, FItemDescription);
                default:
                    return "";
            }
        }

        private void ParentFormClosing(object sender, FormClosingEventArgs e)
        {
            // An earlier cancel by another handler is kept; this handler can only add a cancel.
            e.Cancel = e.Cancel || !CanClose();
        }

        /// <summary>
        /// An item that is neither null nor IEView leaves the previous status text in place. OK is
        /// hidden only in View mode.
        /// </summary>
        private void UpdateFooter()
        {
            if (FFormFooter != null)
            {
                if (Item == null)
                    FFormFooter.Status = "";
                else
                    if (Item is IEView)
                        FFormFooter.Status = (Item as IEView).CreationText + "\n" + (Item as IEView).ModificationText;
                FFormFooter.HasOK = !(FMode == ENMaintMode.View);
            }
        }

        private void UpdateTitle()
        {
            if (FormHeader != null)
                FormHeader.Title = GetTitle();
            if (FormManager != null)
                FormManager.Title = GetTitle();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }

    /// <summary>
    /// Carries the item to an OnSave handler, which reports the outcome through Saved.
    /// </summary>
    public class ECSaveItemEventArgs : EventArgs
    {
        private IEBase FItem;
        public IEBase Item
        {
            get { return FItem; }
        }

        private bool FSaved;
        public bool Saved
        {
            get { return FSaved; }
            set { FSaved = value; }
        }

        public ECSaveItemEventArgs(IEBase pItem)
        {
            FItem = pItem;
        }
    }

    /// <summary>
    /// Carries the item to an OnDetermineDirty handler, which sets IsDirty to answer for it.
    /// </summary>
    public class ECDetermineDirtyEventArgs : EventArgs
    {
        private IEBase FItem;
        public IEBase Item
        {
            get { return FItem; }
        }

        private bool FIsDirty;
        public bool IsDirty
        {
            get { return FIsDirty; }
            set { FIsDirty = value; }
        }

        public ECDetermineDirtyEventArgs(IEBase pItem)
        {
            FItem = pItem;
        }
    }
}
