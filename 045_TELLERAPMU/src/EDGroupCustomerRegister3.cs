/*
 * Defines the CustomerRegister3 table as five byte source columns and offers one static import
 * that writes a single row into it. The constructor passes the table name and column definitions
 * to EDGroupBase. ImportFromV2 works straight on a connection, so it needs no instance.
 */
using System;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
    /// <summary>
    /// Table definition for customer register 3: five byte columns, one per source slot.
    /// </summary>
    internal class EDGroupCustomerRegister3 : EDGroupBase
    {
        #region --- Constructors-------------------------------------------------------------------

        /// <summary>
        /// Each source column is declared as a byte column through the framework factory, in order
        /// one to five. ImportFromV2 reuses the same constants, so the insert targets exactly these
        /// column names.
        /// </summary>
        internal EDGroupCustomerRegister3()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD3_SOURCE1, ENDBDataType.Byte, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD3_SOURCE2, ENDBDataType.Byte, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD3_SOURCE3, ENDBDataType.Byte, false, false), 
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD3_SOURCE4, ENDBDataType.Byte, false, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, CD3_SOURCE5, ENDBDataType.Byte, false, false))
        {

        }

        #endregion

        #region --- Internal Properties

        internal const string TABLE_NAME            = "CustomerRegister3";

        /// <summary>
        /// Renaming any of these values changes the column name used both in the table definition
        /// and in the import, since both read these constants.
        /// </summary>
        internal const string CD3_SOURCE1	            = "CD3Source1";
        internal const string CD3_SOURCE2	            = "CD3Source2";
        internal const string CD3_SOURCE3	            = "CD3Source3";
        internal const string CD3_SOURCE4	            = "CD3Source4";
        internal const string CD3_SOURCE5	            = "CD3Source5";
        
        #endregion
        #region --- Internal Methods ---------------------------------------------------------------

		/// <summary>
		/// Import the old register descriptor
		/// </summary>
        internal static void ImportFromV2(IEDBConnection pDB, 
                                        int pPageID, bool pIsIncluded, 
                                        byte pSource1, 
                                        byte pSource2, 
                                        byte pSource3, 
                                        byte pSource4, 
                                        byte pSource5)
        {
            // The names array and the values array are paired by position. GroupID gets the value
            // GetNextID returns for this table, then come PageID, IsIncluded and sources one to
            // five in order. Reordering one array without the other writes values into the wrong
            // columns. GetNextID runs while the values array is built, before Insert is called.
            pDB.Insert(TABLE_NAME, new string[] {"GroupID", "PageID", 
                                      "IsIncluded", CD3_SOURCE1, CD3_SOURCE2, CD3_SOURCE3, CD3_SOURCE4, CD3_SOURCE5 },
                                new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, 
                                      pIsIncluded, pSource1, pSource2, pSource3, pSource4, pSource5 }, true, "CURRENT");
        }

        #endregion


    }
}
