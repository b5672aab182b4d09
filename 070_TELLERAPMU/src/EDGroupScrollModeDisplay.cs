using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>Table helper class for our scroll mode display group</summary>
    public class EDGroupScrollModeDisplay : EDGroupBase
    {
        /// <summary> The DB table name </summary>
        public const string TABLE_NAME = "ScrollModeDisplay";

        /// <summary> Constructor </summary>
        public EDGroupScrollModeDisplay() : base(TABLE_NAME, 1, ENDBTableState.Created, null)
        {
        }
    }
}
