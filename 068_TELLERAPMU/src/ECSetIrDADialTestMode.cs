/*
 * Turns the IrDA group's two stored flags into one three-way dial test mode and back, and offers
 * that mode as a list of labelled choices. The getter reads the flags in a fixed priority, and the
 * setter writes both flags for each known mode, so after setting one of the three modes the getter
 * returns that same mode. DialTestModeToString supplies the labels for both the selection list and
 * the report.
 */
#region

using System.Collections.Generic;
using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // IrDA Dial Test Mode
    internal class ECSetIrDADialTestMode : ECPMUSet<ECGroupIrDADialTestMode>
    {
        #region Public Interface

        #region Constructors

        public ECSetIrDADialTestMode(ECGroupIrDADialTestMode pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Properties

        public ENIrDADialTestMode DialTestMode
        {
            get
            {
                // Disable takes priority over the extended flag. With both true the mode is
                // Disabled, with Disable false and Extended true it is FirstTwoHours, and with
                // both false it is FirstHour.
                if (Group.DialTestDisable.Value) return ENIrDADialTestMode.Disabled;
                if (Group.ExtendedDialTest.Value) return ENIrDADialTestMode.FirstTwoHours;
                return ENIrDADialTestMode.FirstHour;

            }
            set
            {
                // Both flags are written in every case, which clears a set ExtendedDialTest when
                // switching to Disabled or FirstHour. A value outside the three cases matches
                // nothing and leaves both flags unchanged.
                switch (value)
                {
                    case ENIrDADialTestMode.Disabled:
                        Group.DialTestDisable.Value = true;
                        Group.ExtendedDialTest.Value = false;
                        break;
                    case ENIrDADialTestMode.FirstHour:
                        Group.DialTestDisable.Value = false;
                        Group.ExtendedDialTest.Value = false;
                        break;
                    case ENIrDADialTestMode.FirstTwoHours:
                        Group.DialTestDisable.Value = false;
                        Group.ExtendedDialTest.Value = true;
                        break;
                }
            }
        }

        public List<IESelection<ENIrDADialTestMode>> DialTestModeSelections
        {
            get
            {
                // A new list is built on each read, ordered Disabled, FirstHour, FirstTwoHours,
                // with each label taken from DialTestModeToString.
                return new List<IESelection<ENIrDADialTestMode>>()
                {
                    EGFwk.Factory.NewSelection(DialTestModeToString(ENIrDADialTestMode.Disabled), ENIrDADialTestMode.Disabled),
                    EGFwk.Factory.NewSelection(DialTestModeToString(ENIrDADialTestMode.FirstHour), ENIrDADialTestMode.FirstHour),
                    EGFwk.Factory.NewSelection(DialTestModeToString(ENIrDADialTestMode.FirstTwoHours), ENIrDADialTestMode.FirstTwoHours)
                };
            }
        }
        #endregion

        #endregion

        #region Internal Implementation
        private string DialTestModeToString(ENIrDADialTestMode pDialTestMode)
        {
            switch (pDialTestMode)
            {
                case ENIrDADialTestMode.Disabled:
                    return ELMeterUIOptions.DialTestModeDisabled;
                case ENIrDADialTestMode.FirstHour:
                    return ELMeterUIOptions.DialTestModeOneHour;
                case ENIrDADialTestMode.FirstTwoHours:
                    return ELMeterUIOptions.DialTestModeTwoHours;
                // Any other enum value gets an empty label.
                default:
                    return "";
            }
        }

        #region Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.IrDADialTestMode;
        }

        protected override void InitialiseAssertItems()
        {
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.DialTestDisable);
            DataItems.Add(Group.ExtendedDialTest);
            // Checksum708 is included here even though the mode property does not use it, and the
            // group does not store it in its table.
            DataItems.Add(Group.Checksum708);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSubSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DialTestModeGroupTitle);
            pReport.AddSubItem(lSubSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                IEReportSettingsTable lSubItem = EGScheme.Factory.NewReportSettingsTable("", "");
                lSubSection.AddSubItem(lSubItem);
                // Shows one row with the combined mode's label, not the two raw flags.
                lSubItem.AddRow(ELMeterUIOptions.IrDADialTestModeLabel, DialTestModeToString(DialTestMode));
            }
            else
            {
                lSubSection.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        #endregion

        #endregion
    }
}
