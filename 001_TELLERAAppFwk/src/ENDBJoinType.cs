namespace TELLERA.AppFwk
{

    /// <summary>
    /// Kind of join in IEDBJoin; Inner adds no keyword before JOIN.
    /// </summary>
    public enum ENDBJoinType
    {

        Inner,

        Left,

        Right

    }

}
