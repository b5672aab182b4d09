/*
 * Defines the table that records an integer version number against each object name, keyed by
 * ObjectName.
 */
using System;

namespace TELLERA.AppFwk
{
    internal class EDMidafenDatabaseSchema : ECDBTable
    {
        internal const string TABLE_NAME     = "MidafenDatabaseSchema";
        internal const string OBJECT_NAME    = "ObjectName";
        internal const string VERSION_NUMBER = "VersionNumber";

        public EDMidafenDatabaseSchema()
            : base(
                TABLE_NAME,
                false,
                -1,
                ENDBTableState.Active,
                new IEDBColumn[]
                {
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, OBJECT_NAME,    ENDBDataType.Varchar,  255, true, false),
                    EGFwk.Factory.NewDBColumn(TABLE_NAME, VERSION_NUMBER, ENDBDataType.Integer, false, false)
                })
        {
        }
    }
}
