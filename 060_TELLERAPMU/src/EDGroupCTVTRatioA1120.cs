/*
 * Defines the CTVTRatioA1120 table that backs ECGroupCTVTRatioA1120: CT and VT primary and
 * secondary plus the billing-reset flag, all as UInt columns. Rows are inserted through
 * ImportFromV2.
 */
using System;
using TELLERA.AppFwk;


namespace TELLERA.PMU
{
    internal class EDGroupCTVTRatioA1120 : EDGroupBase
    {
        internal const string TABLE_NAME = "CTVTRatioA1120";
        internal const string CT_PRIMARY = "CTPrimary";
        internal const string CT_SECONDARY = "CTSecondary";
        internal const string VT_PRIMARY = "VTPrimary";
        internal const string VT_SECONDARY = "VTSecondary";
        /// <summary>
        /// The billing reset is a byte in the group and in the import, but it is declared as a UInt
        /// column here.
        /// </summary>
        internal const string DO_BILLING_RESET = "DoBillingReset";

        public EDGroupCTVTRatioA1120() : base(
            TABLE_NAME,
            1,
            ENDBTableState.Created,
            new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME,CT_PRIMARY, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,CT_SECONDARY, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,VT_PRIMARY, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,VT_SECONDARY, ENDBDataType.UInt, false, false),
                EGFwk.Factory.NewDBColumn(TABLE_NAME,DO_BILLING_RESET, ENDBDataType.UInt, false, false),
            }) { }

        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, uint pCTPrimary, uint pCTSecondary, uint pVTPrimary, uint pVTSecondary, byte pBillingReset)
        {
            // A new GroupID is taken from GetNextID, and the eight names and eight values pair by
            // position. The four CT and VT arguments share the uint type, so nothing flags them if
            // they are passed in the wrong order.
            pDB.Insert(TABLE_NAME,
                new string[] { "GroupID", "PageID", "IsIncluded", CT_PRIMARY, CT_SECONDARY, VT_PRIMARY, VT_SECONDARY, DO_BILLING_RESET },
                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, pCTPrimary, pCTSecondary, pVTPrimary, pVTSecondary, pBillingReset },
                true,
                "CURRENT"
                );
        }

    }
}
