/*
 * Disposable page editor under a WinForms control, with mode, population and validation-failure
 * calls.
 */
using System;
using System.Windows.Forms;
using TELLERA.AppFwk;
namespace TELLERA.PMU
{
	public interface IEPMUEditor : IDisposable
	{
		void ApplyMode();
		bool IsReadOnly
		{
			get;
			set;
		}
		void PopulationCompleted();
		void PopulationStarted();
		void HandleValidationFailure(string pReason, int pIdx);
		IEPage Page
		{
			get;
		}
        /// <summary>
        /// Set-only, so the list cannot be read back here.
        /// </summary>
        System.Collections.Generic.List<String> OtherSchemes
        {
            set;
        }
		bool Visible
		{
			get;
			set;
		}
		Control Parent
		{
			get;
		}
	}
}
