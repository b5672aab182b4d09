/*
 * Defines the price matrix table by passing the EnergyUnits and EnergyScaler columns, both created
 * as Byte, to EDGroupBase.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDGroupPriceMatrixBase : EDGroupBase
    {
        /* Internal */
        internal const string ENERGY_UNITS          = "EnergyUnits";
        internal const string ENERGY_SCALER         = "EnergyScaler";

        protected EDGroupPriceMatrixBase(string pTableName, int pSchemaVersion, ENDBTableState pState) :
            base(pTableName, pSchemaVersion, pState, new IEDBColumn[] {
                 EGFwk.Factory.NewDBColumn(pTableName, ENERGY_UNITS, ENDBDataType.Byte, false, false),
                 EGFwk.Factory.NewDBColumn(pTableName, ENERGY_SCALER, ENDBDataType.Byte, false, false) })
        {
        }
    }
}
