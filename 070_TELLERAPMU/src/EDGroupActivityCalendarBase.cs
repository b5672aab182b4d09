/*
 * Declares the 50-character calendar name column; it is internal, so only this assembly can use
 * it, and the activity calendar group stores its name there hex-encoded.
 */
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class EDGroupActivityCalendarBase : EDGroupBase
    {
        #region Column Names

        internal const string CALENDAR_NAME = "CalendarName";

        #endregion

        protected EDGroupActivityCalendarBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState, new IEDBColumn[]
            {
                // Add columns
                EGFwk.Factory.NewDBColumn(pTableName, CALENDAR_NAME, ENDBDataType.Varchar, 50, false, false),
            })
        {
        }
    }
}
