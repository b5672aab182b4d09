namespace TELLERA.PMU
{
	/// <summary>
	/// Common interface for table type objects within a report.
	/// </summary>
	public interface IEReportSettingsTable : IEReportComponent
	{
		/// <summary>
		/// Adds a new row to the row collection.  The new row will have its index set correctly.
		/// </summary>
		/// <param name="pSetting">Text to describe/name the setting.</param>
		/// <param name="pValue">Text to provide value for the setting.</param>
		/// <returns>The new row with a cell populated with the textual data for the setting and value.</returns>
		IEReportRow AddRow(string pSetting, string pValue);

		/// <summary>
		/// The list of Columns in the table.
		/// </summary>
		IEReportColumn[] Columns { get; }
	}
}
