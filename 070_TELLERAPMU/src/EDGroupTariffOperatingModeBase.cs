namespace TELLERA.PMU
{
	using TELLERA.AppFwk;

	/// <summary>data access for the tariff operating mode table</summary>
	public abstract class EDGroupTariffOperatingModeBase : EDGroupBase
	{
		/// <summary>
		/// Only the operating mode is stored; the table has no logical name column.
		/// </summary>
		internal const string TARIFF_OPERATING_MODE = "TariffOperatingMode";

		/// <summary>Initializes a new instance of the EDGroupTariffOperatingModeBase class</summary>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pSchemaVersion">schema version</param>
		/// <param name="pState">state of the table</param>
		protected EDGroupTariffOperatingModeBase(string pTableName, int pSchemaVersion, ENDBTableState pState) : base(pTableName, pSchemaVersion, pState, new[]
		{
			EGFwk.Factory.NewDBColumn(pTableName, EDGroupTariffOperatingModeBase.TARIFF_OPERATING_MODE, ENDBDataType.Short, false, false),
		})
		{
		}
	}
}
