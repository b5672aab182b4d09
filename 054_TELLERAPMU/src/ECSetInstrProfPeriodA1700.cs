/*
 * Presents the A1700 period group to the editing page and to the printed report. It registers five
 * of the group's six items as its own data items and wraps them in typed properties. The stored
 * minute count is turned into an ENPeriod and back again. PopulateReport always adds a period
 * section. It fills that section with settings only when the user may view the integration period
 * item, and otherwise adds an access-denied line. Values set through these properties change the
 * same item objects the group writes to the database.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The generic base makes Group the typed ECGroupInstrProfConfigPeriodA1700, so the properties
    /// can reach its items without a cast.
    /// </summary>
    internal class ECSetInstrProfPeriodA1700 : ECPMUSet<ECGroupInstrProfConfigPeriodA1700>
    {
        internal ECSetInstrProfPeriodA1700(ECGroupInstrProfConfigPeriodA1700 pGroup)
            : base(pGroup)
        { }

        protected override ENPMUSetType GetSetType()
        {
            return (ENPMUSetType.InstrProfPeriodA1700);
        }

        /// <summary>
        /// The not-used byte item is left out, so this set's item list holds five entries while the
        /// group holds six.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.InstrumentationPeriod);
            DataItems.Add(Group.InstrumentationModeContinuous);
            DataItems.Add(Group.InstrumentationModeEvent);
            DataItems.Add(Group.InstrumentationModeSnapshot);
            DataItems.Add(Group.InstrumentationEventMask);
        }

        /// <summary>
        /// Period1Minute has its own label. Every other known period formats its minute count into
        /// DemandPeriodXMinutes; for example Period15Minutes formats 15. Any value not listed
        /// returns UnknownValue.
        /// </summary>
        protected string InstrProfPeriodToString(ENPeriod pPeriod)
        {
            switch (pPeriod)
            {
                case ENPeriod.Period1Minute: return (ELInstrumentationProfileConfig.DemandPeriod1Minute);
                case ENPeriod.Period2Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 2));
                case ENPeriod.Period3Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 3));
                case ENPeriod.Period4Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 4));
                case ENPeriod.Period5Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 5));
                case ENPeriod.Period6Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 6));
                case ENPeriod.Period10Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 10));
                case ENPeriod.Period15Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 15));
                case ENPeriod.Period20Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 20));
                case ENPeriod.Period30Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 30));
                case ENPeriod.Period60Minutes: return (string.Format(ELInstrumentationProfileConfig.DemandPeriodXMinutes, 60));
                default: return (ELInstrumentationProfileConfig.UnknownValue);
            }
        }

        /// <summary>
        /// The section heading is added before the security check, so the report keeps the section
        /// even when its contents are denied.
        /// </summary>
        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection lSectionPeriod = EGScheme.Factory.NewReportSection(ELInstrumentationProfileConfig.PeriodSection);
            pReport.AddSubItem(lSectionPeriod);

            if (EGPMUSecurity.CanView(ENSecurityItem.InstrumentationProfileIntegrationPeriod))
            {
                // The table is created with two empty header strings and holds one label and value
                // pair per row.
                IEReportSettingsTable lTable = EGScheme.Factory.NewReportSettingsTable("", "");
                lSectionPeriod.AddSubItem(lTable);

                // Uses the converted ENPeriod, not the raw byte. A stored 7 therefore prints as
                // the one-minute label, because the getter maps unknown counts to Period1Minute.
                lTable.AddRow(ELInstrumentationProfileConfig.InstrProfPeriodLabel, InstrProfPeriodToString(InstrProfPeriod));
                lTable.AddRow(ELInstrumentationProfileConfig.InstrumentationModeContinuousLabel, EGFwk.ToText(InstrumentationModeContinuous));
                // The rows list snapshot before event, which differs from the order the items are
                // registered in.
                lTable.AddRow(ELInstrumentationProfileConfig.InstrumentationModeSnapshotLabel, EGFwk.ToText(InstrumentationModeSnapshot));
                lTable.AddRow(ELInstrumentationProfileConfig.InstrumentationModeEventLabel, EGFwk.ToText(InstrumentationModeEvent));
                // The mask prints as an unsigned decimal; the default 0x3FFFFFFF appears as
                // 1073741823.
                lTable.AddRow(ELInstrumentationProfileConfig.InstrumentationEventMaskLabel, InstrumentationEventMask.ToString());
            }
            else
            {
                lSectionPeriod.AddSubItem(EGScheme.Factory.NewReportText(ELInstrumentationProfileConfig.AccessDenied));
            }

        }

            /// <summary>
            /// The getter accepts the eleven minute counts 1, 2, 3, 4, 5, 6, 10, 15, 20, 30 and 60.
            /// Any other byte, including 0, reads as Period1Minute. Reading a stored 45 and setting
            /// it back therefore writes 1.
            /// </summary>
            internal ENPeriod InstrProfPeriod
            {
                get
                {
                    switch (Group.InstrumentationPeriod.Value)
                    {
                        case 1: return (ENPeriod.Period1Minute);
                        case 2: return (ENPeriod.Period2Minutes);
                        case 3: return (ENPeriod.Period3Minutes);
                        case 4: return (ENPeriod.Period4Minutes);
                        case 5: return (ENPeriod.Period5Minutes);
                        case 6: return (ENPeriod.Period6Minutes);
                        case 10: return (ENPeriod.Period10Minutes);
                        case 15: return (ENPeriod.Period15Minutes);
                        case 20: return (ENPeriod.Period20Minutes);
                        case 30: return (ENPeriod.Period30Minutes);
                        case 60: return (ENPeriod.Period60Minutes);
                        default: return (ENPeriod.Period1Minute);
                    }
                }
                // The setter is the exact inverse for the eleven known periods. Any other ENPeriod
                // value stores 1.
                set
                {
                    switch (value)
                    {
                        case ENPeriod.Period1Minute: Group.InstrumentationPeriod.Value = 1; break;
                        case ENPeriod.Period2Minutes: Group.InstrumentationPeriod.Value = 2; break;
                        case ENPeriod.Period3Minutes: Group.InstrumentationPeriod.Value = 3; break;
                        case ENPeriod.Period4Minutes: Group.InstrumentationPeriod.Value = 4; break;
                        case ENPeriod.Period5Minutes: Group.InstrumentationPeriod.Value = 5; break;
                        case ENPeriod.Period6Minutes: Group.InstrumentationPeriod.Value = 6; break;
                        case ENPeriod.Period10Minutes: Group.InstrumentationPeriod.Value = 10; break;
                        case ENPeriod.Period15Minutes: Group.InstrumentationPeriod.Value = 15; break;
                        case ENPeriod.Period20Minutes: Group.InstrumentationPeriod.Value = 20; break;
                        case ENPeriod.Period30Minutes: Group.InstrumentationPeriod.Value = 30; break;
                        case ENPeriod.Period60Minutes: Group.InstrumentationPeriod.Value = 60; break;
                        default: Group.InstrumentationPeriod.Value = 1; break;
                    }
                }
            }

            /// <summary>
            /// These mode properties pass straight through to the group items. Nothing here stops
            /// the three modes from being on together or all being off.
            /// </summary>
            internal bool InstrumentationModeContinuous
            {
                get { return (Group.InstrumentationModeContinuous.Value); }
                set { Group.InstrumentationModeContinuous.Value = value; }
            }

            internal bool InstrumentationModeEvent
            {
                get { return (Group.InstrumentationModeEvent.Value); }
                set { Group.InstrumentationModeEvent.Value = value; }
            }

            internal bool InstrumentationModeSnapshot
            {
                get { return (Group.InstrumentationModeSnapshot.Value); }
                set { Group.InstrumentationModeSnapshot.Value = value; }
            }

            /// <summary>
            /// Accepts the full UInt32 range without masking. No bit pattern is forced, not even
            /// the 30-bit default.
            /// </summary>
            internal UInt32 InstrumentationEventMask
            {
                get { return (Group.InstrumentationEventMask.Value); }
                set { Group.InstrumentationEventMask.Value = value; }
            }

            /// <summary>
            /// Builds a new list on every call. It holds the same eleven periods in the same
            /// ascending order as the getter's cases, with labels from InstrProfPeriodToString so
            /// they match the report text.
            /// </summary>
            internal List<IESelection<ENPeriod>> InstrProfPeriodSelections
            {
                get
                {
                    return new List<IESelection<ENPeriod>>()
			        {
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period1Minute), ENPeriod.Period1Minute),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period2Minutes), ENPeriod.Period2Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period3Minutes), ENPeriod.Period3Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period4Minutes), ENPeriod.Period4Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period5Minutes), ENPeriod.Period5Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period6Minutes), ENPeriod.Period6Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period10Minutes), ENPeriod.Period10Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period15Minutes), ENPeriod.Period15Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period20Minutes), ENPeriod.Period20Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period30Minutes), ENPeriod.Period30Minutes),
			            EGFwk.Factory.NewSelection(InstrProfPeriodToString(ENPeriod.Period60Minutes), ENPeriod.Period60Minutes)
			        };
                }
            }
        }
    }
