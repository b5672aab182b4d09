namespace TELLERA.AppFwk
{
    /// <summary>
    /// Raised by a DB manager that finds a database with an old-style schema, before its tables are
    /// initialised.
    /// </summary>
    public delegate void EHOldStyleSchemaUpgrade(object pSender, IEDBConnection pDB);

}
