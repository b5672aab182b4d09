/*
 * Defines the modem power supply table, at version 1, with three Integer columns. It also imports
 * one row from the older format.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    internal class EDGroupModemPowerSupply : EDGroupBase
    {
        /// <summary>
        /// The table name and the control column name are the same string.
        /// </summary>
        internal const string TABLE_NAME = "ModemPowerSupplyControl";
        internal const string MODEM_POWER_SUPPLY_CONTROL= "ModemPowerSupplyControl";
        internal const string RESET_PERIOD = "ResetPeriod";
        internal const string POWER_OFF_TIME = "PowerOffTime";

        public EDGroupModemPowerSupply()
            : base(TABLE_NAME, 1, ENDBTableState.Created,
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, MODEM_POWER_SUPPLY_CONTROL, ENDBDataType.Integer),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, RESET_PERIOD, ENDBDataType.Integer),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, POWER_OFF_TIME, ENDBDataType.Integer))
        {
        }

        /// <summary>
        /// Each value is written as given, and GroupID takes the next free ID in the table.
        /// </summary>
        public static void ImportFromV2(IEDBConnection pDB, int pPageID, bool pIsIncluded,
            byte pModemPowerSupplyControl, uint pResetPeriod, byte pPowerOffTime)
        {
            pDB.Insert(TABLE_NAME, new string[] { "GroupID", "PageID", "IsIncluded", MODEM_POWER_SUPPLY_CONTROL, RESET_PERIOD, POWER_OFF_TIME },
                                          new object[] { pDB.GetNextID(TABLE_NAME, "GroupID"), pPageID, pIsIncluded, 
                                                            pModemPowerSupplyControl, pResetPeriod, pPowerOffTime}, true);
        }
    }
}
