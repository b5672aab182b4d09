/*
 * Declares the IrDADialTestMode table with two boolean columns, one for each flag that
 * ECGroupIrDADialTestMode reads and writes. The group's Checksum708 item has no column here.
 * Unlike the other table classes shown, it has no ImportFromV2 method.
 */
#region

using TELLERA.AppFwk;

#endregion

namespace TELLERA.PMU
{
    // Form Options Database Table
    internal class EDGroupIrDADialTestMode : EDGroupBase
    {
        #region Constants

        internal const string TABLE_NAME = "IrDADialTestMode";
        internal const string DIAL_TEST_DISABLE = "DialTestDisable";
        internal const string EXTENDED_DIAL_TEST = "ExtendedDialTest";
        #endregion

        #region Constructors

        public EDGroupIrDADialTestMode()
            : base(TABLE_NAME, 1, ENDBTableState.Created, new IEDBColumn[]
                                                               {
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DIAL_TEST_DISABLE, ENDBDataType.Boolean, false, false),
                                                                   EGFwk.Factory.NewDBColumn(TABLE_NAME, EXTENDED_DIAL_TEST, ENDBDataType.Boolean, false, false)
                                                               })
        {
        }
        #endregion
    }
}
