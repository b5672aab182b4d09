/*
 * Base table definition for tariff rate label groups. It adds integer ScalerUnit and double
 * ScalerValue columns to the group columns, using the table name each subclass passes in.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDGroupTariffRateLabelsBase : EDGroupBase
    {
        internal const string SCALER_UNIT = "ScalerUnit";
        internal const string SCALER_VALUE = "ScalerValue";

        protected EDGroupTariffRateLabelsBase(string pTableName, int pSchemaVersion, ENDBTableState pState)
            : base(pTableName, pSchemaVersion, pState, new IEDBColumn[] { EGFwk.Factory.NewDBColumn(pTableName, SCALER_UNIT, ENDBDataType.Integer, false, false),
            EGFwk.Factory.NewDBColumn(pTableName, SCALER_VALUE, ENDBDataType.Double, false, false)})
        {
        }
    }
}
