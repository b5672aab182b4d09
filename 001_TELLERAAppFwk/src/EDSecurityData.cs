///<summary>
/// This file contains common definitions of the TELLERA DB Access objects
///</summary>

namespace TELLERA.AppFwk
{
    #region Security data
    /// <summary>
    /// The mandatory SecurityData table, which receives an initial record when it is created.
    /// </summary>
    internal class EDSecurityData : ECDBTable
    {
        #region Constants
        internal const string TABLE_NAME = "SecurityData";
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EDSecurityData()
            : base(TABLE_NAME, false, 1, ENDBTableState.Active, new IEDBColumn[0])
        { }
        #endregion

        #region Implementation 'ECDBTable' methods
        protected override void PostCreate(IEDBConnection pDB)
        {
            // The initial record carries no column values and only the "CURRENT" record status,
            // matching the view default.
            pDB.Insert(TABLE_NAME, new string[] { }, new object[] { }, true, "CURRENT");
        }
        #endregion
    }
    #endregion
}
