/*
 * Declares a page editor that attaches to and detaches from a WinForms control, brackets
 * population, and shows validation failures.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TELLERA.PMU
{
	public interface IEPMUEditor
	{
		void ApplyMode();
		void AddToControl(Control pControl);

		void HandleValidationFailure(string pReason);
		bool IsReadOnly { get; set; }
		void PopulationCompleted();
		void PopulationStarted();
		void RemoveFromControl(Control pControl);

		IEPage Page { get; }
		List<string> OtherSchemes { set; }
	}
}
