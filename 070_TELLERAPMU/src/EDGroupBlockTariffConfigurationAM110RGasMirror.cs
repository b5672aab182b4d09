/*
 * Table definition at version 2. It has the start time as a 24-character Varchar, period and
 * period unit as Long columns, and the threshold mask as a Double column. UpgradeTo adds the
 * threshold mask column in the version 2 step, so tables created at version 1 gain it.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    ///   <para><strong>Table Name</strong> BlockTariffConfigurationAM110RGasMirror</para>
    /// </summary>
    internal class EDGroupBlockTariffConfigurationAM110RGasMirror : EDGroupBase
    {
        internal const string TABLE_NAME = "BlockTariffConfigurationAM110RGasMirror";

        /* colNames - Fields */
        internal const string START_TIME = "BlockStartTime";
        /// <summary>
        /// These column names must match the ones
        /// ECGroupBlockTariffConfigurationAM110RGasMirrorBase uses when reading and writing
        /// records.
        /// </summary>
        internal const string PERIOD = "BlockPeriod";
        internal const string PERIOD_UNIT = "BlockPeriodUnit";
        internal const string BLOCK_THRESHOLD_MASK = "BlockThresholdMask";

        public EDGroupBlockTariffConfigurationAM110RGasMirror()
            : base(
                TABLE_NAME,
                2,
                ENDBTableState.Created,
                new IEDBColumn[]
                    {
                        EGFwk.Factory.NewDBColumn(
                            TABLE_NAME, START_TIME, ENDBDataType.Varchar, 24, false, false),
                        EGFwk.Factory.NewDBColumn(
                            TABLE_NAME, PERIOD, ENDBDataType.Long, false, false),
                        EGFwk.Factory.NewDBColumn(
                            TABLE_NAME, PERIOD_UNIT, ENDBDataType.Long, false, false),
                        EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_MASK, ENDBDataType.Double, false, false)
                    }) { }

        /// <summary>
        /// Only version 2 has an upgrade step. AddColumns receives the threshold mask column, with
        /// PERIOD_UNIT passed as its last argument.
        /// </summary>
        protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
        {
            if (pVersion == 2)
            {
                pDB.AddColumns(TABLE_NAME, new List<IEDBColumn>{ 
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, BLOCK_THRESHOLD_MASK, ENDBDataType.Double, false, false)}, PERIOD_UNIT);
            }
        }
    }
}
