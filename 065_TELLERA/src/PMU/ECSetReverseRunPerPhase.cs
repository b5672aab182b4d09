/*
 * Presents the two reverse-run quadrant settings of an ECGroupReverseRunPerPhase as ENQuadrant
 * values, renders them for a report and lists the choices an editor may offer. Its quadrant
 * setters write the group's byte items. When the new value matches the other quadrant, they move
 * the other one, so setting Q2 or Q3 through them never leaves both quadrants equal. It registers
 * the group's QuadrantA and QuadrantB items as its data, under ENPMUSetType.PerPhaseReverseRun.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    #region ECSetReverseRunPerPhase

    internal class ECSetReverseRunPerPhase : ECPMUSet<ECGroupReverseRunPerPhase>
    {
        #region Public Constructors

        public ECSetReverseRunPerPhase(ECGroupReverseRunPerPhase pGroup)
            : base(pGroup)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Q1 to Q4 print as their enum names and NO_SOURCE as the NoQuadrant text. Any other
        /// value, such as an unrecognised byte cast to ENQuadrant by the getters, prints as
        /// Unknown.
        /// </summary>
        private string QuadrantAsString(ENQuadrant pValue)
        {
            switch (pValue)
            {
                case ENQuadrant.Q1:
                case ENQuadrant.Q2:
                case ENQuadrant.Q3:
                case ENQuadrant.Q4:
                    return pValue.ToString();
                case ENQuadrant.NO_SOURCE:
                    return ELMeterOptions.NoQuadrant;
                default:
                    return ELMeterOptions.Unknown;
            }
        }

        #endregion

        #region Protected Methods

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.PerPhaseReverseRun;
        }

        protected override void InitialiseDataItems()
        {
            DataItems.Add(Group.QuadrantA);
            DataItems.Add(Group.QuadrantB);
        }

        #endregion

        #region Public Methods

        public override void PopulateReport(IEReportSection pReport)
        {
            var section = EGScheme.Factory.NewReportSection(ELMeterOptions.ReverseRunPerPhaseSection);
            pReport.AddSubItem(section);

            if (EGPMUSecurity.CanView(ENSecurityItem.OtherErrorSettings))
            {
                IEReportSettingsTable table = EGScheme.Factory.NewReportSettingsTable("", "");
                section.AddSubItem(table);

                // Each row passes through QuadrantAsString, so raw bytes never appear in the
                // report.
                table.AddRow(ELMeterOptions.QuadrantA, QuadrantAsString(QuadrantA));
                table.AddRow(ELMeterOptions.QuadrantB, QuadrantAsString(QuadrantB));
            }
            else
            {
                section.AddSubItem(EGScheme.Factory.NewReportText(ELMeterOptions.AccessDenied));
            }
        }

        #endregion

        #region Public Properties

        public ENQuadrant QuadrantA
        {
            get { return (ENQuadrant) Group.QuadrantA.Value; }
            set
            {
                Group.QuadrantA.Value = (byte) value;
                // A zero value skips the clash check. Example: with A = Q2 and B = Q3, setting A
                // to Q3 makes them equal, so B is set to Q2. B's setter then finds A = Q3 and B =
                // Q2 unequal and stops, leaving the two swapped. Equal Q1 or Q4 values are left as
                // they are.
                if ((byte) value != 0 && Group.QuadrantA.Value == Group.QuadrantB.Value)
                {
                    if (value == ENQuadrant.Q2)
                        QuadrantB = ENQuadrant.Q3;
                    else if (value == ENQuadrant.Q3)
                        QuadrantB = ENQuadrant.Q2;
                }
            }
        }

        public ENQuadrant QuadrantB
        {
            get { return (ENQuadrant) Group.QuadrantB.Value; }
            set
            {
                Group.QuadrantB.Value = (byte) value;
                // Mirrors QuadrantA's rule with the roles reversed. The nested QuadrantA
                // assignment always leaves the two values different, so the recursion ends after
                // one step.
                if ((byte) value != 0 && Group.QuadrantA.Value == Group.QuadrantB.Value)
                {
                    if (value == ENQuadrant.Q2)
                        QuadrantA = ENQuadrant.Q3;
                    else if (value == ENQuadrant.Q3)
                        QuadrantA = ENQuadrant.Q2;
                }
            }
        }

        /// <summary>
        /// Builds a new list on each read, offering NO_SOURCE, Q2 and Q3 only, each labelled
        /// through QuadrantAsString.
        /// </summary>
        public System.Collections.Generic.List<IESelection<ENQuadrant>> QuadrantSelections
        {
            get
            {
                return new System.Collections.Generic.List<IESelection<ENQuadrant>>
                           {
                               EGFwk.Factory.NewSelection(QuadrantAsString(ENQuadrant.NO_SOURCE), ENQuadrant.NO_SOURCE),
                               EGFwk.Factory.NewSelection(QuadrantAsString(ENQuadrant.Q2), ENQuadrant.Q2),
                               EGFwk.Factory.NewSelection(QuadrantAsString(ENQuadrant.Q3), ENQuadrant.Q3)
                           };
            }
        }

        #endregion
    }

    #endregion
}
