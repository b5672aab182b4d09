/*
 * Declares the block tariff configuration table: a start time stored as text of up to 24
 * characters, plus a period and its unit as integers, created at table version 1 with no upgrade
 * steps of its own.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupBlockTariffConfigurationSSWG : EDGroupBase
    {
        internal const String TABLE_NAME = "BlockTariffConfigurationSSWG";

        internal const String START_TIME = "BlockStartTime";
        internal const String PERIOD = "BlockPeriod";
        internal const String PERIOD_UNIT = "BlockPeriodUnit";

        public EDGroupBlockTariffConfigurationSSWG()
            :base(TABLE_NAME,1,
                ENDBTableState.Created,
                EGFwk.Factory.NewDBColumn(TABLE_NAME, START_TIME, ENDBDataType.Varchar, 24),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PERIOD, ENDBDataType.Integer),
                EGFwk.Factory.NewDBColumn(TABLE_NAME, PERIOD_UNIT, ENDBDataType.Integer))
        {
        }
    }
}
