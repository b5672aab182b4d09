using TELLERA.AppFwk;

namespace TELLERA.PMU
{
  /// <seealso cref="TELLERA.AppFwk.ECDBTable" />
  internal class EDExternalRegisterAS230 : ECDBTable
  {
    #region Table Name
    /// <remarks/>
    internal const string TABLE_NAME = "ExternalRegisterAS230";
    #endregion

    #region Column Names
    /// <remarks/>
    internal const string EXTERNAL_REGISTER_ID        = "ExternalRegisterID";
    /// <remarks/>
    internal const string PAGE_ID                     = "PageID";
    /// <remarks/>
    internal const string SET_NUMBER                  = "SetNumber";
    /// <remarks/>
    internal const string INDEX_NUMBER                = "IndexNumber";
    /// <remarks/>
    internal const string REGISTER_VALUE              = "RegisterValue";
    /// <remarks/>
    internal const string DESCRIPTION                 = "Description";
    /// <remarks/>
    internal const string TIMESTAMP                   = "Timestamp";
    #endregion
    /// <remarks/>
    public EDExternalRegisterAS230() : base(EDExternalRegisterAS230.TABLE_NAME, true, 1, ENDBTableState.Created, new[] {
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.EXTERNAL_REGISTER_ID, ENDBDataType.Integer, true, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.PAGE_ID           , ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.SET_NUMBER        , ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.INDEX_NUMBER      , ENDBDataType.Integer, false, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.REGISTER_VALUE    , ENDBDataType.Long, false, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.DESCRIPTION       ,ENDBDataType.Varchar, 16, false, false),
        EGFwk.Factory.NewDBColumn(EDExternalRegisterAS230.TABLE_NAME, EDExternalRegisterAS230.TIMESTAMP         , ENDBDataType.Date, false, false),
      })
    {
    }
  }
}
