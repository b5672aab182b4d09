using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>The SSWG Activity Calendar default data specification.</summary>
    internal class EDGroupActivityCalendarSSWG : EDGroupBase
    {
        #region Attributes
        #endregion

        #region Constants

        /// <summary>The name of the table.</summary>
        internal const String TABLE_NAME = "ActivityCalendarSSWG";

        /// <summary>Column name of the calendarname.</summary>
        internal const String CALENDAR_NAME = "CalendarName";

        #endregion

        #region Properties
        #endregion
     
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the Tariff Activity calendar SSWG default data specification class.
        /// </summary>
        public EDGroupActivityCalendarSSWG() : base(TABLE_NAME, 1, ENDBTableState.Created, 
                                                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CALENDAR_NAME, ENDBDataType.Varchar, 50, false, false)
                                                    ){}
        #endregion

        #region Destructors
        #endregion

        #region Public methods
        #endregion

        #region Protected and private methods
        #endregion
    }
}
