/*
 * Presents the group's control byte and reset period as one ENModemPowerSupply choice and as a
 * whole-hour period. Control reads the choice from both fields and writes it back into them.
 * ResetPeriodHours converts between seconds and hours. PopulateReport and
 * ModemPowerSupplySelections build their text through ControlToString.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class ECSetModemPowerSupply: ECPMUSet<ECGroupModemPowerSupply>
    {
        public ECSetModemPowerSupply(ECGroupModemPowerSupply pGroup)
            : base(pGroup)
        {
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.ModemPowerSupply;
        }

        protected override void InitialiseDataItems()
        {
			this.DataItems.Add(this.Group.ModemPowerSupplyControl);
			this.DataItems.Add(this.Group.ResetPeriod);
			this.DataItems.Add(this.Group.PowerOffTime);
        }

        /// <summary>
        /// Any value other than the three listed maps to an empty string.
        /// </summary>
        protected string ControlToString(ENModemPowerSupply pValue)
        {
            switch (pValue)
            {
                case ENModemPowerSupply.Disabled:
                    return ELMeterOptions.ModemPSDisabled;
                case ENModemPowerSupply.AlwaysOn:
                    return ELMeterOptions.ModemPSAlwaysOn;
                case ENModemPowerSupply.Interrupted:
                    return ELMeterOptions.ModemPSInterrupted;
                default :
                    return "";
            }
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection section = EGScheme.Factory.NewReportSection(ELMeterOptions.ModemPSSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.CommunicationsSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                table.AddRow(ELMeterOptions.ModemPSControlLabel, ControlToString(this.Control));
                // The hours row is only added for Interrupted, because the other two choices do
                // not use a reset period.
                if (this.Control == ENModemPowerSupply.Interrupted)
                {
                    table.AddRow(ELMeterOptions.ModemPSHoursLabel, string.Format(ELMeterOptions.Hours, ResetPeriodHours));
                }
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        public ENModemPowerSupply Control
        {
            get 
            {
                // A control of 0 gives Disabled whatever the reset period is. For a nonzero
                // control, a nonzero period gives Interrupted, so control 1 with period 28800
                // reads as Interrupted and control 1 with period 0 reads as AlwaysOn.
                if (this.Group.ModemPowerSupplyControl.Value == 0)
                    return ENModemPowerSupply.Disabled;
                else
                {
                    if (this.Group.ResetPeriod.Value != 0)
                        return ENModemPowerSupply.Interrupted;
                    else
                        return ENModemPowerSupply.AlwaysOn;
                }    
            }
            set 
            {
                switch (value)
                {
                    // Disabled clears only the control byte and keeps ResetPeriod, so choosing
                    // Interrupted again restores the earlier period.
                    case ENModemPowerSupply.Disabled :
                        this.Group.ModemPowerSupplyControl.Value = 0;
                        break;
                    case ENModemPowerSupply.AlwaysOn:
                        this.Group.ModemPowerSupplyControl.Value = 1;
                        // The period has to be cleared here, because the getter would otherwise
                        // keep reporting Interrupted.
                        this.Group.ResetPeriod.Value = 0;
                        break;
                    case ENModemPowerSupply.Interrupted :
                        this.Group.ModemPowerSupplyControl.Value = 1;
                        // Only a zero period is replaced, with 8 * 60 * 60 = 28800 seconds (8
                        // hours); an existing period is kept.
                        if (this.Group.ResetPeriod.Value == 0)
                            this.Group.ResetPeriod.Value = 8 * 60 * 60;
                        break;
                }
            }
        }

        public byte ResetPeriodHours
        {
            // Integer division drops any part hour, so 5400 seconds reads as 1. The byte cast
            // keeps only the low 8 bits of the hour count.
            get { return (byte)(this.Group.ResetPeriod.Value / (60 * 60)); }
            // The product is computed as int, and 255 hours gives 918000 seconds, which fits the
            // uint.
            set { this.Group.ResetPeriod.Value = (uint)(value * 60 * 60); }
        }

        public List<IESelection<ENModemPowerSupply>> ModemPowerSupplySelections
        {
            get
            {
                // The Disabled option is offered only while Group.IsInReading is true; otherwise
                // the list has just AlwaysOn and Interrupted.
                if (!this.Group.IsInReading)
                {
                    return new List<IESelection<ENModemPowerSupply>> {
			            EGFwk.Factory.NewSelection<ENModemPowerSupply>(ControlToString(ENModemPowerSupply.AlwaysOn), ENModemPowerSupply.AlwaysOn), 
			            EGFwk.Factory.NewSelection<ENModemPowerSupply>(ControlToString(ENModemPowerSupply.Interrupted), ENModemPowerSupply.Interrupted)};
                }
                else
                {
                    return new List<IESelection<ENModemPowerSupply>> {
                        EGFwk.Factory.NewSelection<ENModemPowerSupply>(ControlToString(ENModemPowerSupply.Disabled), ENModemPowerSupply.Disabled),
			            EGFwk.Factory.NewSelection<ENModemPowerSupply>(ControlToString(ENModemPowerSupply.AlwaysOn), ENModemPowerSupply.AlwaysOn),
			            EGFwk.Factory.NewSelection<ENModemPowerSupply>(ControlToString(ENModemPowerSupply.Interrupted), ENModemPowerSupply.Interrupted)};
                }
            }
        }

    }
}
