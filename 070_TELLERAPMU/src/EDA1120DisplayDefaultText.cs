using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// The A1120 default display texts: per display ID, the English (5) and OBIS (9) texts a new
    /// display sequence item starts from. The widths are those of the A1120 page's schema.
    /// </summary>
    public class EDA1120DisplayDefaultText : ECDBTable
    {
        public const string TABLE_NAME = "A1120DisplayDefaultText";
        public const string DISPLAY_DEFAULT_TEXT_ID = "DisplayDefaultTextID";
        public const string DISPLAY_ID = "DisplayID";
        public const string ENGLISH_TEXT = "EnglishText";
        public const string OBIS_TEXT = "OBISText";

        public EDA1120DisplayDefaultText()
            : base(TABLE_NAME, true, 1, ENDBTableState.Created,
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_DEFAULT_TEXT_ID, ENDBDataType.Integer, true, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, DISPLAY_ID, ENDBDataType.Integer, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, ENGLISH_TEXT, ENDBDataType.Varchar, 5, false, false),
                   EGFwk.Factory.NewDBColumn(TABLE_NAME, OBIS_TEXT, ENDBDataType.Varchar, 9, false, false))
        {
        }

        protected override void CreateIndices(IEDBConnection pDB)
        {
            pDB.CreateIndex(TABLE_NAME, DISPLAY_ID);
        }
    }
}
