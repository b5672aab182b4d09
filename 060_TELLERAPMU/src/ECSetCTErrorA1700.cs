/*
 * Presents the six CT and VT error items of an ECGroupCTErrorA1700 as two figures: a CT error
 * percentage and a VT error percentage. Each getter averages the three phase values, and each
 * setter writes one value to all three phases. The items it lists are the group's own instances,
 * so changes made through the set are what the group writes to its record. PopulateReport always
 * adds an error section but fills it only when the TransformerErrors security item can be viewed.
 */
namespace TELLERA.PMU
{
    using System;
    using TELLERA.AppFwk;

    internal class ECSetCTErrorA1700 : ECPMUSet<ECGroupCTErrorA1700>
    {

        #region Constructors

        public ECSetCTErrorA1700(ECGroupCTErrorA1700 pGroup)
            : base(pGroup)
        {
        }

        #endregion Constructors

         #region Fields

        /// <summary>
        /// The limits are only exposed through MaxError and MinError; neither setter below applies
        /// them.
        /// </summary>
        private const Decimal MAX_ERROR_PCT = 0.24M;

        private const Decimal MIN_ERROR_PCT = -0.24M;
    	#endregion Fields

        #region Protected Methods (3) 

        protected override ENPMUSetType GetSetType()
        {
            return ENPMUSetType.CTErrorA1700;
        }

        /// <summary>
        /// The set has no assert items of its own.
        /// </summary>
        protected override void InitialiseAssertItems()
        {
        }

        /// <summary>
        /// Adds the group's item instances rather than new ones, so the set and the group share
        /// each value.
        /// </summary>
        protected override void InitialiseDataItems()
        {
            this.DataItems.Add(this.Group.CTPhaseA);
            this.DataItems.Add(this.Group.CTPhaseB);
            this.DataItems.Add(this.Group.CTPhaseC);
            this.DataItems.Add(this.Group.VTPhaseA);
            this.DataItems.Add(this.Group.VTPhaseB);
            this.DataItems.Add(this.Group.VTPhaseC);
        }

        public override void PopulateReport(IEReportSection pReport)
        {
            IEReportSection r = EGScheme.Factory.NewReportSection(ELMeterConstants.CTVTErrorSection);
            pReport.AddSubItem(r);

            // Without view permission, the section is still added but holds only the access-denied
            // text.
            if (EGPMUSecurity.CanView(ENSecurityItem.TransformerErrors))
            {
                IEReportSettingsTable t = EGScheme.Factory.NewReportSettingsTable("",  "");
                r.AddSubItem(t);

                // Values print with two decimals, so an average of 0.1234 shows as 0.12%.
                t.AddRow(ELMeterConstants.CTErrorLabel, this.CTErrorPercentage.ToString("0.00") + "%");
                t.AddRow(ELMeterConstants.VTErrorLabel, this.VTErrorPercentage.ToString("0.00") + "%");
            }
            else
            {
                r.AddSubItem(EGScheme.Factory.NewReportText(ELMeterConstants.AccessDenied));
            }
        }

        #endregion Protected Methods

        #region Properties (4) 

        public Decimal CTErrorPercentage
        {
            get
            {
                // The three floats are summed as float before conversion and then divided by 3.
                // Phases of 0.1, 0.2 and 0.3 give about 0.2.
                return Convert.ToDecimal(this.Group.CTPhaseA.Value + this.Group.CTPhaseB.Value + this.Group.CTPhaseC.Value) / 3.0M;
            }
            set
            {
                // The same value goes to all three phases, so any difference between them is lost.
                // The getter then returns that value, within float precision.
                this.Group.CTPhaseA.Value = (float)value;
                this.Group.CTPhaseB.Value = (float)value;
                this.Group.CTPhaseC.Value = (float)value;
            }
        }

        public Decimal VTErrorPercentage
        {
            get
            {
                return Convert.ToDecimal(this.Group.VTPhaseA.Value + this.Group.VTPhaseB.Value + this.Group.VTPhaseC.Value) / 3.0M;
            }
            set
            {
                // Same as the CT setter: all three VT phases receive one value.
                this.Group.VTPhaseA.Value = (float)value;
                this.Group.VTPhaseB.Value = (float)value;
                this.Group.VTPhaseC.Value = (float)value;
            }
        }

        public Decimal MaxError { get { return MAX_ERROR_PCT; } }

        public Decimal MinError { get { return MIN_ERROR_PCT; } }

        #endregion Properties
    }
}
