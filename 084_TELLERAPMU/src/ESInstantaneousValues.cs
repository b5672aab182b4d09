/*
 * Holds one report row for the instantaneous values page: a title, text for phases A to C and the
 * system column, and a presence flag for each column. The Show state hides the row's contents
 * without discarding them. Changing Show also updates the matching row flag on the owning set.
 */
namespace TELLERA.PMU
{
    internal struct ESInstantaneousValues
    {
        #region Private Fields

        private readonly ECSetInstantaneousValuesAS300Spain FSet;
        private readonly ENInstantaneousValues FType;
        private bool FShow;
        private string FTitle;
        private string FPhaseA;
        private string FPhaseB;
        private string FPhaseC;
        private string FSystem;

        private readonly bool FHasPhaseA;
        private readonly bool FHasPhaseB;
        private readonly bool FHasPhaseC;
        private readonly bool FHasSystem;

        #endregion


        #region Public Constructors

        public ESInstantaneousValues( ECSetInstantaneousValuesAS300Spain pSet, ENInstantaneousValues pType, bool pShow, string pTitle, string pPhaseA, string pPhaseB, string pPhaseC, string pSystem, bool pHasPhaseA, bool pHasPhaseB, bool pHasPhaseC, bool pHasSystem )
        {
            FSet = pSet;
            FType = pType;
            FShow = pShow;
            FTitle = pTitle;
            FPhaseA = pPhaseA;
            FPhaseB = pPhaseB;
            FPhaseC = pPhaseC;
            FSystem = pSystem;
            FHasPhaseA = pHasPhaseA;
            FHasPhaseB = pHasPhaseB;
            FHasPhaseC = pHasPhaseC;
            FHasSystem = pHasSystem;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Acts only on a change. When a set is attached, the row type selects which set flag to
        /// update. Types without a case, such as the exported power rows and phase angle, change
        /// only this row.
        /// </summary>
        public bool Show { get { return FShow; } set { if( value != FShow ) { FShow = value; if( FSet != null ) { switch( FType ) { case ENInstantaneousValues.Clock: FSet.ShowClock = value; break; case ENInstantaneousValues.VoltageL1: FSet.ShowVoltageL1 = value; break; case ENInstantaneousValues.VoltageL2: FSet.ShowVoltageL2 = value; break; case ENInstantaneousValues.VoltageL3: FSet.ShowVoltageL3 = value; break; case ENInstantaneousValues.CurrentL1: FSet.ShowCurrentL1 = value; break; case ENInstantaneousValues.CurrentL2: FSet.ShowCurrentL2 = value; break; case ENInstantaneousValues.CurrentL3: FSet.ShowCurrentL3 = value; break; case ENInstantaneousValues.Current: FSet.ShowCurrent = value; break; case ENInstantaneousValues.ActivePower: FSet.ShowActivePower = value; break; case ENInstantaneousValues.ReactivePower: FSet.ShowReactivePower = value; break; case ENInstantaneousValues.PowerFactor: FSet.ShowPowerFactor = value; break; } } } } }
        public string Title { get { return FTitle; } set { FTitle = value; } }
        /// <summary>
        /// A hidden row returns empty text, but the stored value is kept for when the row is shown
        /// again.
        /// </summary>
        public string PhaseA { get { return FShow ? FPhaseA : ""; } set { FPhaseA = value; } }
        public string PhaseB { get { return FShow ? FPhaseB : ""; } set { FPhaseB = value; } }
        public string PhaseC { get { return FShow ? FPhaseC : ""; } set { FPhaseC = value; } }
        public string System { get { return FShow ? FSystem : ""; } set { FSystem = value; } }
        
        /// <summary>
        /// Presence requires the row to be shown and a value in that column, so callers need to
        /// check only this flag.
        /// </summary>
        public bool HasPhaseA { get { return FShow && FHasPhaseA; } }
        public bool HasPhaseB { get { return FShow && FHasPhaseB; } }
        public bool HasPhaseC { get { return FShow && FHasPhaseC; } }
        public bool HasSystem { get { return FShow && FHasSystem; } }

        #endregion
    }
}
