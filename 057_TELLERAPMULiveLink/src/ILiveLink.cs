using System;

using TELLERA.PMU;

namespace TELLERA.PMULiveLink
{
	public enum CaptureMode
	{
		Screen,
		Window,
	};

	/// <summary>
	/// This interface defines the IEPMULiveLinkPlugInFactory
	/// </summary>
	public interface IEPMULiveLinkPlugInFactory
	{
		AppFwk.IUForm NewForm(TELLERA.PMU.IEPMUPlugIn pPlugIn);
	}

	/// <summary>
	/// The Live Link PlugIn manager interface
	/// </summary>
	public interface IEPMULiveLinkPlugInManager
	{
		/// <summary>
		/// The setter lets the manager be given its form after both are created.
		/// </summary>
		UIPMULiveLinkPlugIn Form {set; get;}

		TELLERA.PMU.IEPMUEditor InitialiseLiveLink();

		void PollMeter();

		void ShutdownLiveLink();
	}

	/// <summary>
	/// Live Link Plug-In's UI interface.
	/// </summary>
	public interface IUPMULiveLinkPlugIn : AppFwk.IUForm, IDisposable
	{
		/// <summary>
		/// Called to start Live Link.
		/// </summary>
		void StartLiveLink();
	}
}
