/*
 * Defines the CMDRegister table with five columns and an index on PageID, and provides a helper
 * that inserts one imported row. ECCMDRegister and ECCMDRegisterList read and write rows through
 * its column name constants.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for EDCMDRegister.
	/// </summary>
	internal class EDCMDRegister : ECDBTable
	{
        internal const string TABLE_NAME = "CMDRegister";
        internal const string CMD_REGISTER_ID = "CMDRegisterID";
        internal const string PAGE_ID = "PageID";
        internal const string INDEX_NUMBER = "IndexNumber";
        /// <summary>
        /// The 64-bit raw value is stored in a Long column, while the one-byte source goes in an
        /// Integer column.
        /// </summary>
        internal const string REGISTER_VALUE = "RegisterValue";
        internal const string REGISTER_SOURCE = "RegisterSource";
		
        #region Life Cycle

        public EDCMDRegister() : base(TABLE_NAME, true, 1, ENDBTableState.Created, new IEDBColumn[]
                                      {
                                          EGFwk.Factory.NewDBColumn(TABLE_NAME, CMD_REGISTER_ID, ENDBDataType.Integer, true, false),
                                          EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer, false, false),
                                          EGFwk.Factory.NewDBColumn(TABLE_NAME, INDEX_NUMBER, ENDBDataType.Integer, false, false),
                                          EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_VALUE, ENDBDataType.Long, false, false),
                                          EGFwk.Factory.NewDBColumn(TABLE_NAME, REGISTER_SOURCE, ENDBDataType.Integer, false, false)
                                      })
        {
        }

        #endregion

        #region ECDBTable Overridden

        protected override void CreateIndices(IEDBConnection pDB)
        {
            // PageID is the column that every per-page list load filters on.
            pDB.CreateIndex(TABLE_NAME, new[] { PAGE_ID });
        }
        #endregion

        #region Utility Methods
        /// <summary>
        /// Inserts one row with an ID taken from GetNextID. The name and value arrays are paired by
        /// position, so both must keep the same order.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, int pIndex, UInt64 pValue, byte pSource)
        {
            pDB.Insert(TABLE_NAME, new[] { CMD_REGISTER_ID, PAGE_ID, INDEX_NUMBER, REGISTER_VALUE, REGISTER_SOURCE },
                       new object[] { pDB.GetNextID(TABLE_NAME, CMD_REGISTER_ID), pPageID, pIndex, pValue, pSource }, true, "CURRENT");
        }
        #endregion
	}
}
