/*
 * Table contract over IEBase: column definitions with key names and count, a main mapping, a name,
 * a schema version and a state. Its operations each take a connection. They create and drop the
 * table, upgrade it between two version numbers, and save a record. They also check a record's
 * references and uniqueness, get its ID, and initialise an old-style table.
 */
using System.Collections.Generic;

namespace TELLERA.AppFwk
{
    public interface IEDBTable : IEBase
    {

        void CheckReferences(IEDBConnection pDB, IEDBResult pRecord);

        void CheckUniqueness(IEDBConnection pDB, IEDBResult pRecord);

        void Create(IEDBConnection pDB);

        void Drop(IEDBConnection pDB);

        int GetID(IEDBResult pRecord);

        void InitialiseOldStyleTable(IEDBConnection pDB, string pTableName);

        void Save(IEDBConnection pDB, IEDBResult pRecord);

        void Upgrade(IEDBConnection pDB, int pFromVersion, int pToVersion);


        IEDBColumn this[string pName] { get; }

        List<IEDBColumn> Columns { get; }

        int KeyColumnCount { get; }

        string[] KeyColumnNames { get; }

        bool KeyIsID { get; }

        IEDBMapping MainMapping { get; }

        string Name { get; }

        int SchemaVersion { get; }

        ENDBTableState State { get; }

   }

}
