/*
 * Edits up to three customer registers, each a row of two or five source combo boxes inside a
 * tickable group box, with a picture panel below them. The Populate methods take each register's
 * group, keep its best set in fields and bind the boxes to that set's selection lists and stored
 * values. ApplyMode, RefreshData and the event handlers all read those same fields later. Picking
 * a source writes it back to the set, then RefreshData rebinds every box and calls ApplyMode,
 * which opens each later source only when the one before it holds a source. Ticking a group box
 * writes to the group's IsIncluded, and the picture panel is shown when any register panel is,
 * once the editor is on screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// the Customer Register Editors class
    /// </summary>
    internal class ECCustomerRegisterEditor : ECPMUEditor
    {
        #region Fields
        /// <summary>
        /// Set by PopulateCustomerRegister1 to the group's best set when that set is an
        /// ECSetCustomerRegister1Sources2, and null when register 1 is not filled. The handlers and
        /// RefreshData test it before touching boxes 1 and 2 of register 1.
        /// </summary>
        private ECSetCustomerRegister1Sources2 FCustomerRegister1Sources2 = null;
        /// <summary>
        /// Set only when the best set is also an ECSetCustomerRegister1Sources5, and then it holds
        /// the same object as the Sources2 field. ApplyMode uses its null state to decide whether
        /// boxes and labels 3 to 5 of register 1 are visible.
        /// </summary>
        private ECSetCustomerRegister1Sources5 FCustomerRegister1Sources5 = null;
        /// <summary>
        /// Register 2 counterpart of the register 1 Sources2 field, set and cleared by
        /// PopulateCustomerRegister2.
        /// </summary>
        private ECSetCustomerRegister2Sources2 FCustomerRegister2Sources2 = null;
        /// <summary>
        /// Register 2 five-source set. When it is set, it holds the same object as the register 2
        /// Sources2 field.
        /// </summary>
        private ECSetCustomerRegister2Sources5 FCustomerRegister2Sources5 = null;
        /// <summary>
        /// Register 3 counterpart of the Sources2 fields, set and cleared by
        /// PopulateCustomerRegister3.
        /// </summary>
        private ECSetCustomerRegister3Sources2 FCustomerRegister3Sources2 = null;
        /// <summary>
        /// Register 3 five-source set. When it is set, it holds the same object as the register 3
        /// Sources2 field, and it also decides the register 3 title.
        /// </summary>
        private ECSetCustomerRegister3Sources5 FCustomerRegister3Sources5 = null;
        #endregion Fields

        #region Designer Fields
        /// <summary>
        /// Passed to every ECReadOnlyComboBox constructor. Dispose releases this container and the
        /// components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Docked to fill the space under the three register panels. ShowQuadrant shows it only
        /// while at least one register panel is visible.
        /// </summary>
        private System.Windows.Forms.Panel pnlQuadrantContainer;
        /// <summary>
        /// Each register panel is docked to the top. Its Populate method hides it unless the
        /// register's set has the right type and the user may view customer registers.
        /// </summary>
        private System.Windows.Forms.Panel pnlCustomerRegister1;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbCustomerRegister1;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD1Source1;
        private System.Windows.Forms.Panel pnlCustomerRegister2;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbCustomerRegister2;
        private System.Windows.Forms.Panel pnlCustomerRegister3;
        private TELLERA.AppFwk.ECCheckedGroupBox cgbCustomerRegister3;
        private System.Windows.Forms.Label lblCD1Source2;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD1Source2;
        private System.Windows.Forms.Label lblCD1Source3;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD1Source3;
        private System.Windows.Forms.Label lblCD1Source4;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD1Source4;
        private System.Windows.Forms.Label lblCD1Source5;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD1Source5;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD2Source1;
        private System.Windows.Forms.Label lblCD2Source2;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD2Source2;
        private System.Windows.Forms.Label lblCD2Source3;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD2Source3;
        private System.Windows.Forms.Label lblCD2Source4;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD2Source4;
        private System.Windows.Forms.Label lblCD2Source5;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD2Source5;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD3Source1;
        private System.Windows.Forms.Label lblCD3Source2;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD3Source2;
        private System.Windows.Forms.Label lblCD3Source3;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD3Source3;
        private System.Windows.Forms.Label lblCD3Source4;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD3Source4;
        private System.Windows.Forms.Label lblCD3Source5;
        private TELLERA.AppFwk.ECReadOnlyComboBox cbCD3Source5;
        private System.Windows.Forms.Panel pnlQuadrant;
        private System.Windows.Forms.PictureBox pbQuadrant;
        #endregion Designer Fields

        #region Constructors
        /// <summary>
        /// Initialises a new ECCustomerRegisterEditor
        /// </summary>
        ///<param name="pPage">The page that hosts this editor</param>
        ///<param name="pParent">The panel that hosts this editor</param>
        internal ECCustomerRegisterEditor(IEPage pPage, System.Windows.Forms.Control pParent)
            : base(pPage, pParent)
        {
            // The Microsoft designer required code
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Reloads the selectable values and current selections of the source combo boxes
        /// from the current customer register sets, then applies the mode.
        /// </summary>
        private void RefreshData()
        {
            //Send a RefreshStarted message.
            RefreshStarted();
            // Each block rebinds one register's boxes from its set, so every box shows the set's
            // stored value after an edit. With a five-source set both fields are non-null and hold
            // one object, so boxes 1 and 2 are bound here and again in the next block with the
            // same data.
            if (FCustomerRegister1Sources2 != null)
            {
                //Set the selectable values
                cbCD1Source1.DisplayMember = "Display";
                // DisplayMember and ValueMember are set before DataSource, so each bound item
                // shows its Display text and yields its Value as SelectedValue.
                cbCD1Source1.ValueMember = "Value";
                // The selection list is read from the set on every refresh, so a change in the
                // list the set returns shows up here.
                cbCD1Source1.DataSource = FCustomerRegister1Sources2.Source1Selections;
                // SelectedValue is matched against the Value of the bound items, so it has to be
                // set after DataSource.
                cbCD1Source1.SelectedValue = FCustomerRegister1Sources2.CD1Source1;
                //Set the selectable values
                cbCD1Source2.DisplayMember = "Display";
                cbCD1Source2.ValueMember = "Value";
                cbCD1Source2.DataSource = FCustomerRegister1Sources2.Source2Selections;
                cbCD1Source2.SelectedValue = FCustomerRegister1Sources2.CD1Source2;
            }
            // Register 1 five-source block, which rebinds all five boxes. For a two-source set
            // this block is skipped, and ApplyMode hides boxes 3 to 5 instead.
            if (FCustomerRegister1Sources5 != null)
            {
                //Set the selectable values
                cbCD1Source1.DisplayMember = "Display";
                cbCD1Source1.ValueMember = "Value";
                cbCD1Source1.DataSource = FCustomerRegister1Sources5.Source1Selections;
                cbCD1Source1.SelectedValue = FCustomerRegister1Sources5.CD1Source1;
                //Set the selectable values
                cbCD1Source2.DisplayMember = "Display";
                cbCD1Source2.ValueMember = "Value";
                cbCD1Source2.DataSource = FCustomerRegister1Sources5.Source2Selections;
                cbCD1Source2.SelectedValue = FCustomerRegister1Sources5.CD1Source2;
                //Set the selectable values
                cbCD1Source3.DisplayMember = "Display";
                cbCD1Source3.ValueMember = "Value";
                cbCD1Source3.DataSource = FCustomerRegister1Sources5.Source3Selections;
                cbCD1Source3.SelectedValue = FCustomerRegister1Sources5.CD1Source3;
                //Set the selectable values
                cbCD1Source4.DisplayMember = "Display";
                cbCD1Source4.ValueMember = "Value";
                cbCD1Source4.DataSource = FCustomerRegister1Sources5.Source4Selections;
                cbCD1Source4.SelectedValue = FCustomerRegister1Sources5.CD1Source4;
                //Set the selectable values
                cbCD1Source5.DisplayMember = "Display";
                cbCD1Source5.ValueMember = "Value";
                cbCD1Source5.DataSource = FCustomerRegister1Sources5.Source5Selections;
                cbCD1Source5.SelectedValue = FCustomerRegister1Sources5.CD1Source5;
            }
            // Register 2 two-source block. It runs for five-source sets too, because the Sources2
            // field is then set as well.
            if (FCustomerRegister2Sources2 != null)
            {
                //Set the selectable values
                cbCD2Source1.DisplayMember = "Display";
                cbCD2Source1.ValueMember = "Value";
                cbCD2Source1.DataSource = FCustomerRegister2Sources2.Source1Selections;
                cbCD2Source1.SelectedValue = FCustomerRegister2Sources2.CD2Source1;
                //Set the selectable values
                cbCD2Source2.DisplayMember = "Display";
                cbCD2Source2.ValueMember = "Value";
                cbCD2Source2.DataSource = FCustomerRegister2Sources2.Source2Selections;
                cbCD2Source2.SelectedValue = FCustomerRegister2Sources2.CD2Source2;
            }
            // Register 2 five-source block. It rebinds boxes 1 and 2 again and also binds boxes 3
            // to 5.
            if (FCustomerRegister2Sources5 != null)
            {
                //Set the selectable values
                cbCD2Source1.DisplayMember = "Display";
                cbCD2Source1.ValueMember = "Value";
                cbCD2Source1.DataSource = FCustomerRegister2Sources5.Source1Selections;
                cbCD2Source1.SelectedValue = FCustomerRegister2Sources5.CD2Source1;
                //Set the selectable values
                cbCD2Source2.DisplayMember = "Display";
                cbCD2Source2.ValueMember = "Value";
                cbCD2Source2.DataSource = FCustomerRegister2Sources5.Source2Selections;
                cbCD2Source2.SelectedValue = FCustomerRegister2Sources5.CD2Source2;
                //Set the selectable values
                cbCD2Source3.DisplayMember = "Display";
                cbCD2Source3.ValueMember = "Value";
                cbCD2Source3.DataSource = FCustomerRegister2Sources5.Source3Selections;
                cbCD2Source3.SelectedValue = FCustomerRegister2Sources5.CD2Source3;
                //Set the selectable values
                cbCD2Source4.DisplayMember = "Display";
                cbCD2Source4.ValueMember = "Value";
                cbCD2Source4.DataSource = FCustomerRegister2Sources5.Source4Selections;
                cbCD2Source4.SelectedValue = FCustomerRegister2Sources5.CD2Source4;
                //Set the selectable values
                cbCD2Source5.DisplayMember = "Display";
                cbCD2Source5.ValueMember = "Value";
                cbCD2Source5.DataSource = FCustomerRegister2Sources5.Source5Selections;
                cbCD2Source5.SelectedValue = FCustomerRegister2Sources5.CD2Source5;
            }
            // Register 3 two-source block, with the same rules as the register 1 and 2 blocks.
            if (FCustomerRegister3Sources2 != null)
            {
                //Set the selectable values
                cbCD3Source1.DisplayMember = "Display";
                cbCD3Source1.ValueMember = "Value";
                cbCD3Source1.DataSource = FCustomerRegister3Sources2.Source1Selections;
                cbCD3Source1.SelectedValue = FCustomerRegister3Sources2.CD3Source1;
                //Set the selectable values
                cbCD3Source2.DisplayMember = "Display";
                cbCD3Source2.ValueMember = "Value";
                cbCD3Source2.DataSource = FCustomerRegister3Sources2.Source2Selections;
                cbCD3Source2.SelectedValue = FCustomerRegister3Sources2.CD3Source2;
            }
            // Register 3 five-source block. It is the only place after population where boxes 3 to
            // 5 of register 3 are rebound.
            if (FCustomerRegister3Sources5 != null)
            {
                //Set the selectable values
                cbCD3Source1.DisplayMember = "Display";
                cbCD3Source1.ValueMember = "Value";
                cbCD3Source1.DataSource = FCustomerRegister3Sources5.Source1Selections;
                cbCD3Source1.SelectedValue = FCustomerRegister3Sources5.CD3Source1;
                //Set the selectable values
                cbCD3Source2.DisplayMember = "Display";
                cbCD3Source2.ValueMember = "Value";
                cbCD3Source2.DataSource = FCustomerRegister3Sources5.Source2Selections;
                cbCD3Source2.SelectedValue = FCustomerRegister3Sources5.CD3Source2;
                //Set the selectable values
                cbCD3Source3.DisplayMember = "Display";
                cbCD3Source3.ValueMember = "Value";
                cbCD3Source3.DataSource = FCustomerRegister3Sources5.Source3Selections;
                cbCD3Source3.SelectedValue = FCustomerRegister3Sources5.CD3Source3;
                //Set the selectable values
                cbCD3Source4.DisplayMember = "Display";
                cbCD3Source4.ValueMember = "Value";
                cbCD3Source4.DataSource = FCustomerRegister3Sources5.Source4Selections;
                cbCD3Source4.SelectedValue = FCustomerRegister3Sources5.CD3Source4;
                //Set the selectable values
                cbCD3Source5.DisplayMember = "Display";
                cbCD3Source5.ValueMember = "Value";
                cbCD3Source5.DataSource = FCustomerRegister3Sources5.Source5Selections;
                cbCD3Source5.SelectedValue = FCustomerRegister3Sources5.CD3Source5;
            }
            //Apply the mode to the controls
            ApplyMode();
            //Send a RefreshCompleted message.
            RefreshCompleted();
        }

        /// <summary>
        /// Called after a successful Populate.
        /// </summary>
        protected override void DoPostPopulation()
        {
            // The scheme editor fills its page editors before its window is shown, and a panel
            // that is not on screen reads as not Visible, so the diagram is placed once the
            // editor is on screen.
            if (Visible)
                ShowQuadrant();
            else
                FShowQuadrantWhenShown = true;
        }

        /// <summary>
        /// Set while the quadrant diagram still has to be shown or hidden once the editor is on
        /// screen.
        /// </summary>
        private bool FShowQuadrantWhenShown;

        /// <summary>
        /// Runs the placement that DoPostPopulation deferred. The base call comes first so
        /// VisibleChanged still reaches subscribers.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && FShowQuadrantWhenShown)
            {
                // The flag is cleared before ShowQuadrant, so later hide and show cycles do not
                // place the diagram again until another population sets it.
                FShowQuadrantWhenShown = false;
                ShowQuadrant();
            }
        }

        /// <summary>
        /// Shows the quadrant container when any register panel is visible and hides it when none
        /// is. For example, register 1 shown with 2 and 3 hidden gives a visible container, and all
        /// three hidden hides it.
        /// </summary>
        private void ShowQuadrant()
        {
            pnlQuadrantContainer.Visible =
                pnlCustomerRegister1.Visible || 
                pnlCustomerRegister2.Visible ||
                pnlCustomerRegister3.Visible;
        }

        /// <summary>
        /// Fills register 1 from a group. The panel is hidden and both set fields are cleared
        /// first, so a null group or a best set of another type leaves register 1 hidden with null
        /// fields.
        /// </summary>
        internal void PopulateCustomerRegister1(ECGroupCustomerRegister1 pGroup)
        {
            pnlCustomerRegister1.Visible = false;
            FCustomerRegister1Sources2 = null;
            FCustomerRegister1Sources5 = null;
            if (pGroup != null && pGroup.BestSet is ECSetCustomerRegister1Sources2)
            {//Yes - show it
                // Even with a matching set, the panel stays hidden when EGPMUSecurity.CanView
                // refuses customer registers. The fields and boxes are still filled below.
                pnlCustomerRegister1.Visible = EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters);
                // Mirrors the group's IsIncluded. The CheckedChanged handler writes back to the
                // group only when IsPopulating is false.
                cgbCustomerRegister1.Checked = pGroup.IsIncluded;
                // The Sources2 set is bound here to boxes 1 and 2, which every register 1 set that
                // reaches this point has.
                FCustomerRegister1Sources2 = pGroup.BestSet as ECSetCustomerRegister1Sources2;
                //Set the selectable values
                cbCD1Source1.DisplayMember = "Display";
                cbCD1Source1.ValueMember = "Value";
                cbCD1Source1.DataSource = FCustomerRegister1Sources2.Source1Selections;
                cbCD1Source1.SelectedValue = FCustomerRegister1Sources2.CD1Source1;
                //Set the selectable values
                cbCD1Source2.DisplayMember = "Display";
                cbCD1Source2.ValueMember = "Value";
                cbCD1Source2.DataSource = FCustomerRegister1Sources2.Source2Selections;
                cbCD1Source2.SelectedValue = FCustomerRegister1Sources2.CD1Source2;
                // This branch is reached only when the best set is both a Sources2 and a Sources5
                // set. Both fields then hold the same object.
                if (pGroup.BestSet is ECSetCustomerRegister1Sources5)
                {
                    FCustomerRegister1Sources5 = pGroup.BestSet as ECSetCustomerRegister1Sources5;
                    //Set the selectable values
                    cbCD1Source3.DisplayMember = "Display";
                    cbCD1Source3.ValueMember = "Value";
                    cbCD1Source3.DataSource = FCustomerRegister1Sources5.Source3Selections;
                    cbCD1Source3.SelectedValue = FCustomerRegister1Sources5.CD1Source3;
                    //Set the selectable values
                    cbCD1Source4.DisplayMember = "Display";
                    cbCD1Source4.ValueMember = "Value";
                    cbCD1Source4.DataSource = FCustomerRegister1Sources5.Source4Selections;
                    cbCD1Source4.SelectedValue = FCustomerRegister1Sources5.CD1Source4;
                    //Set the selectable values
                    cbCD1Source5.DisplayMember = "Display";
                    cbCD1Source5.ValueMember = "Value";
                    cbCD1Source5.DataSource = FCustomerRegister1Sources5.Source5Selections;
                    cbCD1Source5.SelectedValue = FCustomerRegister1Sources5.CD1Source5;
                }
                // The include tick box is hidden when pGroup.IsInConfigScheme is true and shown
                // otherwise. The source boxes stay in place either way.
                cgbCustomerRegister1.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// Same steps as PopulateCustomerRegister1, for register 2's group, fields and boxes.
        /// </summary>
        internal void PopulateCustomerRegister2(ECGroupCustomerRegister2 pGroup)
        {
            pnlCustomerRegister2.Visible = false;
            FCustomerRegister2Sources2 = null;
            FCustomerRegister2Sources5 = null;
            if (pGroup != null && pGroup.BestSet is ECSetCustomerRegister2Sources2)
            {//Yes - show it
                // Visibility depends on both the set type and the customer register view right.
                pnlCustomerRegister2.Visible = EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters);
                cgbCustomerRegister2.Checked = pGroup.IsIncluded;
                FCustomerRegister2Sources2 = pGroup.BestSet as ECSetCustomerRegister2Sources2;
                //Set the selectable values
                cbCD2Source1.DisplayMember = "Display";
                cbCD2Source1.ValueMember = "Value";
                cbCD2Source1.DataSource = FCustomerRegister2Sources2.Source1Selections;
                cbCD2Source1.SelectedValue = FCustomerRegister2Sources2.CD2Source1;
                //Set the selectable values
                cbCD2Source2.DisplayMember = "Display";
                cbCD2Source2.ValueMember = "Value";
                cbCD2Source2.DataSource = FCustomerRegister2Sources2.Source2Selections;
                cbCD2Source2.SelectedValue = FCustomerRegister2Sources2.CD2Source2;
                // Boxes 3 to 5 of register 2 are bound only for a set that is also an
                // ECSetCustomerRegister2Sources5.
                if (pGroup.BestSet is ECSetCustomerRegister2Sources5)
                {
                    FCustomerRegister2Sources5 = pGroup.BestSet as ECSetCustomerRegister2Sources5;
                    //Set the selectable values
                    cbCD2Source3.DisplayMember = "Display";
                    cbCD2Source3.ValueMember = "Value";
                    cbCD2Source3.DataSource = FCustomerRegister2Sources5.Source3Selections;
                    cbCD2Source3.SelectedValue = FCustomerRegister2Sources5.CD2Source3;
                    //Set the selectable values
                    cbCD2Source4.DisplayMember = "Display";
                    cbCD2Source4.ValueMember = "Value";
                    cbCD2Source4.DataSource = FCustomerRegister2Sources5.Source4Selections;
                    cbCD2Source4.SelectedValue = FCustomerRegister2Sources5.CD2Source4;
                    //Set the selectable values
                    cbCD2Source5.DisplayMember = "Display";
                    cbCD2Source5.ValueMember = "Value";
                    cbCD2Source5.DataSource = FCustomerRegister2Sources5.Source5Selections;
                    cbCD2Source5.SelectedValue = FCustomerRegister2Sources5.CD2Source5;
                }
                cgbCustomerRegister2.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }

        /// <summary>
        /// Same steps for register 3. It also sets the group box title to the register 3 title,
        /// which is replaced by the five-source title when the set has five sources.
        /// </summary>
        internal void PopulateCustomerRegister3(ECGroupCustomerRegister3 pGroup)
        {
            pnlCustomerRegister3.Visible = false;
            FCustomerRegister3Sources2 = null;
            FCustomerRegister3Sources5 = null;
            if (pGroup != null && pGroup.BestSet is ECSetCustomerRegister3Sources2)
            {//Yes - show it
                pnlCustomerRegister3.Visible = EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters);
                cgbCustomerRegister3.Checked = pGroup.IsIncluded;
                // The title is reset on each population, so a register 3 that now has a two-source
                // set loses the five-source title.
                cgbCustomerRegister3.Text = ELCustomerRegisters.CustomerRegister3Title;
                FCustomerRegister3Sources2 = pGroup.BestSet as ECSetCustomerRegister3Sources2;
                //Set the selectable values
                cbCD3Source1.DisplayMember = "Display";
                cbCD3Source1.ValueMember = "Value";
                cbCD3Source1.DataSource = FCustomerRegister3Sources2.Source1Selections;
                cbCD3Source1.SelectedValue = FCustomerRegister3Sources2.CD3Source1;
                //Set the selectable values
                cbCD3Source2.DisplayMember = "Display";
                cbCD3Source2.ValueMember = "Value";
                cbCD3Source2.DataSource = FCustomerRegister3Sources2.Source2Selections;
                cbCD3Source2.SelectedValue = FCustomerRegister3Sources2.CD3Source2;
                if (pGroup.BestSet is ECSetCustomerRegister3Sources5)
                {
                    // Five-source sets of register 3 get their own title from ELCustomerRegisters.
                    cgbCustomerRegister3.Text = ELCustomerRegisters.CustomerRegister3Sources5Title;
                    FCustomerRegister3Sources5 = pGroup.BestSet as ECSetCustomerRegister3Sources5;
                    //Set the selectable values
                    cbCD3Source3.DisplayMember = "Display";
                    cbCD3Source3.ValueMember = "Value";
                    cbCD3Source3.DataSource = FCustomerRegister3Sources5.Source3Selections;
                    cbCD3Source3.SelectedValue = FCustomerRegister3Sources5.CD3Source3;
                    //Set the selectable values
                    cbCD3Source4.DisplayMember = "Display";
                    cbCD3Source4.ValueMember = "Value";
                    cbCD3Source4.DataSource = FCustomerRegister3Sources5.Source4Selections;
                    cbCD3Source4.SelectedValue = FCustomerRegister3Sources5.CD3Source4;
                    //Set the selectable values
                    cbCD3Source5.DisplayMember = "Display";
                    cbCD3Source5.ValueMember = "Value";
                    cbCD3Source5.DataSource = FCustomerRegister3Sources5.Source5Selections;
                    cbCD3Source5.SelectedValue = FCustomerRegister3Sources5.CD3Source5;
                }
                // As for registers 1 and 2, the tick box is hidden for groups in a config scheme.
                cgbCustomerRegister3.CheckVisible = !pGroup.IsInConfigScheme;
            }
        }
        #endregion Methods

        #region Overrides
        /// <summary>
        /// Applies the Page's current mode ref <see cref="EPageMode"/> to the control,
        /// setting the editor's display state and enabling / disabling its controls.
        /// </summary>
        public override void ApplyMode()
        {
            // This is read once and used for all three registers. Without amend rights every tick
            // box is disabled and every source box locked, while the group boxes themselves follow
            // only IsReadOnly.
            Boolean lCanAmend = EGPMUSecurity.CanAmend(ENSecurityItem.CustomerRegisters);
            //Set the create group buttons
            SetState(cgbCustomerRegister1,  IsReadOnly);
            // The tick box can be changed only when the page is not read-only and the user may
            // amend.
            cgbCustomerRegister1.CheckEnabled = !IsReadOnly && lCanAmend;
       
            //Enable the source 1 combo boxes
            SetState(cbCD1Source1, IsReadOnly || !cgbCustomerRegister1.Checked || !lCanAmend);
            // Boxes 1 and 2 are locked when the page is read-only, the register is not ticked, or
            // the user cannot amend.
            SetState(cbCD1Source2, IsReadOnly || !cgbCustomerRegister1.Checked || !lCanAmend);
            // Boxes 3 to 5 and their plus labels are shown only for a five-source set, so a
            // two-source register shows a single pair.
            lblCD1Source3.Visible = FCustomerRegister1Sources5 != null;
            // Each later box also needs the box before it to hold a source. For example,
            // CD1Source2 = NoSource locks box 3, and with CD1Source2 set and CD1Source3 =
            // NoSource, box 3 is open but box 4 is locked. Only the direct predecessor is tested,
            // so box 5 depends on CD1Source4 alone.
            SetState(cbCD1Source3, IsReadOnly || !cgbCustomerRegister1.Checked || !lCanAmend || FCustomerRegister1Sources5 == null || 
                FCustomerRegister1Sources5.CD1Source2 == ENCustomerRegisterSource.NoSource);
            cbCD1Source3.Visible = FCustomerRegister1Sources5 != null;
            lblCD1Source4.Visible = FCustomerRegister1Sources5 != null;
            SetState(cbCD1Source4, IsReadOnly || !cgbCustomerRegister1.Checked || !lCanAmend || FCustomerRegister1Sources5 == null || 
                FCustomerRegister1Sources5.CD1Source3 == ENCustomerRegisterSource.NoSource);
            cbCD1Source4.Visible = FCustomerRegister1Sources5 != null;
            lblCD1Source5.Visible = FCustomerRegister1Sources5 != null;
            // The null test comes before the CD1Source4 read, so a two-source set locks the box
            // without dereferencing the field.
            SetState(cbCD1Source5, IsReadOnly || !cgbCustomerRegister1.Checked || !lCanAmend || FCustomerRegister1Sources5 == null ||
                    FCustomerRegister1Sources5.CD1Source4 == ENCustomerRegisterSource.NoSource);
            cbCD1Source5.Visible = FCustomerRegister1Sources5 != null;

            //Set the create group buttons
            SetState(cgbCustomerRegister2, IsReadOnly);
            // Register 2 follows the same rules as register 1.
            cgbCustomerRegister2.CheckEnabled = !IsReadOnly && lCanAmend;
            //Enable the source 2 combo boxes
            SetState(cbCD2Source1, IsReadOnly || !cgbCustomerRegister2.Checked || !lCanAmend);
            SetState(cbCD2Source2, IsReadOnly || !cgbCustomerRegister2.Checked || !lCanAmend);
            lblCD2Source3.Visible = FCustomerRegister2Sources5 != null;
            // Same chain for register 2: box 3 needs CD2Source2, box 4 needs CD2Source3 and box 5
            // needs CD2Source4 to be other than NoSource.
            SetState(cbCD2Source3, IsReadOnly || !cgbCustomerRegister2.Checked || !lCanAmend || FCustomerRegister2Sources5 == null ||
                FCustomerRegister2Sources5.CD2Source2 == ENCustomerRegisterSource.NoSource);
            cbCD2Source3.Visible = FCustomerRegister2Sources5 != null;
            lblCD2Source4.Visible = FCustomerRegister2Sources5 != null;
            SetState(cbCD2Source4, IsReadOnly || !cgbCustomerRegister2.Checked || !lCanAmend || FCustomerRegister2Sources5 == null ||
                FCustomerRegister2Sources5.CD2Source3 == ENCustomerRegisterSource.NoSource);
            cbCD2Source4.Visible = FCustomerRegister2Sources5 != null;
            lblCD2Source5.Visible = FCustomerRegister2Sources5 != null;
            SetState(cbCD2Source5, IsReadOnly || !cgbCustomerRegister2.Checked || !lCanAmend || FCustomerRegister2Sources5 == null ||
                    FCustomerRegister2Sources5.CD2Source4 == ENCustomerRegisterSource.NoSource);
            cbCD2Source5.Visible = FCustomerRegister2Sources5 != null;
            //Set the create group buttons
            SetState(cgbCustomerRegister3, IsReadOnly);
            // Register 3 follows the same rules as register 1.
            cgbCustomerRegister3.CheckEnabled = !IsReadOnly && lCanAmend;
            //Enable the source 3 combo boxes
            SetState(cbCD3Source1, IsReadOnly || !cgbCustomerRegister3.Checked || !lCanAmend);
            SetState(cbCD3Source2, IsReadOnly || !cgbCustomerRegister3.Checked || !lCanAmend);
            lblCD3Source3.Visible = FCustomerRegister3Sources5 != null;
            // Same chain for register 3, read from the register 3 five-source set.
            SetState(cbCD3Source3, IsReadOnly || !cgbCustomerRegister3.Checked || !lCanAmend || FCustomerRegister3Sources5 == null ||
                FCustomerRegister3Sources5.CD3Source2 == ENCustomerRegisterSource.NoSource);
            cbCD3Source3.Visible = FCustomerRegister3Sources5 != null;
            lblCD3Source4.Visible = FCustomerRegister3Sources5 != null;
            SetState(cbCD3Source4, IsReadOnly || !cgbCustomerRegister3.Checked || !lCanAmend || FCustomerRegister3Sources5 == null ||
                FCustomerRegister3Sources5.CD3Source3 == ENCustomerRegisterSource.NoSource);
            cbCD3Source4.Visible = FCustomerRegister3Sources5 != null;
            lblCD3Source5.Visible = FCustomerRegister3Sources5 != null;
            SetState(cbCD3Source5, IsReadOnly || !cgbCustomerRegister3.Checked || !lCanAmend || FCustomerRegister3Sources5 == null ||
                    FCustomerRegister3Sources5.CD3Source4 == ENCustomerRegisterSource.NoSource);
            cbCD3Source5.Visible = FCustomerRegister3Sources5 != null;
        }
        #endregion Overrides
        
        #region Events

        #region Customer Register Source Events
        /// <summary>
        /// Writes the tick state to the group's IsIncluded. With a five-source set both fields hold
        /// one object, so the group is written twice with the same value. Changes made while
        /// IsPopulating is true are not written back.
        /// </summary>
        private void cgbCustomerRegister3_CheckedChanged(object sender, EventArgs e)
        {
            // Any exception is passed to EGFwk.HandleException instead of leaving the event
            // handler.
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister3Sources2 != null)
                        FCustomerRegister3Sources2.Group.IsIncluded = cgbCustomerRegister3.Checked; 
                    if (FCustomerRegister3Sources5 != null)
                        FCustomerRegister3Sources5.Group.IsIncluded = cgbCustomerRegister3.Checked; 
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 2 version: writes the tick state to the register 2 group's IsIncluded when not
        /// populating.
        /// </summary>
        private void cgbCustomerRegister2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister2Sources2 != null)
                        FCustomerRegister2Sources2.Group.IsIncluded = cgbCustomerRegister2.Checked;
                    if (FCustomerRegister2Sources5 != null)
                        FCustomerRegister2Sources5.Group.IsIncluded = cgbCustomerRegister2.Checked;
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 1 version: writes the tick state to the register 1 group's IsIncluded when not
        /// populating.
        /// </summary>
        private void cgbCustomerRegister1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister1Sources2 != null)
                        FCustomerRegister1Sources2.Group.IsIncluded = cgbCustomerRegister1.Checked; 
                    if (FCustomerRegister1Sources5 != null)
                        FCustomerRegister1Sources5.Group.IsIncluded = cgbCustomerRegister1.Checked; 
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Writes the chosen source back to the set, then calls RefreshData. RefreshData rebinds
        /// every box and reruns ApplyMode, so later boxes lock or unlock to match. SelectedValue is
        /// unboxed straight to ENCustomerRegisterSource, so a null or other value throws, and that
        /// exception goes to EGFwk.HandleException.
        /// </summary>
        private void cbCD1Source1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister1Sources2 != null)
                        FCustomerRegister1Sources2.CD1Source1 = (ENCustomerRegisterSource)cbCD1Source1.SelectedValue;
                    if (FCustomerRegister1Sources5 != null)
                        FCustomerRegister1Sources5.CD1Source1 = (ENCustomerRegisterSource)cbCD1Source1.SelectedValue;
                    // Rebinding inside RefreshData can raise SelectedIndexChanged on the boxes
                    // again. Those calls write back only when IsPopulating is false.
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Source 2 of register 1. It is written to whichever of the two fields is set, both being
        /// the same object for a five-source set.
        /// </summary>
        private void cbCD1Source2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister1Sources2 != null)
                        FCustomerRegister1Sources2.CD1Source2 = (ENCustomerRegisterSource)cbCD1Source2.SelectedValue;
                    if (FCustomerRegister1Sources5 != null)
                        FCustomerRegister1Sources5.CD1Source2 = (ENCustomerRegisterSource)cbCD1Source2.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Precondition: FCustomerRegister1Sources5 is non-null. Only five-source sets have a third
        /// source, and ApplyMode shows this box only when that field is set.
        /// </summary>
        private void cbCD1Source3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister1Sources5.CD1Source3 = (ENCustomerRegisterSource)cbCD1Source3.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Same precondition as source 3. After the write, RefreshData lets ApplyMode lock or
        /// unlock box 5 according to the new CD1Source4.
        /// </summary>
        private void cbCD1Source4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister1Sources5.CD1Source4 = (ENCustomerRegisterSource)cbCD1Source4.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Source 5 is the last in the chain, so changing it changes the lock state of no other
        /// box.
        /// </summary>
        private void cbCD1Source5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister1Sources5.CD1Source5 = (ENCustomerRegisterSource)cbCD1Source5.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 2 source 1, written to both register 2 fields when they are set, then all boxes
        /// are refreshed.
        /// </summary>
        private void cbCD2Source1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister2Sources2 != null)
                        FCustomerRegister2Sources2.CD2Source1 = (ENCustomerRegisterSource)cbCD2Source1.SelectedValue;
                    if (FCustomerRegister2Sources5 != null)
                        FCustomerRegister2Sources5.CD2Source1 = (ENCustomerRegisterSource)cbCD2Source1.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 2 source 2. A change to or from NoSource decides whether box 3 is locked once
        /// RefreshData has run.
        /// </summary>
        private void cbCD2Source2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister2Sources2 != null)
                        FCustomerRegister2Sources2.CD2Source2 = (ENCustomerRegisterSource)cbCD2Source2.SelectedValue;
                    if (FCustomerRegister2Sources5 != null)
                        FCustomerRegister2Sources5.CD2Source2 = (ENCustomerRegisterSource)cbCD2Source2.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Precondition: FCustomerRegister2Sources5 is non-null, as box 3 is visible only then.
        /// </summary>
        private void cbCD2Source3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister2Sources5.CD2Source3 = (ENCustomerRegisterSource)cbCD2Source3.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Same precondition. The new CD2Source4 decides the lock state of box 5.
        /// </summary>
        private void cbCD2Source4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister2Sources5.CD2Source4 = (ENCustomerRegisterSource)cbCD2Source4.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Same precondition, and it is the last box in the register 2 chain.
        /// </summary>
        private void cbCD2Source5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister2Sources5.CD2Source5 = (ENCustomerRegisterSource)cbCD2Source5.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 3 source 1, written to both register 3 fields when they are set, then all boxes
        /// are refreshed.
        /// </summary>
        private void cbCD3Source1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister3Sources2 != null)
                        FCustomerRegister3Sources2.CD3Source1 = (ENCustomerRegisterSource)cbCD3Source1.SelectedValue;
                    if (FCustomerRegister3Sources5 != null)
                        FCustomerRegister3Sources5.CD3Source1 = (ENCustomerRegisterSource)cbCD3Source1.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Register 3 source 2. A change to or from NoSource decides whether box 3 is locked once
        /// RefreshData has run.
        /// </summary>
        private void cbCD3Source2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    if (FCustomerRegister3Sources2 != null)
                        FCustomerRegister3Sources2.CD3Source2 = (ENCustomerRegisterSource)cbCD3Source2.SelectedValue;
                    if (FCustomerRegister3Sources5 != null)
                        FCustomerRegister3Sources5.CD3Source2 = (ENCustomerRegisterSource)cbCD3Source2.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Precondition: FCustomerRegister3Sources5 is non-null, as box 3 is visible only then.
        /// </summary>
        private void cbCD3Source3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister3Sources5.CD3Source3 = (ENCustomerRegisterSource)cbCD3Source3.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Same precondition. The new CD3Source4 decides the lock state of box 5.
        /// </summary>
        private void cbCD3Source4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister3Sources5.CD3Source4 = (ENCustomerRegisterSource)cbCD3Source4.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }

        /// <summary>
        /// Same precondition, and it is the last box in the register 3 chain.
        /// </summary>
        private void cbCD3Source5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (!IsPopulating)
                {
                    FCustomerRegister3Sources5.CD3Source5 = (ENCustomerRegisterSource)cbCD3Source5.SelectedValue;
                    RefreshData();
                }
            }
            catch (Exception lE)
            { EGFwk.HandleException(lE); }
        }
        #endregion Customer Register Source Events

        #region Editor Events

        /// <summary>
        /// Replaces the designer titles of the three group boxes with text from
        /// ELCustomerRegisters. Failures go to EGFwk.HandleException.
        /// </summary>
        private void ECCustomerRegisterEditor_Load(object sender, EventArgs e)
        {
            try
            {
                this.cgbCustomerRegister1.Text = ELCustomerRegisters.CustomerRegister1Title;
                this.cgbCustomerRegister2.Text = ELCustomerRegisters.CustomerRegister2Title;
                // This sets the two-source title of register 3, which PopulateCustomerRegister3
                // also sets.
                this.cgbCustomerRegister3.Text = ELCustomerRegisters.CustomerRegister3Title;
            }
            catch (Exception ex)
            {
                EGFwk.HandleException(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the combo boxes built with it, before the
        /// base class disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Editor Events
        
        #endregion Events

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlQuadrantContainer = new System.Windows.Forms.Panel();
            this.pnlCustomerRegister1 = new System.Windows.Forms.Panel();
            this.cgbCustomerRegister1 = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbCD1Source1 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD1Source2 = new System.Windows.Forms.Label();
            this.cbCD1Source2 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD1Source3 = new System.Windows.Forms.Label();
            this.cbCD1Source3 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD1Source4 = new System.Windows.Forms.Label();
            this.cbCD1Source4 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD1Source5 = new System.Windows.Forms.Label();
            this.cbCD1Source5 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlCustomerRegister2 = new System.Windows.Forms.Panel();
            this.cgbCustomerRegister2 = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbCD2Source1 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD2Source2 = new System.Windows.Forms.Label();
            this.cbCD2Source2 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD2Source3 = new System.Windows.Forms.Label();
            this.cbCD2Source3 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD2Source4 = new System.Windows.Forms.Label();
            this.cbCD2Source4 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD2Source5 = new System.Windows.Forms.Label();
            this.cbCD2Source5 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlCustomerRegister3 = new System.Windows.Forms.Panel();
            this.cgbCustomerRegister3 = new TELLERA.AppFwk.ECCheckedGroupBox();
            this.cbCD3Source1 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD3Source2 = new System.Windows.Forms.Label();
            this.cbCD3Source2 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD3Source3 = new System.Windows.Forms.Label();
            this.cbCD3Source3 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD3Source4 = new System.Windows.Forms.Label();
            this.cbCD3Source4 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.lblCD3Source5 = new System.Windows.Forms.Label();
            this.cbCD3Source5 = new TELLERA.AppFwk.ECReadOnlyComboBox(this.components);
            this.pnlQuadrant = new System.Windows.Forms.Panel();
            this.pbQuadrant = new System.Windows.Forms.PictureBox();
            this.pnlQuadrantContainer.SuspendLayout();
            this.pnlCustomerRegister1.SuspendLayout();
            this.cgbCustomerRegister1.SuspendLayout();
            this.pnlCustomerRegister2.SuspendLayout();
            this.cgbCustomerRegister2.SuspendLayout();
            this.pnlCustomerRegister3.SuspendLayout();
            this.cgbCustomerRegister3.SuspendLayout();
            this.pnlQuadrant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuadrant)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQuadrantContainer
            // 
            this.pnlQuadrantContainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlQuadrantContainer.Controls.Add(this.pnlQuadrant);
            this.pnlQuadrantContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadrantContainer.Location = new System.Drawing.Point(4, 178);
            this.pnlQuadrantContainer.Name = "pnlQuadrantContainer";
            this.pnlQuadrantContainer.Size = new System.Drawing.Size(632, 239);
            this.pnlQuadrantContainer.TabIndex = 1;
            // 
            // pnlCustomerRegister1
            // 
            this.pnlCustomerRegister1.Controls.Add(this.cgbCustomerRegister1);
            this.pnlCustomerRegister1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomerRegister1.Location = new System.Drawing.Point(4, 4);
            this.pnlCustomerRegister1.Name = "pnlCustomerRegister1";
            this.pnlCustomerRegister1.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCustomerRegister1.Size = new System.Drawing.Size(632, 58);
            this.pnlCustomerRegister1.TabIndex = 2;
            // 
            // cgbCustomerRegister1
            // 
            this.cgbCustomerRegister1.AutoSize = true;
            this.cgbCustomerRegister1.Checked = false;
            this.cgbCustomerRegister1.CheckEnabled = true;
            this.cgbCustomerRegister1.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCustomerRegister1.Text = "Customer Register 1";
            this.cgbCustomerRegister1.CheckVisible = true;
            this.cgbCustomerRegister1.Controls.Add(this.cbCD1Source1);
            this.cgbCustomerRegister1.Controls.Add(this.lblCD1Source2);
            this.cgbCustomerRegister1.Controls.Add(this.cbCD1Source2);
            this.cgbCustomerRegister1.Controls.Add(this.lblCD1Source3);
            this.cgbCustomerRegister1.Controls.Add(this.cbCD1Source3);
            this.cgbCustomerRegister1.Controls.Add(this.lblCD1Source4);
            this.cgbCustomerRegister1.Controls.Add(this.cbCD1Source4);
            this.cgbCustomerRegister1.Controls.Add(this.lblCD1Source5);
            this.cgbCustomerRegister1.Controls.Add(this.cbCD1Source5);
            this.cgbCustomerRegister1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCustomerRegister1.Location = new System.Drawing.Point(4, 4);
            this.cgbCustomerRegister1.Name = "cgbCustomerRegister1";
            this.cgbCustomerRegister1.Size = new System.Drawing.Size(624, 50);
            this.cgbCustomerRegister1.TabIndex = 0;
            this.cgbCustomerRegister1.TabStop = false;
            this.cgbCustomerRegister1.Text = "      Customer Register 1";
            this.cgbCustomerRegister1.CheckedChanged += new System.EventHandler(this.cgbCustomerRegister1_CheckedChanged);
            // 
            // cbCD1Source1
            // 
            this.cbCD1Source1.FormattingEnabled = true;
            this.cbCD1Source1.Location = new System.Drawing.Point(6, 19);
            this.cbCD1Source1.Name = "cbCD1Source1";
            this.cbCD1Source1.ReadOnly = false;
            this.cbCD1Source1.Size = new System.Drawing.Size(87, 21);
            this.cbCD1Source1.TabIndex = 1;
            this.cbCD1Source1.SelectedIndexChanged += new System.EventHandler(this.cbCD1Source1_SelectedIndexChanged);
            // 
            // lblCD1Source2
            // 
            this.lblCD1Source2.AutoSize = true;
            this.lblCD1Source2.Location = new System.Drawing.Point(99, 22);
            this.lblCD1Source2.Name = "lblCD1Source2";
            this.lblCD1Source2.Size = new System.Drawing.Size(13, 13);
            this.lblCD1Source2.TabIndex = 3;
            this.lblCD1Source2.Text = "+";
            // 
            // cbCD1Source2
            // 
            this.cbCD1Source2.FormattingEnabled = true;
            this.cbCD1Source2.Location = new System.Drawing.Point(118, 19);
            this.cbCD1Source2.Name = "cbCD1Source2";
            this.cbCD1Source2.ReadOnly = false;
            this.cbCD1Source2.Size = new System.Drawing.Size(87, 21);
            this.cbCD1Source2.TabIndex = 1;
            this.cbCD1Source2.SelectedIndexChanged += new System.EventHandler(this.cbCD1Source2_SelectedIndexChanged);
            // 
            // lblCD1Source3
            // 
            this.lblCD1Source3.AutoSize = true;
            this.lblCD1Source3.Location = new System.Drawing.Point(211, 22);
            this.lblCD1Source3.Name = "lblCD1Source3";
            this.lblCD1Source3.Size = new System.Drawing.Size(13, 13);
            this.lblCD1Source3.TabIndex = 3;
            this.lblCD1Source3.Text = "+";
            // 
            // cbCD1Source3
            // 
            this.cbCD1Source3.FormattingEnabled = true;
            this.cbCD1Source3.Location = new System.Drawing.Point(230, 19);
            this.cbCD1Source3.Name = "cbCD1Source3";
            this.cbCD1Source3.ReadOnly = false;
            this.cbCD1Source3.Size = new System.Drawing.Size(87, 21);
            this.cbCD1Source3.TabIndex = 1;
            this.cbCD1Source3.SelectedIndexChanged += new System.EventHandler(this.cbCD1Source3_SelectedIndexChanged);
            // 
            // lblCD1Source4
            // 
            this.lblCD1Source4.AutoSize = true;
            this.lblCD1Source4.Location = new System.Drawing.Point(323, 22);
            this.lblCD1Source4.Name = "lblCD1Source4";
            this.lblCD1Source4.Size = new System.Drawing.Size(13, 13);
            this.lblCD1Source4.TabIndex = 3;
            this.lblCD1Source4.Text = "+";
            // 
            // cbCD1Source4
            // 
            this.cbCD1Source4.FormattingEnabled = true;
            this.cbCD1Source4.Location = new System.Drawing.Point(342, 19);
            this.cbCD1Source4.Name = "cbCD1Source4";
            this.cbCD1Source4.ReadOnly = false;
            this.cbCD1Source4.Size = new System.Drawing.Size(87, 21);
            this.cbCD1Source4.TabIndex = 1;
            this.cbCD1Source4.SelectedIndexChanged += new System.EventHandler(this.cbCD1Source4_SelectedIndexChanged);
            // 
            // lblCD1Source5
            // 
            this.lblCD1Source5.AutoSize = true;
            this.lblCD1Source5.Location = new System.Drawing.Point(435, 22);
            this.lblCD1Source5.Name = "lblCD1Source5";
            this.lblCD1Source5.Size = new System.Drawing.Size(13, 13);
            this.lblCD1Source5.TabIndex = 3;
            this.lblCD1Source5.Text = "+";
            // 
            // cbCD1Source5
            // 
            this.cbCD1Source5.FormattingEnabled = true;
            this.cbCD1Source5.Location = new System.Drawing.Point(454, 19);
            this.cbCD1Source5.Name = "cbCD1Source5";
            this.cbCD1Source5.ReadOnly = false;
            this.cbCD1Source5.Size = new System.Drawing.Size(87, 21);
            this.cbCD1Source5.TabIndex = 1;
            this.cbCD1Source5.SelectedIndexChanged += new System.EventHandler(this.cbCD1Source5_SelectedIndexChanged);
            // 
            // pnlCustomerRegister2
            // 
            this.pnlCustomerRegister2.Controls.Add(this.cgbCustomerRegister2);
            this.pnlCustomerRegister2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomerRegister2.Location = new System.Drawing.Point(4, 62);
            this.pnlCustomerRegister2.Name = "pnlCustomerRegister2";
            this.pnlCustomerRegister2.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCustomerRegister2.Size = new System.Drawing.Size(632, 58);
            this.pnlCustomerRegister2.TabIndex = 3;
            // 
            // cgbCustomerRegister2
            // 
            this.cgbCustomerRegister2.AutoSize = true;
            this.cgbCustomerRegister2.Checked = false;
            this.cgbCustomerRegister2.CheckEnabled = true;
            this.cgbCustomerRegister2.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCustomerRegister2.Text = "Customer Register 2";
            this.cgbCustomerRegister2.CheckVisible = true;
            this.cgbCustomerRegister2.Controls.Add(this.cbCD2Source1);
            this.cgbCustomerRegister2.Controls.Add(this.lblCD2Source2);
            this.cgbCustomerRegister2.Controls.Add(this.cbCD2Source2);
            this.cgbCustomerRegister2.Controls.Add(this.lblCD2Source3);
            this.cgbCustomerRegister2.Controls.Add(this.cbCD2Source3);
            this.cgbCustomerRegister2.Controls.Add(this.lblCD2Source4);
            this.cgbCustomerRegister2.Controls.Add(this.cbCD2Source4);
            this.cgbCustomerRegister2.Controls.Add(this.lblCD2Source5);
            this.cgbCustomerRegister2.Controls.Add(this.cbCD2Source5);
            this.cgbCustomerRegister2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCustomerRegister2.Location = new System.Drawing.Point(4, 4);
            this.cgbCustomerRegister2.Name = "cgbCustomerRegister2";
            this.cgbCustomerRegister2.Size = new System.Drawing.Size(624, 50);
            this.cgbCustomerRegister2.TabIndex = 0;
            this.cgbCustomerRegister2.TabStop = false;
            this.cgbCustomerRegister2.Text = "      Customer Register 2";
            this.cgbCustomerRegister2.CheckedChanged += new System.EventHandler(this.cgbCustomerRegister2_CheckedChanged);
            // 
            // cbCD2Source1
            // 
            this.cbCD2Source1.FormattingEnabled = true;
            this.cbCD2Source1.Location = new System.Drawing.Point(6, 19);
            this.cbCD2Source1.Name = "cbCD2Source1";
            this.cbCD2Source1.ReadOnly = false;
            this.cbCD2Source1.Size = new System.Drawing.Size(87, 21);
            this.cbCD2Source1.TabIndex = 8;
            this.cbCD2Source1.SelectedIndexChanged += new System.EventHandler(this.cbCD2Source1_SelectedIndexChanged);
            // 
            // lblCD2Source2
            // 
            this.lblCD2Source2.AutoSize = true;
            this.lblCD2Source2.Location = new System.Drawing.Point(99, 22);
            this.lblCD2Source2.Name = "lblCD2Source2";
            this.lblCD2Source2.Size = new System.Drawing.Size(13, 13);
            this.lblCD2Source2.TabIndex = 12;
            this.lblCD2Source2.Text = "+";
            // 
            // cbCD2Source2
            // 
            this.cbCD2Source2.FormattingEnabled = true;
            this.cbCD2Source2.Location = new System.Drawing.Point(118, 19);
            this.cbCD2Source2.Name = "cbCD2Source2";
            this.cbCD2Source2.ReadOnly = false;
            this.cbCD2Source2.Size = new System.Drawing.Size(87, 21);
            this.cbCD2Source2.TabIndex = 7;
            this.cbCD2Source2.SelectedIndexChanged += new System.EventHandler(this.cbCD2Source2_SelectedIndexChanged);
            // 
            // lblCD2Source3
            // 
            this.lblCD2Source3.AutoSize = true;
            this.lblCD2Source3.Location = new System.Drawing.Point(211, 22);
            this.lblCD2Source3.Name = "lblCD2Source3";
            this.lblCD2Source3.Size = new System.Drawing.Size(13, 13);
            this.lblCD2Source3.TabIndex = 10;
            this.lblCD2Source3.Text = "+";
            // 
            // cbCD2Source3
            // 
            this.cbCD2Source3.FormattingEnabled = true;
            this.cbCD2Source3.Location = new System.Drawing.Point(230, 19);
            this.cbCD2Source3.Name = "cbCD2Source3";
            this.cbCD2Source3.ReadOnly = false;
            this.cbCD2Source3.Size = new System.Drawing.Size(87, 21);
            this.cbCD2Source3.TabIndex = 4;
            this.cbCD2Source3.SelectedIndexChanged += new System.EventHandler(this.cbCD2Source3_SelectedIndexChanged);
            // 
            // lblCD2Source4
            // 
            this.lblCD2Source4.AutoSize = true;
            this.lblCD2Source4.Location = new System.Drawing.Point(323, 22);
            this.lblCD2Source4.Name = "lblCD2Source4";
            this.lblCD2Source4.Size = new System.Drawing.Size(13, 13);
            this.lblCD2Source4.TabIndex = 11;
            this.lblCD2Source4.Text = "+";
            // 
            // cbCD2Source4
            // 
            this.cbCD2Source4.FormattingEnabled = true;
            this.cbCD2Source4.Location = new System.Drawing.Point(342, 19);
            this.cbCD2Source4.Name = "cbCD2Source4";
            this.cbCD2Source4.ReadOnly = false;
            this.cbCD2Source4.Size = new System.Drawing.Size(87, 21);
            this.cbCD2Source4.TabIndex = 5;
            this.cbCD2Source4.SelectedIndexChanged += new System.EventHandler(this.cbCD2Source4_SelectedIndexChanged);
            // 
            // lblCD2Source5
            // 
            this.lblCD2Source5.AutoSize = true;
            this.lblCD2Source5.Location = new System.Drawing.Point(435, 22);
            this.lblCD2Source5.Name = "lblCD2Source5";
            this.lblCD2Source5.Size = new System.Drawing.Size(13, 13);
            this.lblCD2Source5.TabIndex = 9;
            this.lblCD2Source5.Text = "+";
            // 
            // cbCD2Source5
            // 
            this.cbCD2Source5.FormattingEnabled = true;
            this.cbCD2Source5.Location = new System.Drawing.Point(454, 19);
            this.cbCD2Source5.Name = "cbCD2Source5";
            this.cbCD2Source5.ReadOnly = false;
            this.cbCD2Source5.Size = new System.Drawing.Size(87, 21);
            this.cbCD2Source5.TabIndex = 6;
            this.cbCD2Source5.SelectedIndexChanged += new System.EventHandler(this.cbCD2Source5_SelectedIndexChanged);
            // 
            // pnlCustomerRegister3
            // 
            this.pnlCustomerRegister3.Controls.Add(this.cgbCustomerRegister3);
            this.pnlCustomerRegister3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomerRegister3.Location = new System.Drawing.Point(4, 120);
            this.pnlCustomerRegister3.Name = "pnlCustomerRegister3";
            this.pnlCustomerRegister3.Padding = new System.Windows.Forms.Padding(4);
            this.pnlCustomerRegister3.Size = new System.Drawing.Size(632, 58);
            this.pnlCustomerRegister3.TabIndex = 4;
            // 
            // cgbCustomerRegister3
            // 
            this.cgbCustomerRegister3.AutoSize = true;
            this.cgbCustomerRegister3.Checked = false;
            this.cgbCustomerRegister3.CheckEnabled = true;
            this.cgbCustomerRegister3.CheckStyle = TELLERA.AppFwk.ENCheckedGroupBoxStyle.CheckBox;
            this.cgbCustomerRegister3.Text = "Customer Register 3";
            this.cgbCustomerRegister3.CheckVisible = true;
            this.cgbCustomerRegister3.Controls.Add(this.cbCD3Source1);
            this.cgbCustomerRegister3.Controls.Add(this.lblCD3Source2);
            this.cgbCustomerRegister3.Controls.Add(this.cbCD3Source2);
            this.cgbCustomerRegister3.Controls.Add(this.lblCD3Source3);
            this.cgbCustomerRegister3.Controls.Add(this.cbCD3Source3);
            this.cgbCustomerRegister3.Controls.Add(this.lblCD3Source4);
            this.cgbCustomerRegister3.Controls.Add(this.cbCD3Source4);
            this.cgbCustomerRegister3.Controls.Add(this.lblCD3Source5);
            this.cgbCustomerRegister3.Controls.Add(this.cbCD3Source5);
            this.cgbCustomerRegister3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cgbCustomerRegister3.Location = new System.Drawing.Point(4, 4);
            this.cgbCustomerRegister3.Name = "cgbCustomerRegister3";
            this.cgbCustomerRegister3.Size = new System.Drawing.Size(624, 50);
            this.cgbCustomerRegister3.TabIndex = 0;
            this.cgbCustomerRegister3.TabStop = false;
            this.cgbCustomerRegister3.Text = "      Customer Register 3";
            this.cgbCustomerRegister3.CheckedChanged += new System.EventHandler(this.cgbCustomerRegister3_CheckedChanged);
            // 
            // cbCD3Source1
            // 
            this.cbCD3Source1.FormattingEnabled = true;
            this.cbCD3Source1.Location = new System.Drawing.Point(6, 23);
            this.cbCD3Source1.Name = "cbCD3Source1";
            this.cbCD3Source1.ReadOnly = false;
            this.cbCD3Source1.Size = new System.Drawing.Size(87, 21);
            this.cbCD3Source1.TabIndex = 8;
            this.cbCD3Source1.SelectedIndexChanged += new System.EventHandler(this.cbCD3Source1_SelectedIndexChanged);
            // 
            // lblCD3Source2
            // 
            this.lblCD3Source2.AutoSize = true;
            this.lblCD3Source2.Location = new System.Drawing.Point(99, 26);
            this.lblCD3Source2.Name = "lblCD3Source2";
            this.lblCD3Source2.Size = new System.Drawing.Size(13, 13);
            this.lblCD3Source2.TabIndex = 12;
            this.lblCD3Source2.Text = "+";
            // 
            // cbCD3Source2
            // 
            this.cbCD3Source2.FormattingEnabled = true;
            this.cbCD3Source2.Location = new System.Drawing.Point(118, 23);
            this.cbCD3Source2.Name = "cbCD3Source2";
            this.cbCD3Source2.ReadOnly = false;
            this.cbCD3Source2.Size = new System.Drawing.Size(87, 21);
            this.cbCD3Source2.TabIndex = 7;
            this.cbCD3Source2.SelectedIndexChanged += new System.EventHandler(this.cbCD3Source2_SelectedIndexChanged);
            // 
            // lblCD3Source3
            // 
            this.lblCD3Source3.AutoSize = true;
            this.lblCD3Source3.Location = new System.Drawing.Point(211, 26);
            this.lblCD3Source3.Name = "lblCD3Source3";
            this.lblCD3Source3.Size = new System.Drawing.Size(13, 13);
            this.lblCD3Source3.TabIndex = 10;
            this.lblCD3Source3.Text = "+";
            // 
            // cbCD3Source3
            // 
            this.cbCD3Source3.FormattingEnabled = true;
            this.cbCD3Source3.Location = new System.Drawing.Point(230, 23);
            this.cbCD3Source3.Name = "cbCD3Source3";
            this.cbCD3Source3.ReadOnly = false;
            this.cbCD3Source3.Size = new System.Drawing.Size(87, 21);
            this.cbCD3Source3.TabIndex = 4;
            this.cbCD3Source3.SelectedIndexChanged += new System.EventHandler(this.cbCD3Source3_SelectedIndexChanged);
            // 
            // lblCD3Source4
            // 
            this.lblCD3Source4.AutoSize = true;
            this.lblCD3Source4.Location = new System.Drawing.Point(323, 26);
            this.lblCD3Source4.Name = "lblCD3Source4";
            this.lblCD3Source4.Size = new System.Drawing.Size(13, 13);
            this.lblCD3Source4.TabIndex = 11;
            this.lblCD3Source4.Text = "+";
            // 
            // cbCD3Source4
            // 
            this.cbCD3Source4.FormattingEnabled = true;
            this.cbCD3Source4.Location = new System.Drawing.Point(342, 23);
            this.cbCD3Source4.Name = "cbCD3Source4";
            this.cbCD3Source4.ReadOnly = false;
            this.cbCD3Source4.Size = new System.Drawing.Size(87, 21);
            this.cbCD3Source4.TabIndex = 5;
            this.cbCD3Source4.SelectedIndexChanged += new System.EventHandler(this.cbCD3Source4_SelectedIndexChanged);
            // 
            // lblCD3Source5
            // 
            this.lblCD3Source5.AutoSize = true;
            this.lblCD3Source5.Location = new System.Drawing.Point(435, 26);
            this.lblCD3Source5.Name = "lblCD3Source5";
            this.lblCD3Source5.Size = new System.Drawing.Size(13, 13);
            this.lblCD3Source5.TabIndex = 9;
            this.lblCD3Source5.Text = "+";
            // 
            // cbCD3Source5
            // 
            this.cbCD3Source5.FormattingEnabled = true;
            this.cbCD3Source5.Location = new System.Drawing.Point(454, 23);
            this.cbCD3Source5.Name = "cbCD3Source5";
            this.cbCD3Source5.ReadOnly = false;
            this.cbCD3Source5.Size = new System.Drawing.Size(87, 21);
            this.cbCD3Source5.TabIndex = 6;
            this.cbCD3Source5.SelectedIndexChanged += new System.EventHandler(this.cbCD3Source5_SelectedIndexChanged);
            // 
            // pnlQuadrant
            // 
            this.pnlQuadrant.BackColor = System.Drawing.Color.White;
            this.pnlQuadrant.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlQuadrant.Controls.Add(this.pbQuadrant);
            this.pnlQuadrant.Location = new System.Drawing.Point(10, 6);
            this.pnlQuadrant.Name = "pnlQuadrant";
            this.pnlQuadrant.Size = new System.Drawing.Size(220, 220);
            this.pnlQuadrant.TabIndex = 14;
            // 
            // pbQuadrant
            // 
            this.pbQuadrant.BackColor = System.Drawing.Color.White;
            this.pbQuadrant.Image = ELCustomerRegisters.Quadrant;
            this.pbQuadrant.Location = new System.Drawing.Point(9, 9);
            this.pbQuadrant.Name = "pbQuadrant";
            this.pbQuadrant.Size = new System.Drawing.Size(200, 200);
            this.pbQuadrant.TabIndex = 12;
            this.pbQuadrant.TabStop = false;
            // 
            // ECCustomerRegisterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.pnlQuadrantContainer);
            this.Controls.Add(this.pnlCustomerRegister3);
            this.Controls.Add(this.pnlCustomerRegister2);
            this.Controls.Add(this.pnlCustomerRegister1);
            this.hlpEditor.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.Name = "ECCustomerRegisterEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(640, 512);
            this.Load += new System.EventHandler(this.ECCustomerRegisterEditor_Load);
            this.Controls.SetChildIndex(this.pnlCustomerRegister1, 0);
            this.Controls.SetChildIndex(this.pnlCustomerRegister2, 0);
            this.Controls.SetChildIndex(this.pnlCustomerRegister3, 0);
            this.Controls.SetChildIndex(this.pnlQuadrantContainer, 0);
            this.pnlQuadrantContainer.ResumeLayout(false);
            this.pnlCustomerRegister1.ResumeLayout(false);
            this.pnlCustomerRegister1.PerformLayout();
            this.cgbCustomerRegister1.ResumeLayout(false);
            this.cgbCustomerRegister1.PerformLayout();
            this.pnlCustomerRegister2.ResumeLayout(false);
            this.pnlCustomerRegister2.PerformLayout();
            this.cgbCustomerRegister2.ResumeLayout(false);
            this.cgbCustomerRegister2.PerformLayout();
            this.pnlCustomerRegister3.ResumeLayout(false);
            this.pnlCustomerRegister3.PerformLayout();
            this.cgbCustomerRegister3.ResumeLayout(false);
            this.cgbCustomerRegister3.PerformLayout();
            this.pnlQuadrant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuadrant)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
