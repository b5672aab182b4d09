/*
 * Declares a printed cell's text, font, size and justification. Padding is read separately for
 * each side but set once through a single write-only value.
 */
namespace TELLERA.PMU
{
	public interface IEReportLineCell : TELLERA.Base.IEBase
	{
		ENReportTextJustification Justification { get; }
		string Text { get; }
		float Size { get; }
		System.Drawing.Font CellFont { get; }

		float PaddingBottom { get; }
		float PaddingLeft { get; }
		float PaddingRight { get; }
		float PaddingTop { get; }
		float Padding { set; }
	}
}
