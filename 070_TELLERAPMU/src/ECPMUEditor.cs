using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Base of every page editor. The editor adds itself, hidden, to the scheme editor's page area;
    /// the scheme editor shows the editor of the page being viewed.
    /// </summary>
    public class ECPMUEditor : UserControl, IEPMUEditor
    {
        private readonly IEPage FPage;
        private bool FIsReadOnly;
        private bool FIsPopulating;
        private bool FIsRefreshing;
        private List<string> FOtherSchemes = new List<string>();

        protected HelpProvider hlpEditor;

        public ECPMUEditor()
        {
            hlpEditor = new HelpProvider();
            hlpEditor.HelpNamespace = EGScheme.Manager.HelpNamespace;
        }

        public ECPMUEditor(IEPage pPage, Control pParent)
            : this()
        {
            FPage = pPage;
            Dock = DockStyle.Fill;
            AutoScroll = true;
            Visible = false;
            if (pParent != null)
            {
                pParent.Controls.Add(this);
            }
        }

        /// <summary>
        /// Called before the page fills the editor, while IsPopulating is already true.
        /// </summary>
        protected virtual void DoPrePopulation()
        {
        }

        /// <summary>
        /// Called after the page has filled the editor, before the mode is applied.
        /// </summary>
        protected virtual void DoPostPopulation()
        {
        }

        /// <summary>
        /// Brackets a refresh of controls from the data, so change handlers do not write back.
        /// </summary>
        protected void RefreshStarted()
        {
            FIsRefreshing = true;
        }

        protected void RefreshCompleted()
        {
            FIsRefreshing = false;
        }

        /// <summary>
        /// Sets the editor's controls to the read-only mode and the user's permissions.
        /// </summary>
        public virtual void ApplyMode()
        {
        }

        public virtual void HandleValidationFailure(string pReason, int pIdx)
        {
        }

        public void PopulationStarted()
        {
            FIsPopulating = true;
            DoPrePopulation();
        }

        public void PopulationCompleted()
        {
            DoPostPopulation();
            FIsPopulating = false;
            ApplyMode();
        }

        /// <summary>
        /// Controls that can be read-only keep showing their value; others are disabled.
        /// </summary>
        public void SetState(Control pComponent, bool pIsReadOnly)
        {
            if (pComponent is TextBoxBase)
                (pComponent as TextBoxBase).ReadOnly = pIsReadOnly;
            else if (pComponent is ECReadOnlyComboBox)
                (pComponent as ECReadOnlyComboBox).ReadOnly = pIsReadOnly;
            else if (pComponent is ECReadOnlyNumericUpDown)
                (pComponent as ECReadOnlyNumericUpDown).ReadOnly = pIsReadOnly;
            else if (pComponent is ECReadOnlyCheckBox)
                (pComponent as ECReadOnlyCheckBox).ReadOnly = pIsReadOnly;
            else if (pComponent is ECReadOnlyDomainUpDown)
                (pComponent as ECReadOnlyDomainUpDown).ReadOnly = pIsReadOnly;
            else if (pComponent is DataGridView)
                (pComponent as DataGridView).ReadOnly = pIsReadOnly;
            else
                pComponent.Enabled = !pIsReadOnly;
        }

        public bool IsPopulating
        {
            get { return FIsPopulating || FIsRefreshing; }
        }

        public bool IsReadOnly
        {
            get { return FIsReadOnly; }
            set
            {
                FIsReadOnly = value;
                ApplyMode();
            }
        }

        /// <summary>
        /// The other schemes that share this page.
        /// </summary>
        public List<string> OtherSchemes
        {
            get { return FOtherSchemes; }
            set { FOtherSchemes = value ?? new List<string>(); }
        }

        public IEPage Page
        {
            get { return FPage; }
        }
    }
}
