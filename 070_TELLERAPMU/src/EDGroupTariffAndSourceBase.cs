namespace TELLERA.PMU
{
	using System;
	using System.Collections.Generic;
	using TELLERA.AppFwk;

	/// <summary>data access for the tariff header table</summary>
	public abstract class EDGroupTariffAndSourceBase : EDGroupTariffBase
	{
		/// <summary>Initializes a new instance of the EDGroupTariffAndSourceBase class</summary>
		/// <param name="pTableName">name of the table</param>
		/// <param name="pSchemaVersion">schema version</param>
		/// <param name="pState">state of the table</param>
		/// <param name="pColumns">table columns</param>
		protected EDGroupTariffAndSourceBase(string pTableName, Int32 pSchemaVersion, ENDBTableState pState, IEnumerable<IEDBColumn> pColumns) : base(pTableName, pSchemaVersion, pState, pColumns)
		{
		}
	}
}
