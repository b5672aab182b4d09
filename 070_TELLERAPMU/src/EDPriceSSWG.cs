/*
 * Declares the price matrix table, indexed by page. Each row holds one price with its index, page,
 * energy type, numeric value and OBIS code as hex text of up to 50 characters.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public class EDPriceSSWG : ECDBTable
    {
        public const String TABLE_NAME = "PriceMatrixSSWG";
        public const String PRICE_ID = "PriceID";
        public const String PRICE_INDEX = "PriceIndex";
        public const String PAGE_ID = "PageID";
        public const String ENERGY_TYPE = "EnergyType";
        public const String PRICE_VALUE = "PriceValue";
        public const String PRICE_OBIS = "PriceOBIS";

        public EDPriceSSWG() : base(TABLE_NAME, true, 1,ENDBTableState.Created, 
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PRICE_ID, ENDBDataType.Integer,true),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PRICE_INDEX, ENDBDataType.Integer),                        
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PAGE_ID, ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, ENERGY_TYPE, ENDBDataType.Integer),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PRICE_VALUE, ENDBDataType.Double),
            EGFwk.Factory.NewDBColumn(TABLE_NAME, PRICE_OBIS, ENDBDataType.Varchar,50)
            )
        {
        }

        /// <summary>
        /// The matrix loads by page and energy type together; this index covers the PageID part of
        /// that filter.
        /// </summary>
        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, new String[] { PAGE_ID });
        }
    }
}
