namespace TELLERA.PMU
{
    /// <summary>
    /// Identifiers of the database managers the scheme manager asks the framework for.
    /// </summary>
    internal enum ENPMUDBManagers : byte
    {
        sqlExportDB = EGDatabase.EXPORT_DB_ID
    }
}

