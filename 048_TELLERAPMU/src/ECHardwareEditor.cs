/*
 * Shows the hardware details of one meter set as rows of a read-only two-column grid, one label
 * and one value per row. Each Populate method first clears the view fields it owns and hides the
 * panel. Only when the group's BestSet has the type that method expects does it clear the grid,
 * keep the set in a field and add rows, with extra rows for more specific set types. All four
 * methods share the same grid, so a later matching call replaces the earlier rows.
 * DoPostPopulation then shows the panel only if one of four fields is set and the user may view
 * hardware, so it must run after the Populate calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;


using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Built on ECPMUEditor, which receives the page and parent control; this class adds only the
    /// hardware panel, its grid and the code that fills them.
    /// </summary>
    public class ECHardwareEditor : ECPMUEditor
    {
        #region Private Vars.
        /// <summary>
        /// Holds the A10XC set shown last and is one of the four fields DoPostPopulation checks.
        /// FA103CHardware is set only when that same set is also an A103C set.
        /// </summary>
        private ECSetA10XCHardware FA10XCHardware;
        private ECSetA103CHardware FA103CHardware;

        /// <summary>
        /// These fields hold the A1120-family views. Only FHardwareA1120 counts for visibility; the
        /// A1140 and A114003 fields refer to the same set object when it is also of those types.
        /// </summary>
        private ECSetHardwareA1120 FHardwareA1120;
        private ECSetHardwareA1140 FHardwareA1140;
        private ECSetHardwareA114003 FHardwareA114003;
        private ECSetHardwareAMISP FHardwareAMISP;
       
        /// <summary>
        /// These fields hold the A1700-family views. Only FHardwareA1700 is checked for visibility;
        /// the PPP and EVVANIX fields decide which extra rows and which capacity label appear.
        /// </summary>
        private ECSetHardwareA1700 FHardwareA1700;
        private ECSetHardwareA1700PPP FHardwareA1700PPP;
        private ECSetHardwareA1700EVVANIX FHardwareA1700EVVANIX;
        #endregion Private Vars.

        #region Designer Vars.
        private IContainer components;
        private Panel pnlHardware;
        private DataGridView dgvValues;
        private DataGridViewTextBoxColumn dgcCol1;
        private DataGridViewTextBoxColumn dgcCol2;
        #endregion Designer Vars.

        #region Construction
        public ECHardwareEditor(IEPage pPage, Control pParent)
            : base(pPage, pParent)
        {
            // Creates the panel, grid and columns and hooks the Load handler, so dgvValues exists
            // before any Populate method adds rows to it.
            InitializeComponent();
        }
        #endregion Construction

        #region Editor Paradigm
        protected override void DoPostPopulation()
        {
            // This is true when at least one family's primary view was filled by its Populate
            // method. The security check applies on top of that, so a filled grid stays hidden
            // from users without hardware view rights.
            pnlHardware.Visible = (
                        FA10XCHardware != null ||
                        FHardwareA1120 != null ||
                        FHardwareAMISP != null ||
                        FHardwareA1700 != null
                        )
                        && EGPMUSecurity.CanView(ENSecurityItem.Hardware);
        }
        #endregion Editor Paradigm

        #region Population
        public void PopulateA10XCHardwareGroup(ECGroupA10XCHardware pGroup)
        {
            // Both fields and the panel are reset first, so a null group or a set of another type
            // leaves this family hidden. In that case the grid keeps whatever rows it had.
            FA10XCHardware = null;
            FA103CHardware = null;
            pnlHardware.Visible = false;

            if (pGroup != null && pGroup.BestSet is ECSetA10XCHardware)
            {
                dgvValues.Rows.Clear();
                FA10XCHardware = pGroup.BestSet as ECSetA10XCHardware;

                dgvValues.Rows.Add(new object[] { ELHardware.NumberOfRatesLabel, FA10XCHardware.A10XCNumberOfRatesDesc });
                dgvValues.Rows.Add(new object[] { ELHardware.ImportOrExportMeterLabel, FA10XCHardware.ExportMeterDesc });
                dgvValues.Rows.Add(new object[] { ELHardware.MeterVoltageLabel, FA10XCHardware.Hardware115VDesc });
                // A103C sets skip the active/reactive row. For example, a set that is neither
                // A102C nor A103C gets eight rows, from number of rates through model code.
                if (!(pGroup.BestSet is ECSetA103CHardware))
                    dgvValues.Rows.Add(new object[] { ELHardware.ActiveOrReactiveMeterLabel, FA10XCHardware.ReactiveMeterDesc });
                dgvValues.Rows.Add(new object[] { ELHardware.ReferenceFrequencyLabel, FA10XCHardware.ReferenceFrequencyDesc });
                dgvValues.Rows.Add(new object[] { ELHardware.FlagPortBaudRateLabel, FA10XCHardware.FLAGPortBaudRate });
                dgvValues.Rows.Add(new object[] { ELHardware.TurnRoundTimeLabel, FA10XCHardware.FastTurnRoundEnableDesc });

                // A102C sets add two register source rows before the model code row, which gives
                // ten rows when the set is not also A103C.
                if (pGroup.BestSet is ECSetA102CHardware)
                {
                    dgvValues.Rows.Add(new object[] { ELHardware.Register2SourceLabel, FA10XCHardware.Register2SourceDesc });
                    dgvValues.Rows.Add(new object[] { ELHardware.Register3SourceLabel, FA10XCHardware.Register3SourceDesc });
                }

                dgvValues.Rows.Add(new object[] { ELHardware.ModelCodeLabel, FA10XCHardware.ModelCode });

                // A103C sets append three rows after the model code. Because they also lack the
                // active/reactive row, an A103C set that is not A102C ends with ten rows.
                if (pGroup.BestSet is ECSetA103CHardware)
                {
                    FA103CHardware = pGroup.BestSet as ECSetA103CHardware;

                    dgvValues.Rows.Add(new object[] { ELHardware.FirmwareBuildLabel, FA103CHardware.FirmwareBuild });
                    dgvValues.Rows.Add(new object[] { ELHardware.IrDAPortBaudRateLabel, FA103CHardware.IrDAPortBaudRateDesc });
                    dgvValues.Rows.Add(new object[] { ELHardware.EnableIrDAPortLabel, EGFwk.ToText(FA103CHardware.EnableIrDAPort) });
                }
            }
        }

        public void PopulateHardwareA1120Group(ECGroupHardwareA1120 pGroup)
        {
            // Only these two views are reset here, and the panel stays hidden unless the group's
            // BestSet is an A1120 set.
            FHardwareA1120 = null;
            FHardwareA1140 = null;
            pnlHardware.Visible = false;

            if (pGroup != null && pGroup.BestSet is ECSetHardwareA1120)
            {
                dgvValues.Rows.Clear();
                FHardwareA1120 = pGroup.BestSet as ECSetHardwareA1120;

                // Name, version numbers and build are joined into one cell. For example, name M,
                // major 2, minor 5 and build 17 give "M (2.5): 17".
                dgvValues.Rows.Add(new object[] { ELHardware.FirmwareVersionLabel, string.Format("{0} ({1}.{2}): {3}", FHardwareA1120.MeterName, FHardwareA1120.FirmwareMajor, FHardwareA1120.FirmwareMinor, FHardwareA1120.FirmwareBuild) });
                dgvValues.Rows.Add(new object[] { ELHardware.ModelCodeLabel, FHardwareA1120.ModelCode });
                dgvValues.Rows.Add(new object[] { ELHardware.ElementsLabel, FHardwareA1120.MeterEquation });
                dgvValues.Rows.Add(new object[] { ELHardware.ConnectionLabel, FHardwareA1120.MeterConnection });
                dgvValues.Rows.Add(new object[] { ELHardware.PCBLabel, FHardwareA1120.PCBIdentifier });
                dgvValues.Rows.Add(new object[] { ELHardware.Battery1CapacityLabel, FHardwareA1120.Battery1CapacityDescription });
                dgvValues.Rows.Add(new object[] { ELHardware.Battery1TimeRemainingLabel, FHardwareA1120.Battery1TimeRemainingDescription });
                dgvValues.Rows.Add(new object[] { ELHardware.Battery1PowerDownTimeLabel, FHardwareA1120.Battery1PowerDownTimeDescription });

                // The A1140 and A114003 branches exclude each other, so an A1140 set never gets
                // the two A114003 rows. The A114004 check below is separate and can add signal
                // rows on top of either branch.
                if (pGroup.BestSet is ECSetHardwareA1140)
                {
                    FHardwareA1140 = pGroup.BestSet as ECSetHardwareA1140;

                    dgvValues.Rows.Add(new object[] { ELHardware.LoadProfileCapacityLabel, FHardwareA1140.LPCapacity.ToString() });
                }
                else if (pGroup.BestSet is ECSetHardwareA114003)
                {
                    FHardwareA114003 = pGroup.BestSet as ECSetHardwareA114003;

                    dgvValues.Rows.Add(new object[] { ELHardware.LoadProfileCapacityLabel, FHardwareA114003.LoadProfileDays.ToString() });
                    dgvValues.Rows.Add(new object[] { ELHardware.InstProfileCapacityLabel, FHardwareA114003.InstProfileDays.ToString() });
                }

                if (pGroup.BestSet is ECSetHardwareA114004)
                {
                    dgvValues.Rows.Add(new object[] { ELHardware.WANSignalStrengthLabel, (pGroup.BestSet as ECSetHardwareA114004).WANSignalStrength.ToString() });
                    dgvValues.Rows.Add(new object[] { ELHardware.HANSignalStrengthLabel, (pGroup.BestSet as ECSetHardwareA114004).HANSignalStrength.ToString() });
                }
            }
        }

        public void PopulateHardwareA1700Group(ECGroupHardwareA1700 pGroup)
        {
            // All three A1700 views are cleared before the type checks, so a view left over from
            // an earlier call cannot add PPP or EVVANIX rows for a new set.
            FHardwareA1700 = null;
            FHardwareA1700PPP = null;
            FHardwareA1700EVVANIX = null;
            pnlHardware.Visible = false;

            if (pGroup != null && pGroup.BestSet is ECSetHardwareA1700)
            {
                dgvValues.Rows.Clear();
                FHardwareA1700 = pGroup.BestSet as ECSetHardwareA1700;
                // The PPP and EVVANIX views are assigned separately, so one set that is both types
                // adds the rows of both blocks.
                if (pGroup.BestSet is ECSetHardwareA1700PPP)
                    FHardwareA1700PPP = pGroup.BestSet as ECSetHardwareA1700PPP;
                if(pGroup.BestSet is ECSetHardwareA1700EVVANIX)
                    FHardwareA1700EVVANIX = pGroup.BestSet as ECSetHardwareA1700EVVANIX;

                dgvValues.Rows.Add(new object[] { ELHardware.FirmwareVersionLabel, FHardwareA1700.FirmwareVersion });
                dgvValues.Rows.Add(new object[] { ELHardware.ModelCodeLabel, FHardwareA1700.ModelCode });
                dgvValues.Rows.Add(new object[] { ELHardware.ElementsLabel, FHardwareA1700.ElementsPresent });
                dgvValues.Rows.Add(new object[] { ELHardware.ConnectionLabel, FHardwareA1700.MeterConnection });
                dgvValues.Rows.Add(new object[] { ELHardware.RelaysLabel, FHardwareA1700.RelaysFitted.ToString() });
                dgvValues.Rows.Add(new object[] { ELHardware.InputModuleLabel, FHardwareA1700.InputModuleDescription });
                // The capacity row's label depends on whether the set is also a PPP set; the value
                // is LPDays in both cases.
                dgvValues.Rows.Add(new object[] { FHardwareA1700PPP == null ? ELHardware.LoadProfileCapacityNonPPPLabel : ELHardware.LoadProfileCapacityLabel, FHardwareA1700.LPDays.ToString() });
                dgvValues.Rows.Add(new object[] { ELHardware.PCBLabel, FHardwareA1700.PCBBarCode });
                dgvValues.Rows.Add(new object[] { ELHardware.BatteryInstallDateLabel, FHardwareA1700.BatteryInstallDateDescription });
                dgvValues.Rows.Add(new object[] { ELHardware.BatteryExpectedSupportLifeLabel, FHardwareA1700.BatteryExpectedSupportLifeDescription });
                dgvValues.Rows.Add(new object[] { ELHardware.BatteryExpectedShelfLifeLabel, FHardwareA1700.BatteryExpectedShelfLifeDescription });
                if (FHardwareA1700PPP != null)
                {
                    dgvValues.Rows.Add(new object[] { ELHardware.InstProfileCapacityLabel, FHardwareA1700PPP.InstrumentationProfileDays.ToString() });
                }
                if (FHardwareA1700EVVANIX != null)
                {
                    dgvValues.Rows.Add(new object[] { ELHardware.GMESerialNumberLabel, FHardwareA1700EVVANIX.GMESerialNumber });
                    dgvValues.Rows.Add(new object[] { ELHardware.GMEManufacturerIDLabel, FHardwareA1700EVVANIX.GMEManufacturerID });
                }
            }
        }


        /// <summary>
        /// Follows the same pattern as the other families: reset, hide, and fill only for an AMISP
        /// set. The firmware row uses the same "name (major.minor): build" format as the A1120 row.
        /// </summary>
        public void PopulateHardwareAMIGroup(ECGroupHardwareAMI pGroup) //AMISP
        {
            FHardwareAMISP = null;
            pnlHardware.Visible = false;

            if (pGroup != null && pGroup.BestSet is ECSetHardwareAMISP)
            {
                dgvValues.Rows.Clear();

                FHardwareAMISP = pGroup.BestSet as ECSetHardwareAMISP;

                dgvValues.Rows.Add(new object[] { ELHardware.FirmwareVersionLabel, string.Format("{0} ({1}.{2}): {3}", FHardwareAMISP.MeterName, FHardwareAMISP.FirmwareMajor, FHardwareAMISP.FirmwareMinor, FHardwareAMISP.FirmwareBuild) });
                dgvValues.Rows.Add(new object[] { ELHardware.CEVersionLabel, FHardwareAMISP.CEVersion });
                dgvValues.Rows.Add(new object[] { ELHardware.ModelCodeLabel, FHardwareAMISP.ModelCode });
                dgvValues.Rows.Add(new object[] { ELHardware.PCBLabel, FHardwareAMISP.PCBIdentifier });
                dgvValues.Rows.Add(new object[] { ELHardware.Battery1TimeRemainingLabel, FHardwareAMISP.BatteryLifeRemainingDescription });
                dgvValues.Rows.Add(new object[] { ELHardware.LoadProfileCapacityLabel, FHardwareAMISP.LoadProfileDays.ToString() });
                dgvValues.Rows.Add(new object[] { ELHardware.InstProfileCapacityLabel, FHardwareAMISP.InstProfileDays.ToString() });
                dgvValues.Rows.Add(new object[] { ELHardware.WANSignalStrengthLabel, FHardwareAMISP.WANSignalStrength.ToString() });
                dgvValues.Rows.Add(new object[] { ELHardware.HANSignalStrengthLabel, FHardwareAMISP.HANSignalStrength.ToString() });
                // The four rating rows appear only when the set reports a system rating. Values
                // get one decimal place and a unit, so an Un of 230 is shown as "230.0 V".
                if (FHardwareAMISP.HasSystemRating)
                {
                    dgvValues.Rows.Add(new object[] { ELHardware.SystemRatingLabel, FHardwareAMISP.SystemRating.ToString() + " W" });
                    dgvValues.Rows.Add(new object[] { ELHardware.UnLabel, FHardwareAMISP.Un.ToString("0.0") + " V" });
                    dgvValues.Rows.Add(new object[] { ELHardware.IbLabel, FHardwareAMISP.Ib.ToString("0.0") + " A" });
                    dgvValues.Rows.Add(new object[] { ELHardware.ImaxLabel, FHardwareAMISP.Imax.ToString("0.0") + " A" });
                }
            }
        }
        #endregion Population

        #region GUI event handlers
        /// <summary>
        /// Replaces the designer header texts "Item" and "Value" with the texts from ELHardware
        /// once the control loads.
        /// </summary>
        private void ECHardwareEditor_Load(object sender, EventArgs e)
        {
            try
            {
                dgcCol1.HeaderText = ELHardware.ItemColumnHeader;
                dgcCol2.HeaderText = ELHardware.ValueColumnHeader;
            }
            catch (Exception ex)
            {
                // Any exception while setting the headers goes to EGFwk.HandleException instead of
                // leaving the Load event.
                EGFwk.HandleException(ex);
            }
        }
        #endregion GUI event handlers

        #region Designer
        /// <summary>
        /// Disposes the designer component container when one exists and disposing is true, then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a fill-docked panel with four pixels of padding holds a read-only grid
        /// with no row headers and no user row editing. The first column sizes to its cells and the
        /// second fills the remaining width. SetChildIndex puts the panel at index 0, so WinForms
        /// docks it last and it fills only the space the base control's other docked children
        /// leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHardware = new Panel();
            this.dgvValues = new DataGridView();
            this.dgcCol1 = new DataGridViewTextBoxColumn();
            this.dgcCol2 = new DataGridViewTextBoxColumn();
            this.pnlHardware.SuspendLayout();
            ((ISupportInitialize)(this.dgvValues)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHardware
            // 
            this.pnlHardware.Controls.Add(this.dgvValues);
            this.pnlHardware.Dock = DockStyle.Fill;
            this.pnlHardware.Location = new Point(4, 4);
            this.pnlHardware.Name = "pnlHardware";
            this.pnlHardware.Padding = new Padding(4);
            this.pnlHardware.Size = new Size(632, 381);
            this.pnlHardware.TabIndex = 0;
            // 
            // dgvValues
            // 
            this.dgvValues.AllowUserToAddRows = false;
            this.dgvValues.AllowUserToDeleteRows = false;
            this.dgvValues.AllowUserToResizeRows = false;
            this.dgvValues.BackgroundColor = SystemColors.ButtonFace;
            this.dgvValues.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvValues.Columns.AddRange(new DataGridViewColumn[] { this.dgcCol1, this.dgcCol2 });
            this.dgvValues.Dock = DockStyle.Fill;
            this.dgvValues.Location = new Point(4, 4);
            this.dgvValues.MultiSelect = false;
            this.dgvValues.Name = "dgvValues";
            this.dgvValues.ReadOnly = true;
            this.dgvValues.RowHeadersVisible = false;
            this.dgvValues.Size = new Size(624, 373);
            this.dgvValues.TabIndex = 1;
            // 
            // dgcCol1
            // 
            this.dgcCol1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgcCol1.HeaderText = "Item";
            this.dgcCol1.Name = "dgcCol1";
            this.dgcCol1.ReadOnly = true;
            this.dgcCol1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgcCol1.Width = 33;
            // 
            // dgcCol2
            // 
            this.dgcCol2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgcCol2.HeaderText = "Value";
            this.dgcCol2.Name = "dgcCol2";
            this.dgcCol2.ReadOnly = true;
            this.dgcCol2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ECHardwareEditor
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.Controls.Add(this.pnlHardware);
            this.hlpEditor.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            this.Name = "ECHardwareEditor";
            this.hlpEditor.SetShowHelp(this, true);
            this.Load += new EventHandler(this.ECHardwareEditor_Load);
            this.Controls.SetChildIndex(this.pnlHardware, 0);
            this.pnlHardware.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvValues)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Designer

    }
}
