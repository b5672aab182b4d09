/*
 * Exposes the five source slots of customer register 2, each stored as a byte in the group, and
 * keeps them consistent when slot 1 or slot 2 is set. UpdateSources rebuilds FAvailableFeatures
 * from the meter's feature mask and then removes sources that clash with the stored slot 1 value.
 * The slot 1 getter and setter and Source2Selections all call it, so the list follows slot 1.
 * Setting slot 1 or 2 clears later slots to DEF_SOURCE when they repeat the new value or come
 * after a cleared slot, so one cleared slot clears every slot after it. The selection lists pair
 * sources with display text for pickers, and PopulateReport writes the five stored values into a
 * report table when the user has view rights.
 */
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister2Sources2 : ECPMUSet<ECGroupCustomerRegister2>
    {
        /// <summary>
        /// Sources offered to slot 2 and later. Each refresh assigns a freshly built list from the
        /// mask and then removes entries from that new list.
        /// </summary>
        protected System.Collections.Generic.List<ENCustomerRegisterSource> FAvailableFeatures;

        /// <summary>
        /// Byte written into a slot to clear it. The setter cascades treat a slot holding this
        /// value as empty and clear every slot after it.
        /// </summary>
        protected const byte DEF_SOURCE = 0;

        internal ECSetCustomerRegister2Sources2(ECGroupCustomerRegister2 pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType() { return ENPMUSetType.CustomerRegister2Sources2; }

        protected override void InitialiseAssertItems() { }

        /// <summary>
        /// Registers the five slot items in slot order. It also seeds FAvailableFeatures from the
        /// mask with no slot 1 filter, so the list holds every masked source until UpdateSources
        /// runs.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.CD2Source1);
            DataItems.Add(Group.CD2Source2);
            DataItems.Add(Group.CD2Source3);
            DataItems.Add(Group.CD2Source4);
            DataItems.Add(Group.CD2Source5);
            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));
        }

        /// <summary>
        /// Maps a source to its localized display text for the selection lists. A value with no
        /// case here, such as a stored byte that matches none of these members, gets the Unknown
        /// text instead.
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
        /// Rebuilds the list from the mask, then drops sources that cannot sit beside the stored
        /// slot 1 value. Example: slot 1 = ImportWh or ExportWh removes Q1varh to Q4varh. Slot 1 =
        /// Q2varh removes ImportWh and ExportWh. Slot 1 = VAh removes all six. Any other slot 1
        /// value, an input or DEF_SOURCE for example, leaves the masked list whole. List.Remove on
        /// a source the mask never held does nothing.
        /// </summary>
        protected void UpdateSources()
        {
            FAvailableFeatures = EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources));
            switch ((ENCustomerRegisterSource)Group.CD2Source1.Value)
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
        /// Adds a titled section to the report. With view rights the section lists the five stored
        /// slots; without them it holds only an access-denied line.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister2Title);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);

                // Rows show the enum ToString names, not the localized text from
                // GetCustomerResourceAsString. Reading CD2Source1 here also rebuilds
                // FAvailableFeatures through UpdateSources.
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source1, CD2Source1.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source2, CD2Source2.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source3, CD2Source3.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source4, CD2Source4.ToString());
                lTable.AddRow(ELCustomerRegisters.CustomerRegister2Source5, CD2Source5.ToString());
            }
            else
                lSection.AddSubItem(EGScheme.Factory.NewReportText(ELCustomerRegisters.AccessDenied));
        }

        /// <summary>
        /// Get/Set CD2 Source 1
        /// </summary>
        internal ENCustomerRegisterSource CD2Source1
        {
            // Every read of slot 1, including those in PopulateReport and in the Source2Selections
            // filter, also rebuilds FAvailableFeatures before the value is returned.
            get { UpdateSources(); return (ENCustomerRegisterSource)Group.CD2Source1.Value; }
            set
            {
                // The filter is applied with the new slot 1 value, because this runs after the
                // write below.
                Group.CD2Source1.Value = (byte)value;
                UpdateSources();
                // Slot 2 is cleared when it repeats slot 1 or is no longer offered. Each later
                // slot is cleared on the same tests, or when the slot before it now holds
                // DEF_SOURCE. Example: the slots hold ImportWh, ExportWh, VAh, 0, 0 and slot 1 is
                // set to VAh. ExportWh has been removed, so slot 2 becomes 0. Slot 3 repeats slot
                // 1 and also follows a cleared slot, so slots 3 to 5 all end at 0.
                if (Group.CD2Source2.Value == Group.CD2Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD2Source2.Value))
                    Group.CD2Source2.Value = DEF_SOURCE;
                if (Group.CD2Source3.Value == Group.CD2Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD2Source3.Value) || Group.CD2Source2.Value == DEF_SOURCE)
                    Group.CD2Source3.Value = DEF_SOURCE;
                if (Group.CD2Source4.Value == Group.CD2Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD2Source4.Value) || Group.CD2Source3.Value == DEF_SOURCE)
                    Group.CD2Source4.Value = DEF_SOURCE;
                if (Group.CD2Source5.Value == Group.CD2Source1.Value || !FAvailableFeatures.Contains((ENCustomerRegisterSource)Group.CD2Source5.Value) || Group.CD2Source4.Value == DEF_SOURCE)
                    Group.CD2Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get/Set CD2 Source 2
        /// </summary>
        internal ENCustomerRegisterSource CD2Source2
        {
            get { return (ENCustomerRegisterSource)Group.CD2Source2.Value; }
            // This setter neither calls UpdateSources nor checks availability; it only clears
            // later slots. Slot 3 is cleared if it repeats the new slot 2 or if slot 2 is now
            // DEF_SOURCE. Slots 4 and 5 are cleared if they repeat slot 2 or if the slot before
            // them is DEF_SOURCE. Example: slots 2 to 5 hold Input1, Input2, Input3, Input4 and
            // slot 2 is set to Input2. Slot 3 becomes 0, so slot 4 becomes 0, so slot 5 becomes 0.
            set
            {
                Group.CD2Source2.Value = (byte)value;
                if (Group.CD2Source3.Value == Group.CD2Source2.Value || Group.CD2Source2.Value == DEF_SOURCE)
                    Group.CD2Source3.Value = DEF_SOURCE;
                if (Group.CD2Source4.Value == Group.CD2Source2.Value || Group.CD2Source3.Value == DEF_SOURCE)
                    Group.CD2Source4.Value = DEF_SOURCE;
                if (Group.CD2Source5.Value == Group.CD2Source2.Value || Group.CD2Source4.Value == DEF_SOURCE)
                    Group.CD2Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get CD2 Source 3
        /// </summary>
        internal ENCustomerRegisterSource CD2Source3 { get { return (ENCustomerRegisterSource)Group.CD2Source3.Value; } }

        /// <summary>
        /// Get CD2 Source 4
        /// </summary>
        internal ENCustomerRegisterSource CD2Source4 { get { return (ENCustomerRegisterSource)Group.CD2Source4.Value; } }

        /// <summary>
        /// Get CD2 Source 5
        /// </summary>
        internal ENCustomerRegisterSource CD2Source5 { get { return (ENCustomerRegisterSource)Group.CD2Source5.Value; } }

        /// <summary>
        /// Get Source 1 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source1Selections
        {
            // Lists every masked source with its display text, with no slot 1 filter and no added
            // NoSource entry. A new list is built on each read.
            get { return EGMeterType.Manager.GetFlagsFromMask<ENCustomerRegisterSource>(GetFeatureMask(ENMaskedFeature.CustomerRegisterSources)).Select(pSource => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(pSource), pSource)).ToList(); }
        }

        /// <summary>
        /// Get Source 2 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source2Selections
        {
            get
            {
                // NoSource goes first in every list, ahead of the filtered sources, so a picker
                // can clear slot 2.
                var lSelections = new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>>() { TELLERA.AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource) };
                // Refreshes the list so that it matches the stored slot 1 value before filtering.
                UpdateSources();
                // Where takes the list object that FAvailableFeatures refers to at this moment.
                // Each CD2Source1 read inside the lambda runs UpdateSources again and assigns a
                // new list to the field, which leaves the list being enumerated unchanged. The
                // slot 1 value itself is left out.
                lSelections.AddRange(FAvailableFeatures.Where(source => source != CD2Source1).Select(source => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                return lSelections;
            }
        }
    }
}
