using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1700 display group table; ECA1700DisplayPage deletes its rows by PageID.
    /// </summary>
    public class EDGroupA1700Display : EDGroupA1700DisplayBase
    {
        public const string TABLE_NAME = "A1700Display";

        public EDGroupA1700Display()
            : base(TABLE_NAME, 1, ENDBTableState.Created)
        {
        }
    }
}
