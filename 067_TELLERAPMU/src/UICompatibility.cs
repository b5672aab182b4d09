/*
 * Shows a dialog for choosing which meter groups, arranged in one group box per set, are
 * compatible with a meter family, and returns the chosen meter types. The constructor builds one
 * checkbox per group, ticks it from the given type list and sizes the form to fit.
 * GetCompatibility turns the ticks into a type list. The checkbox handler uses it to allow a
 * single type when asked, the closing handler to require at least one type after OK, and the
 * closed handler to save the result as the family default.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TELLERA.Base;
using TELLERA.PMU;

#endregion

namespace TELLERA.PMU
{
    internal class UICompatibility : Form
    {
        private const string HELP_KEYWORD_COMPAT = "MeterCompatibility";
        private IContainer components;
        private Panel pnlHeader;
        private Label lblFamilyName;
        private Panel pnlTypes;
        private ECFormFooter ftrCompat;
        private Panel pnlDefault;
        private CheckBox ckSaveAsDefault;
        private HelpProvider hlpCompatibility;
        /// <summary>
        /// Set only by OK; both the closing check and the save-as-default step depend on it.
        /// </summary>
        private bool FValidateOnExit;
        /// <summary>
        /// When true, ticking a box that makes GetCompatibility hold more than one type is undone.
        /// </summary>
        private bool FSingleTypeOnly;
        /// <summary>
        /// Checkboxes in creation order; each Tag holds its group, which GetCompatibility reads
        /// back as an ECMeterGroup.
        /// </summary>
        private List<CheckBox> FCheckBoxes = new List<CheckBox>();
        private ENMeterFamily FFamily = ENMeterFamily.Undefined;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            pnlHeader = new Panel();
            lblFamilyName = new Label();
            pnlTypes = new Panel();
            ftrCompat = new ECFormFooter(components);
            pnlDefault = new Panel();
            ckSaveAsDefault = new CheckBox();
            hlpCompatibility = new HelpProvider();
            pnlHeader.SuspendLayout();
            pnlDefault.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(lblFamilyName);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(248, 34);
            pnlHeader.TabIndex = 1;
            // 
            // lblFamilyName
            // 
            lblFamilyName.AutoSize = true;
            lblFamilyName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFamilyName.Location = new Point(13, 13);
            lblFamilyName.Name = "lblFamilyName";
            lblFamilyName.Size = new Size(78, 13);
            lblFamilyName.TabIndex = 0;
            lblFamilyName.Text = "Family Name";
            // 
            // pnlTypes
            // 
            pnlTypes.Dock = DockStyle.Fill;
            pnlTypes.Location = new Point(0, 34);
            pnlTypes.Name = "pnlTypes";
            pnlTypes.Padding = new Padding(4);
            pnlTypes.Size = new Size(248, 310);
            pnlTypes.TabIndex = 2;
            // 
            // ftrCompat
            // 
            ftrCompat.CancelText = "&Cancel";
            ftrCompat.CloseText = "&Close";
            ftrCompat.Dock = DockStyle.Bottom;
            ftrCompat.HasOK = true;
            ftrCompat.Location = new Point(0, 374);
            ftrCompat.Name = "ftrCompat";
            ftrCompat.OKEnabled = true;
            ftrCompat.OKText = "&OK";
            ftrCompat.Size = new Size(248, 36);
            ftrCompat.Status = "";
            ftrCompat.TabIndex = 3;
            ftrCompat.OnOKClick += ftrCompat_OnOKClick;
            // 
            // pnlDefault
            // 
            pnlDefault.Controls.Add(ckSaveAsDefault);
            pnlDefault.Dock = DockStyle.Bottom;
            pnlDefault.Location = new Point(0, 344);
            pnlDefault.Name = "pnlDefault";
            pnlDefault.Size = new Size(248, 30);
            pnlDefault.TabIndex = 4;
            // 
            // ckSaveAsDefault
            // 
            ckSaveAsDefault.AutoSize = true;
            ckSaveAsDefault.Location = new Point(11, 7);
            ckSaveAsDefault.Name = "ckSaveAsDefault";
            ckSaveAsDefault.Size = new Size(102, 17);
            ckSaveAsDefault.TabIndex = 0;
            ckSaveAsDefault.Text = "Save as Default";
            ckSaveAsDefault.UseVisualStyleBackColor = true;
            // 
            // UICompatibility
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(248, 410);
            ControlBox = false;
            Controls.Add(pnlTypes);
            Controls.Add(pnlDefault);
            Controls.Add(ftrCompat);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "UICompatibility";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Set Compatibility";
            Load += UICompatibility_Load;
            FormClosed += UICompatibility_FormClosed;
            FormClosing += UICompatibility_FormClosing;
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            pnlDefault.ResumeLayout(false);
            pnlDefault.PerformLayout();
            ResumeLayout(false);
        }

        public UICompatibility(ENMeterFamily pFamily, string pFamilyName, IEMeterGroupSetList pSets, IEMeterTypeList pMeterTypes, bool pSingleTypeOnly)
        {
            InitializeComponent();

            hlpCompatibility.HelpNamespace = EGPMU.Manager.HelpNamespace;

            SuspendLayout();
            lblFamilyName.Text = pFamilyName;
            FFamily = pFamily;
            pnlTypes.Controls.Clear();
            var TotalHeight = 0;
            var MaxwAll = lblFamilyName.Width;
            foreach (var mset in pSets)
            {
                var pnlGroup = new Panel();
                pnlTypes.Controls.Add(pnlGroup);
                pnlGroup.Dock = DockStyle.Top;
                // Top-docked controls stack by z-order, so bringing each new panel to the front
                // places the sets top to bottom in enumeration order.
                pnlGroup.BringToFront();
                pnlGroup.Padding = new Padding(4);
                var box = new GroupBox();
                box.Text = mset.Name;
                pnlGroup.Controls.Add(box);
                box.Dock = DockStyle.Fill;
                box.BringToFront();
                // The first checkbox starts 20 pixels down to clear the group box caption, and
                // each further one is 24 pixels lower.
                var top = 20;
                foreach (var miset in mset.Groups)
                {
                    var newck = new CheckBox();
                    box.Controls.Add(newck);
                    newck.Top = top;
                    newck.Left = 12;
                    newck.Tag = miset;
                    newck.Text = miset.Name;
                    newck.Checked = miset.InCompatibility(pMeterTypes);
                    newck.AutoSize = true;
                    newck.CheckedChanged += newck_CheckedChanged;
                    if (newck.Width > MaxwAll)
                        MaxwAll = newck.Width;
                    FCheckBoxes.Add(newck);
                    top += 24;
                }
                // With three groups, top ends at 20 + 3 × 24 = 92, so the panel is 104 high.
                pnlGroup.Height = top + 12;
                TotalHeight += pnlGroup.Height;
            }
            Height = TotalHeight + pnlHeader.Height + pnlDefault.Height + ftrCompat.Height + 30;
            if (MaxwAll < 200)
                MaxwAll = 200;
            // The width follows the widest checkbox or the family label, with a floor of 200: a
            // widest control of 150 gives 200 + 40 = 240.
            Width = MaxwAll + 40;
            ResumeLayout();
            FSingleTypeOnly = pSingleTypeOnly;
        }

        private void newck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (FSingleTypeOnly)
                    if (sender is CheckBox)
                        if (GetCompatibility().Count > 1)
                        {
                            ECLib.ShowError(ELMeterTypeCommon.CompatibilityMaximumSelectionError);
                            (sender as CheckBox).Checked = false;
                        }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        public IEMeterTypeList GetCompatibility()
        {
            // Two passes: the meters of every ticked group are added, then the meters of every
            // unticked group are removed. A type shared by a ticked and an unticked group is
            // therefore dropped: ticked A{1,2} and unticked B{2,3} give {1}.
            var result = EGMeterType.Factory.NewMeterTypeList();
            foreach (var box in FCheckBoxes)
                if (box.Checked)
                    result.Add((box.Tag as ECMeterGroup).Meters);
            foreach (var box in FCheckBoxes)
                if (!box.Checked)
                    foreach (var mtype in (box.Tag as ECMeterGroup).Meters)
                        result.Remove(mtype);
            return result;
        }

        private void UICompatibility_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only set by OK, so closing any other way skips the at-least-one check. A refused
                // close clears it again, so a later Cancel still closes the dialog.
                if (FValidateOnExit)
                    if (GetCompatibility().Count == 0)
                    {
                        ECLib.ShowError(ELMeterTypeCommon.CompatibilityMinimumSelectionError);
                        e.Cancel = true;
                        FValidateOnExit = false;
                    }
            }
            catch (Exception ex)
            {
                ECLib.HandleException(ex);
            }
        }

        private void ftrCompat_OnOKClick(object Sender, ECOKClickEventArgs e)
        {
            // OK only raises the flag; the check and the save happen in FormClosing and
            // FormClosed.
            FValidateOnExit = true;
        }

        private void UICompatibility_Load(object sender, EventArgs e)
        {
            // Help is tied to the form only when the scheme defines a keyword for this dialog.
            if (EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_COMPAT) != null)
            {
                hlpCompatibility.SetHelpNavigator(this, HelpNavigator.Topic);
                hlpCompatibility.SetHelpKeyword(this, EGScheme.Manager.GetHelpKeyword(HELP_KEYWORD_COMPAT));
            }
            ckSaveAsDefault.Text = ELMeterTypeCommon.SaveAsDefaultLabel;
        }

        private void UICompatibility_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A refused close clears the flag, so defaults are saved for FFamily only after OK
            // with a non-empty selection.
            if (FValidateOnExit && ckSaveAsDefault.Checked)
            {
                var LDefaults = EGMeterType.Factory.NewMeterTypeDefaults(FFamily);
                LDefaults.SetCompatibility(GetCompatibility());
                LDefaults.Save();
            }
        }
    }
}
