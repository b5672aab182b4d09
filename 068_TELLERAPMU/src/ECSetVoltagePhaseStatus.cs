using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Shows and edits whether the voltage phase status is on the display and which voltage state
    /// it indicates.
    /// </summary>
    internal class ECSetVoltagePhaseStatus : ECPMUSet<ECGroupVoltagePhaseStatus>
    {
        /// <summary>
        /// The sense is stored as a Boolean: false means failure and true means presence.
        /// </summary>
        public const bool VOLTAGE_FAILURE = false;
        public const bool VOLTAGE_PRESENCE = true;

        //variables are in the ECGroupVoltagePhaseStatus

        public ECSetVoltagePhaseStatus(ECGroupVoltagePhaseStatus pGroup)
            : base(pGroup)
        {
        }

        /// <summary>
        /// A false value gives the failure text and a true value gives the presence text; the
        /// unknown text cannot be reached for a Boolean.
        /// </summary>
        private string VoltagePhaseStatusSenseToString(bool pValue)
        {
            bool lVoltagePresence = true;
            if (pValue)
            {
                if (pValue == lVoltagePresence)
                {
                    return ELMeterUIOptions.VoltagePhaseSensePresence;
                }
            }
            else
            {
                return ELMeterUIOptions.VoltagePhaseSenseFailure;
            }
            return ELMeterUIOptions.VoltagePhaseSenseUnknown;
        }

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.VoltagePhaseStatus;
        }

        /// <summary>
        /// Initialise the data items.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            // The group's inactive state item is not part of this set.
            DataItems.Add(base.Group.VoltagePhaseStatusEnabled);            
            DataItems.Add(base.Group.VoltagePhaseStatusSense);            
        }

        /// <summary>
        /// Ouput the voltage phase status data fields to a report section
        /// </summary>
        /// <param name="pReport">IEReportSecion to add</param>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.VoltagePhaseStatusSection);
            pReport.AddSubItem(lSection);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                // The sense row is added only when the status is enabled, so a disabled status
                // hides the stored sense.
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", ""); //pass nothing so no The table headers are not displayed.
                lSection.AddSubItem(lTable);
                lTable.AddRow(ELMeterUIOptions.VoltagePhaseEnabledLabel, VoltagePhaseStatusEnabled.ToText());

                if (VoltagePhaseStatusEnabled)
                {
                    lTable.AddRow(ELMeterUIOptions.VoltagePhaseSenseLabel, VoltagePhaseStatusSenseToString(VoltagePhaseStatusSense));
                }
            }
            else
            {
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        /// <summary>
        /// Value for whether voltage phase status setting on or off.
        /// </summary>
        public bool VoltagePhaseStatusEnabled
        {
            get
            {
                return Group.VoltagePhaseStatusEnabled.Value;
            }

            set
            {
                Group.VoltagePhaseStatusEnabled.Value = value;
            }
        }

        /// <summary>
        /// Value for whether voltage phase status sense setting as voltage presence or failure , true- presence , false - failure
        /// </summary>
        public bool VoltagePhaseStatusSense
        {
            get
            {
                return Group.VoltagePhaseStatusSense.Value;
            }

            set
            {
                Group.VoltagePhaseStatusSense.Value = value;
            }
        }

        /// <summary>
        /// The list of Voltage Phase Status sense selections.
        /// </summary>
        public List<IESelection<bool>> VoltagePhaseStatusSenseSelections
        {
            get
            {
                return new List<IESelection<bool>>
                {
                    EGFwk.Factory.NewSelection<bool>(VoltagePhaseStatusSenseToString(VOLTAGE_PRESENCE), VOLTAGE_PRESENCE),
                    EGFwk.Factory.NewSelection<bool>(VoltagePhaseStatusSenseToString(VOLTAGE_FAILURE), VOLTAGE_FAILURE)
                };
            }
        }
    }
}
