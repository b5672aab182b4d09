/*
 * Internal-only IEDBConnection extension. It exposes the raw IDbConnection and a transaction flag,
 * and SwitchTo takes a new manager and connection.
 */
using System.Collections.Generic;
using System.Data;

namespace TELLERA.AppFwk
{

    internal interface IEDBInternalConnection : IEDBConnection
    {

        void DoCreateTable(string pName, List<IEDBColumn> pColumns);

        IDbConnection DB { get; }

        bool IsInTransaction { get; }

        void SwitchTo(IEDBInternalManager pManager, IDbConnection pDB);

    }

}
