/*
 * Defines the InstantaneousValuesUK group table at version 1 with a single integer column for the
 * phase angle. ECGroupInstantaneousValuesUK reads and writes that column through Mapping.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupInstantaneousValuesUK : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "InstantaneousValuesUK";
        internal const string INSTANTANEOUS_PHASE_ANGLE = "InstantaneousPhaseAngle";        
        #endregion

        #region Constructors

        public EDGroupInstantaneousValuesUK()
            : base(TABLE_NAME, 1, ENDBTableState.Created,

                  //Column list
                  EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTANTANEOUS_PHASE_ANGLE, ENDBDataType.Integer, false, false))
        {
            //empty
        }
        #endregion
    } //end of EDGroupInstantaneousValuesUK
}
