/*
 * Extends the register 3 source set so that slots 3, 4 and 5 can also be written, hiding the base
 * read-only properties with new ones that have setters. Each of these setters clears later slots
 * that repeat the new value or follow a cleared slot, continuing the cascade begun by the base
 * slot 1 and 2 setters. None of them calls UpdateSources or checks availability. Source3Selections
 * to Source5Selections offer NoSource followed by the available sources minus those already held
 * by earlier slots. Since the properties are hidden rather than overridden, the setters are
 * reachable only through a reference typed as this class.
 */
using System.Linq;

namespace TELLERA.PMU
{
    internal class ECSetCustomerRegister3Sources5 : ECSetCustomerRegister3Sources2
    {
        internal ECSetCustomerRegister3Sources5(ECGroupCustomerRegister3 pGroup)
            : base(pGroup) { }

        protected override ENPMUSetType GetSetType() { return ENPMUSetType.CustomerRegister3Sources5; }

        /// <summary>
        /// Builds the same section as the base version. Rows for slots 3 to 5 read through the
        /// hiding properties here, which return the same stored bytes.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSection = EGScheme.Factory.NewReportSection(ELCustomerRegisters.CustomerRegister3Title);
            pReport.AddSubItem(lSection);
            if (EGPMUSecurity.CanView(ENSecurityItem.CustomerRegisters))
            {
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSection.AddSubItem(lTable);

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
        /// Get/Set CD3 Source 3
        /// </summary>
        new internal ENCustomerRegisterSource CD3Source3
        {
            get { return (ENCustomerRegisterSource)Group.CD3Source3.Value; }
            // Slot 4 is cleared if it repeats the new slot 3 or if slot 3 is now DEF_SOURCE, and
            // slot 5 is cleared if it repeats slot 3 or if slot 4 is DEF_SOURCE. Example: slots 3
            // to 5 hold Input1, Input2, Input3 and slot 3 is set to DEF_SOURCE. Slot 4 becomes 0,
            // so slot 5 becomes 0.
            set
            {
                Group.CD3Source3.Value = (byte)value;
                if (Group.CD3Source4.Value == Group.CD3Source3.Value || Group.CD3Source3.Value == DEF_SOURCE)
                    Group.CD3Source4.Value = DEF_SOURCE;
                if (Group.CD3Source5.Value == Group.CD3Source3.Value || Group.CD3Source4.Value == DEF_SOURCE)
                    Group.CD3Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get/Set CD3 Source 4
        /// </summary>
        new internal ENCustomerRegisterSource CD3Source4
        {
            get { return (ENCustomerRegisterSource)Group.CD3Source4.Value; }
            // Slot 5 is cleared if it repeats the new slot 4 or if slot 4 is set to DEF_SOURCE.
            set
            {
                Group.CD3Source4.Value = (byte)value;
                if (Group.CD3Source5.Value == Group.CD3Source4.Value || Group.CD3Source4.Value == DEF_SOURCE)
                    Group.CD3Source5.Value = DEF_SOURCE;
            }
        }

        /// <summary>
        /// Get/Set CD3 Source 5
        /// </summary>
        new internal ENCustomerRegisterSource CD3Source5
        {
            get { return (ENCustomerRegisterSource)Group.CD3Source5.Value; }
            // Slot 5 is the last slot, so writing it clears nothing and compares it with no other
            // slot.
            set { Group.CD3Source5.Value = (byte)value; }
        }

        /// <summary>
        /// Get Source 3 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source3Selections
        {
            get
            {
                var lSelections = new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>>() { TELLERA.AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource) };
                // Enumerates FAvailableFeatures as it stands when the getter starts, meaning as
                // last set by UpdateSources or InitialiseDataItems. Each CD3Source1 read inside
                // the filter runs UpdateSources and reassigns the field without touching the list
                // being enumerated. The values held by slots 1 and 2 are excluded.
                lSelections.AddRange(FAvailableFeatures.Where(source => source != CD3Source1 && source != CD3Source2).Select(source => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                return lSelections;
            }
        }

        /// <summary>
        /// Get Source 4 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source4Selections
        {
            get
            {
                var lSelections = new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>>() { TELLERA.AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource) };
                // Example: slots 1 to 3 hold ImportWh, ExportWh, Input1. Slot 4 is then offered
                // NoSource plus the remaining available sources other than those three.
                lSelections.AddRange(FAvailableFeatures.Where(source => source != CD3Source1 && source != CD3Source2 && source != CD3Source3).Select(source => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                return lSelections;
            }
        }

        /// <summary>
        /// Get Source 5 Selections
        /// </summary>
        internal System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>> Source5Selections
        {
            get
            {
                var lSelections = new System.Collections.Generic.List<TELLERA.AppFwk.IESelection<ENCustomerRegisterSource>>() { TELLERA.AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(ENCustomerRegisterSource.NoSource), ENCustomerRegisterSource.NoSource) };
                // Excludes the values held by slots 1 to 4, so slot 5 cannot repeat any earlier
                // slot chosen from this list.
                lSelections.AddRange(FAvailableFeatures.Where(source => source != CD3Source1 && source != CD3Source2 && source != CD3Source3 && source != CD3Source4).Select(source => AppFwk.EGFwk.Factory.NewSelection(GetCustomerResourceAsString(source), source)));
                return lSelections;
            }
        }
    }
}
