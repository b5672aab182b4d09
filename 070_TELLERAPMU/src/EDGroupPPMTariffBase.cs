/*
 * Passes the table name, schema version, state and a subclass-supplied column set straight to
 * EDGroupBase.
 */
using System.Collections.Generic;

using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    public abstract class EDGroupPPMTariffBase : EDGroupBase
    {
        protected EDGroupPPMTariffBase(string pTableName, int pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) :
            base(pTableName, pSchemaVersion, pState, pColumns)
        {
        }
    }
}
