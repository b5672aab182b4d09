/*
 * Defines two display-option sets for successive meter variants, each reporting its own set type
 * and the type of the set it derives from. The A103C set builds on the A102C set: it extends the
 * parent's data item list, appends rows to the parent's general and security report tables, and
 * adds a separate report section for the two MD indication characters. Its properties read and
 * write values held by the shared group object, so a change made here is seen by any other set
 * that uses the same group.
 */
using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// Changes only the two type identifiers and inherits all behaviour unchanged from the base
    /// class.
    /// </summary>
    internal class ECSetA102CDisplayOptions : ECSetA10XCDisplayOptions
    {
        public ECSetA102CDisplayOptions(ECGroupA10XCDisplayOptions pGroup) : base(pGroup) { }
        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.A10XCDisplayOptions;
        }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A102CDisplayOptions;
        }
    }

    internal class ECSetA103CDisplayOptions : ECSetA102CDisplayOptions
    {
        /// <summary>
        /// Each character becomes one entry offered by MDIndicationCharacterSelections.
        /// </summary>
        private const string VALID_MD_INDICATION_CHARS = "0123456789AbCdEFgHhIJLnOoPrStUuVyZ=-°";
        
        public ECSetA103CDisplayOptions(ECGroupA10XCDisplayOptions pGroup) : base(pGroup) { }

        /// <summary>
        /// Appends the PF row after the rows the base writes, so it appears last in the general
        /// table.
        /// </summary>
        protected override void DoGeneralDisplayOptionsReport(IEReportSettingsTable pTable)
        {
            base.DoGeneralDisplayOptionsReport(pTable);
            pTable.AddRow(ELMeterUIOptions.EnablePFLabel, EGFwk.ToText(EnablePF));
        }

        /// <summary>
        /// The reverse-run row shows the inverted stored flag: a stored disable value of false is
        /// reported as true.
        /// </summary>
        protected override void DoSecurityReport(IEReportSettingsTable pTable)
        {
            base.DoSecurityReport(pTable);
            pTable.AddRow(ELMeterUIOptions.BillingResetCountLabel, EGFwk.ToText(SecurityBillingResetCount));
            pTable.AddRow(ELMeterUIOptions.EnableReverseRunIconLabel, EGFwk.ToText(EnableReverseRunIcon));
        }

        protected override ENPMUSetType GetParentType()
        {
            return ENPMUSetType.A102CDisplayOptions;
        }
        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.A103CDisplayOptions;
        }

        /// <summary>
        /// The removal runs after the base call so that it can act on items the parent chain added.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            base.InitialiseDataItems();
            DataItems.Add(Group.EnablePF);
            DataItems.Add(Group.SecurityBillingResetCount);
            DataItems.Remove(Group.SecurityReserved1);
            DataItems.Add(Group.DisableReverseRunEnunciator);
            DataItems.Add(Group.DisplayMDIndicationCharacter1);
            DataItems.Add(Group.DisplayMDIndicationCharacter2);
        }

        /// <summary>
        /// Does not call the base implementation and builds the section itself. The security check
        /// decides the content: a viewer with rights gets the inherited settings plus the MD
        /// indication subsection. Anyone else gets only an access-denied text under the same
        /// heading.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lDisplayOptions = EGScheme.Factory.NewReportSection(ELMeterUIOptions.DisplayOptionsGroupTitle);
            pReport.AddSubItem(lDisplayOptions);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherMeterUIOptions))
            {
                DoPopulateReport(lDisplayOptions);

                // MD Indication Character Display
                IEReportSection lMDIndicationSection = EGScheme.Factory.NewReportSection(ELMeterUIOptions.MDIndicationCharactersSection);
                lDisplayOptions.AddSubItem(lMDIndicationSection);
                // Both headings are empty strings, so the table has only the two label/value rows.
                IEReportSettingsTable lMDIndicationTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lMDIndicationSection.AddSubItem(lMDIndicationTable);
                lMDIndicationTable.AddRow(ELMeterUIOptions.DisplayMDIndicationCharacter1Label, DisplayMDIndicationCharacter1);
                lMDIndicationTable.AddRow(ELMeterUIOptions.DisplayMDIndicationCharacter2Label, DisplayMDIndicationCharacter2);
            }
            else
            {
                lDisplayOptions.AddSubItem(EGScheme.Factory.NewReportText(ELMeterUIOptions.AccessDenied));
            }
        }

        public bool EnablePF
        {
            get
            {
                return Group.EnablePF.Value;
            }
            set
            {
                // Writes only when the value differs, so setting the current value leaves the
                // group item untouched.
                if (EnablePF != value)
                {
                    Group.EnablePF.Value = value;
                }
            }
        }
        public bool SecurityBillingResetCount
        {
            get
            {
                return Group.SecurityBillingResetCount.Value;
            }
            set
            {
                if (SecurityBillingResetCount != value)
                {
                    Group.SecurityBillingResetCount.Value = value;
                }
            }
        }
        /// <summary>
        /// Wraps the stored disable flag with the opposite meaning: setting true writes false, and
        /// reading returns its negation.
        /// </summary>
        public bool EnableReverseRunIcon
        {
            get
            {
                return !Group.DisableReverseRunEnunciator.Value;
            }
            set
            {
                if (EnableReverseRunIcon != value)
                {
                    Group.DisableReverseRunEnunciator.Value = !value;
                }
            }
        }
        public string DisplayMDIndicationCharacter1
        {
            get
            {
                return Group.DisplayMDIndicationCharacter1.Value;
            }
            // Unlike the boolean properties, this writes every time, even when the value is
            // unchanged.
            set
            {
                Group.DisplayMDIndicationCharacter1.Value = value;
            }
        }
        public string DisplayMDIndicationCharacter2
        {
            get
            {
                return Group.DisplayMDIndicationCharacter2.Value;
            }
            set
            {
                Group.DisplayMDIndicationCharacter2.Value = value;
            }
        }
        /// <summary>
        /// Builds a new list on each read, with one selection per character and the same text for
        /// value and display.
        /// </summary>
        public List<IESelection<string>> MDIndicationCharacterSelections
        {
            get
            {
                return VALID_MD_INDICATION_CHARS.Select(pChar => EGFwk.Factory.NewSelection(pChar.ToString(), pChar.ToString())).ToList();
            }
        }
    }
}
