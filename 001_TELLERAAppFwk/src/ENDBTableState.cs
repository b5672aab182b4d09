namespace TELLERA.AppFwk
{

    /// <summary>
    /// What ECDBManager.CheckSchema does with a registered table: Created tables are created when
    /// missing, Deleted tables are dropped, Active tables are only upgraded (their owner creates
    /// them).
    /// </summary>
    public enum ENDBTableState
    {

        Active,

        Created,

        Deleted

    }

}
