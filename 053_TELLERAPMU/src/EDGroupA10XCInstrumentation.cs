/*
 * Defines the A10XCInstrumentation table for the EDGroupBase machinery. The constructor hands the
 * base the table name, two integer columns for instantaneous current and voltage, and the Created
 * table state. CreateIndices later adds a single index on PageID.
 */
#region Namespace references.

using System.Collections.Generic;
using TELLERA.AppFwk;
#endregion

#region Namespace.

namespace TELLERA.PMU
{
    internal class EDGroupA10XCInstrumentation : EDGroupBase
    {

        #region Internal properties.

        #endregion

        #region Internal constants.

        /// <summary>
        /// The same table name goes to the base constructor, to each column factory call and to
        /// CreateIndex, so all of them refer to one table.
        /// </summary>
        internal const string TABLE_NAME = "A10XCInstrumentation";
        internal const string INSTANTANEOUS_CURRENT = "InstantaneousCurrent";
        internal const string INSTANTANEOUS_VOLTAGE = "InstantaneousVoltage";

        #region "A10" Data tables.

        #endregion

        #endregion

        #region Private fields.

        #endregion

        #region Constructors.

        public EDGroupA10XCInstrumentation()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new List<IEDBColumn>
                                       {
                                           EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTANTANEOUS_CURRENT, ENDBDataType.Integer, false, false),
                                           EGFwk.Factory.NewDBColumn(TABLE_NAME, INSTANTANEOUS_VOLTAGE, ENDBDataType.Integer, false, false)
                                       })
        {
        }

        #endregion

        #region Database columns.

        #endregion

        #region Protected methods.

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new string[] { "PageID" });
        }

        #endregion

    }
}
#endregion
