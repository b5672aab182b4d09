/*
 * Defines the table layout for an A1700 tariff group: a Float tariff CRC column and a Boolean
 * sliding-demand reset column on top of the base columns. ImportFromV2 inserts one row, taking
 * GROUP_ID from the table's next ID.
 */
using System;
using TELLERA.AppFwk;
using libCosemClientDotNet;

namespace TELLERA.PMU
{
    public abstract class EDGroupA1700TariffBase : EDGroupTariffAndSourceBase
    {
        #region Column Names

        public const string TARIFF_CRC = "TariffCRC";
        public const string RESET_SLIDING_DEMAND = "ResetSlidingDemand";

        #endregion

        protected EDGroupA1700TariffBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState, new IEDBColumn[]
            {
                // Add columns
                EGFwk.Factory.NewDBColumn(pTableName, TARIFF_CRC, ENDBDataType.Float, false, false),
                EGFwk.Factory.NewDBColumn(pTableName, RESET_SLIDING_DEMAND, ENDBDataType.Boolean, false, false),
            })
        {
        }

        public void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded, ushort pTariffCRC,
            bool pResetSlidingDemand)
        {
            // Column names and values line up by position, so the two arrays must be changed
            // together.
            pDB.Insert(Name,
                new string[]
                {
                    GROUP_ID, PAGE_ID, IS_INCLUDED, TARIFF_CRC, RESET_SLIDING_DEMAND
                },
                new object[]
                {
                    pDB.GetNextID(Name, GROUP_ID), pPageID, pIsIncluded, pTariffCRC, pResetSlidingDemand
                },
                true, "CURRENT");
        }
    }
}
