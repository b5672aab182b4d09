namespace TELLERA.PMU
{
	/// <summary>
	/// Common interface for table type objects within a report.
	/// </summary>
	public interface IEReportTable : IEReportComponent
	{
		/// <summary>
		/// Adds a new column with a default justification.  This column will have its index set correctly.
		/// </summary>
		/// <param name="pTitle">Text to appear in the title for this column.</param>
		/// <returns>The new column.</returns>
		IEReportColumn AddColumn(string pTitle);

		/// <summary>
		/// Adds a new column with the specified justification.  This column will have its index set correctly.
		/// </summary>
		/// <param name="pTitle">Text to appear in the title for this column.</param>
		/// <param name="pJustification">Text justification for the column.</param>
		/// <returns>The new column.</returns>
		IEReportColumn AddColumn(string pTitle, ENReportTextJustification pJustification);

		/// <summary>
		/// Adds a new row to the row collection.  The new row will have its index set correctly.
		/// </summary>
		/// <returns>The new row.</returns>
		IEReportRow AddRow();

		/// <summary>
		/// The list of Columns in the table.
		/// </summary>
		IEReportColumn[] Columns { get; }

		/// <summary>
		/// Fires every time the column count is altered (by AddColumn call).
		/// </summary>
		event EHReportColumnCountChanged OnColumnCountChanged;

		/// <summary>
		/// The amount of cell padding which should be applied to every side of each cell in this table.
		/// </summary>
		float Padding { get; set; }
	}
}
