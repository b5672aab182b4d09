/*
 * Holds the five source slots of customer register 3 as bytes in the group and keeps them
 * consistent when slot 1 or slot 2 is written. The list of offered sources, FAvailableFeatures,
 * starts from the meter's feature mask, and UpdateSources prunes it according to what slot 1
 * holds. Reading or writing slot 1 triggers that pruning, and building the slot 2 choices also
 * triggers it by reading slot 1. The two setters reset later slots to DEF_SOURCE when a slot
 * duplicates the value just written or sits after an emptied slot. The report and selection
 * members present the stored values, and a subclass adds setters for slots 3 to 5.
 */
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister3Sources2 : ECPMUSet<ECGroupCustomerRegister3>
    {
        /// <summary>
        /// Sources that later slots may take. UpdateSources replaces this field with a new list
        /// each time it runs, and derived classes read it directly.
        /// </summary>
        protected System.Collections.Generic.List<ENCustomerRegisterSource> FAvailableFeatures;

        /// <summary>
        /// Value that marks a slot as empty. Once a slot holds it, the cascades in both setters
        /// reset every slot that follows.
        /// </summary>
        protected const byte DEF_SOURCE = 0;

        internal ECSetCustomerRegister3Sources2(ECGroupCustomerRegister3 pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType() { return ENPMUSetType.CustomerRegister3Sources2; }

        protected override void InitialiseAssertItems() { }

        /// <summary>
        /// Adds the five slot items in slot order and fills FAvailableFeatures straight from the
        /// mask. No slot 1 pruning is applied until UpdateSources first runs.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CD3Source1);
            DataItems.Add(Group.CD3Source2);
            DataItems.Add(Group.CD3Source3);
            DataItems.Add(Group.CD3Source4);
            DataItems.Add(Group.CD3Source5);
            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));
        }

        /// <summary>
        /// Returns the localized name of a source for use in selection entries. A source without a
        /// matching case, for instance a stored byte equal to none of these members, falls through
        /// to the Unknown text.
        /// </summary>
        protected string GetCustomerResourceAsString(ENCustomerRegisterSource pSource)
        {
            switch (pSource)
            {
                case ENCustomerRegisterSource.NoSource:
                    return ELCustomerRegisters.NoSource;
                case ENCustomerRegisterSource.Q1varh:
                    return ELCustomerRegisters.Q1varh;
                case ENCustomerRegisterSource.Q2varh:
                    return ELCustomerRegisters.Q2varh;
                case ENCustomerRegisterSource.Q3varh:
                    return ELCustomerRegisters.Q3varh;
                case ENCustomerRegisterSource.Q4varh:
                    return ELCustomerRegisters.Q4varh;
                case ENCustomerRegisterSource.VAh:
                    return ELCustomerRegisters.VAh;
                case ENCustomerRegisterSource.ImportWh:
                    return ELCustomerRegisters.ImportWh;
                case ENCustomerRegisterSource.ExportWh:
                    return ELCustomerRegisters.ExportWh;
                case ENCustomerRegisterSource.Input1:
                    return ELCustomerRegisters.Input1;
                case ENCustomerRegisterSource.Input2:
                    return ELCustomerRegisters.Input2;
                case ENCustomerRegisterSource.Input3:
                    return ELCustomerRegisters.Input3;
                case ENCustomerRegisterSource.Input4:
                    return ELCustomerRegisters.Input4;
            }
            return ELCustomerRegisters.Unknown;
        }

        /// <summary>
        /// Starts again from the masked sources and removes those that conflict with the stored
        /// slot 1 value. Example: slot 1 = ExportWh removes Q1varh to Q4varh. Slot 1 = Q4varh
        /// removes ImportWh and ExportWh. Slot 1 = VAh removes all six. Inputs, DEF_SOURCE or any
        /// other value remove nothing. Removing a source that is absent leaves the list as it was.
        /// </summary>
        protected void UpdateSources()
        {
            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));
            switch ((ENCustomerRegisterSource)Group.CD3Source1.Value)
            {
                case ENCustomerRegisterSource.ImportWh:
                case ENCustomerRegisterSource.ExportWh:
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q1varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q2varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q3varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q4varh);
                    break;
                case ENCustomerRegisterSource.Q1varh:
                case ENCustomerRegisterSource.Q2varh:
                case ENCustomerRegisterSource.Q3varh:
                case ENCustomerRegisterSource.Q4varh:
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.ImportWh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.ExportWh);
                    break;
                case ENCustomerRegisterSource.VAh:
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q1varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q2varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q3varh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.Q4varh);

                    FAvailableFeatures.Remove(ENCustomerRegisterSource.ImportWh);
                    FAvailableFeatures.Remove(ENCustomerRegisterSource.ExportWh);
                    break;
            }
        }

        /// <summary>
        /// Creates a titled section under the report. A user with view rights gets a table of the
        /// five stored slots; any other user gets only an access-denied text.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister3Title);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);

                // Values appear as enum ToString names rather than the localized strings. The
                // CD3Source1 read also runs UpdateSources as a side effect.
                lTable.AddRow(ELCustomerRegisters.CustomerRegister3Source1, CD3Source1.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister3Source2, CD3Source2.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister3Source3, CD3Source3.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister3Source4, CD3Source4.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister3Source5, CD3Source5.ToString());
            }
            else
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELCustomerRegisters.AccessDenied));
        }

        /// <summary>
        /// Get/Set CD3 Source 1
        /// </summary>
        internal ENCustomerRegisterSource CD3Source1
        {
            // Returning slot 1 first rebuilds FAvailableFeatures. Any caller that reads slot 1
            // therefore refreshes the list, whether or not it needs it.
            get { UpdateSources(); return (ENCustomerRegisterSource)Group.CD3Source1.Value; }
            set
            {
                // This runs after the new value is stored, so the list is filtered by the
                // new slot 1 value when the checks below run.
                Group.CD3Source1.Value = (byte)value;
                UpdateSources();
                // Slot 2 is reset when it equals slot 1 or is missing from the pruned list. Slots
                // 3 to 5 are reset on those same two tests or when the preceding slot now holds
                // DEF_SOURCE. Example: the slots hold Q1varh, ImportWh, Input1, Input2, 0 and slot
                // 1 is set to Q3varh. ImportWh is now pruned, so slot 2 becomes 0. That empties
                // slot 3, which in turn empties slot 4, leaving slot 5 at 0.
                if (Group.CD3Source2.Value == Group.CD3Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD3Source2.Value))
                    Group.CD3Source2.Value = DEF_SOURCE;
                if (Group.CD3Source3.Value == Group.CD3Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD3Source3.Value) || Group.CD3Source2.Value == DEF_SOURCE)
                    Group.CD3Source3.Value = DEF_SOURCE;
                if (Group.CD3Source4.Value == Group.CD3Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD3Source4.Value) || Group.CD3Source3.Value == DEF_SOURCE)
                    Group.CD3Source4.Value = DEF_SOURCE;
                if (Group.CD3Source5.Value == Group.CD3Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD3Source5.Value) || Group.CD3Source4.Value == DEF_SOURCE)
                    Group.CD3Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get/Set CD3 Source 2
        /// </summary>
        internal ENCustomerRegisterSource CD3Source2
        {
            get { return (ENCustomerRegisterSource)Group.CD3Source2.Value; }
            // Writing slot 2 leaves FAvailableFeatures alone and does not test availability; only
            // later slots change. Slot 3 is reset if it equals the new slot 2 or if slot 2 is
            // DEF_SOURCE. Slots 4 and 5 are reset if they equal slot 2 or if the slot before them
            // is DEF_SOURCE. Example: slots 2 to 5 hold Input3, Input1, Input2, Input4 and slot 2
            // is set to DEF_SOURCE. Slot 3 is reset, then slot 4, then slot 5.
            set
            {
                Group.CD3Source2.Value = (byte)value;
                if (Group.CD3Source3.Value == Group.CD3Source2.Value || Group.CD3Source2.Value == DEF_SOURCE)
                    Group.CD3Source3.Value = DEF_SOURCE;
                if (Group.CD3Source4.Value == Group.CD3Source2.Value || Group.CD3Source3.Value == DEF_SOURCE)
                    Group.CD3Source4.Value = DEF_SOURCE;
                if (Group.CD3Source5.Value == Group.CD3Source2.Value || Group.CD3Source4.Value == DEF_SOURCE)
                    Group.CD3Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get CD3 Source 3
        /// </summary>
        internal ENCustomerRegisterSource CD3Source3 { get { return (ENCustomerRegisterSource)Group.CD3Source3.Value; } }

        /// <summary>
        /// Get CD3 Source 4
        /// </summary>
        internal ENCustomerRegisterSource CD3Source4 { get { return (ENCustomerRegisterSource)Group.CD3Source4.Value; } }

        /// <summary>
        /// Get CD3 Source 5
        /// </summary>
        internal ENCustomerRegisterSource CD3Source5 { get { return (ENCustomerRegisterSource)Group.CD3Source5.Value; } }

        /// <summary>
        /// Get Source 1 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source1Selections
        {
            // Wraps each masked source in a selection with its display text. There is no slot 1
            // pruning and no leading NoSource entry, and each read produces a new list.
            get { return EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources)).Select(pSource => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(pSource), pSource)).ToList(); }
        }

        /// <summary>
        /// Get Source 2 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source2Selections
        {
            get
            {
                // NoSource is always the first entry, so a picker can empty slot 2.
                var lSelections = new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>>() { TELLERA.AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource) };
                // CD3Source1 is read once before enumerating. Its getter calls UpdateSources, so
                // FAvailableFeatures matches the stored slot 1 value when it is enumerated.
                var lSource1 = CD3Source1;
                // Because the lambda uses the captured local, the slot 1 getter, and with it
                // UpdateSources, runs once rather than once per element. The slot 1 value is
                // excluded from the result.
                lSelections.AddRange(FAvailableFeatures.Where(source => source != lSource1).Select(source => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                return lSelections;
            }
        }
    }
}
