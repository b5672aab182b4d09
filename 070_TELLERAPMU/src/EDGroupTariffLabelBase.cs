namespace TELLERA.PMU
{
	using TELLERA.AppFwk;

	/// <summary>data access for the tariff label table</summary>
	public abstract class EDGroupTariffLabelBase : EDGroupBase
	{
		/// <summary>
		/// These column names are shared with the rate labels group, which stores its unit and
		/// scalar under the same columns.
		/// </summary>
		internal const string TARIFF_LABEL = "TariffLabel";
		internal const string SCALER_UNIT = "ScalerUnit";
		internal const string SCALER_VALUE = "ScalerValue";

		/// <summary>Initializes a new instance of the EDGroupTariffLabelBase class</summary>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pSchemaVersion">schema version</param>
		/// <param name="pState">state of the table</param>
		protected EDGroupTariffLabelBase(string pTableName, int pSchemaVersion, ENDBTableState pState) : base(pTableName, pSchemaVersion, pState, new[]
		{
			EGFwk.Factory.NewDBColumn(pTableName, EDGroupTariffLabelBase.TARIFF_LABEL, ENDBDataType.Varchar, 6, false, false),
			EGFwk.Factory.NewDBColumn(pTableName, EDGroupTariffLabelBase.SCALER_UNIT,  ENDBDataType.Short, false, false),
			EGFwk.Factory.NewDBColumn(pTableName, EDGroupTariffLabelBase.SCALER_VALUE, ENDBDataType.Integer, false, false)
		})
		{
		}
	}
}
