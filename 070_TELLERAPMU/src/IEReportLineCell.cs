using System.Drawing;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface for storing information about a cell to be written into a report.
	/// </summary>
	public interface IEReportLineCell : IEBase
	{
		/// <summary>
		/// Changes the scale factor for this cell, allowing a line to have
		/// a scale factor applied.
		/// </summary>
		/// <param name="pScale">The scale factor to apply.</param>
		void ScaleFont(float pScale);
		
		/// <summary>
		/// The justification applied to this cell, must match the justification for the column it's in
		/// however title cells can have more than one column underneath so justification need not be the
		/// same vertically in a title and body section.
		/// </summary>
		ENReportTextJustification Justification { get; }

		/// <summary>
		/// Text contained in this cell at a lower level.
		/// </summary>
		string Text { get; }

		/// <summary>
		/// Font size for both width and height, font width will vary relative to its height
		/// unless Scale is used to apply a scale factor.
		/// </summary>
		float Size { get; }

		/// <summary>
		/// Font size for both width and height, font width will vary relative to its height
		/// unless Scale is used to apply a scale factor.
		/// </summary>
		Font CellFont { get; }

		/// <summary>
		/// The bottom padding (horizontal in landscape mode) to apply to this cell.
		/// </summary>
		float PaddingBottom { get; }

		/// <summary>
		/// The left padding (vertical in landscape mode) to apply to this cell.
		/// </summary>
		float PaddingLeft { get; }

		/// <summary>
		/// The right padding (vertical in landscape mode) to apply to this cell.
		/// </summary>
		float PaddingRight { get; }

		/// <summary>
		/// The top padding (horizontal in landscape mode) to apply to this cell.
		/// </summary>
		float PaddingTop { get; }

		/// <summary>
		/// Used by JtCustomDocument print method.
		/// </summary>
		float Padding { set; }
	}
}
