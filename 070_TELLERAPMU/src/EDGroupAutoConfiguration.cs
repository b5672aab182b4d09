/*
 * Declares the auto configuration table with a single boolean column, passed to EDGroupBase along
 * with the table name.
 */
namespace TELLERA.PMU
{
    using TELLERA.AppFwk;

    /// <summary>
    /// The table definition for Auto Configuration by SSWG
    /// </summary>
    public class EDGroupAutoConfiguration : EDGroupBase
    {
        #region constants

        public const string TABLE_NAME = "AutoConfiguration";        
        /// <summary>
        /// Shares its name with the table itself.
        /// </summary>
        public const string AUTO_CONFIG = "AutoConfiguration";

        #endregion

        #region Constructors

        public EDGroupAutoConfiguration()
            : base(TABLE_NAME, 1, default(ENDBTableState), new IEDBColumn[]
            {
                EGFwk.Factory.NewDBColumn(TABLE_NAME, AUTO_CONFIG, ENDBDataType.Boolean, false, false)
            })
        {
        }

        #endregion

    }
}
