using System;
using System.Windows.Forms;

using TELLERA.PMU;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace TELLERA.PMULiveLink
{
	/// <summary>
	/// Enum to identify the current state of the pdf printout.
	/// </summary>
	enum PrintActivation
	{
		/// <summary>
		/// State when no printout. Initial state obviously.
		/// </summary>
		None,

		/// <summary>
		/// State when the printout only has the image of the screen.
		/// </summary>
		Basic,

		/// <summary>
		/// State when the printout has the image of the screen plus the table with the realtime data.
		/// </summary>
		Advance,

		/// <summary>
		/// State when the printout has the image of the screen, the table with the realtime data and the
		/// table with the historical sets data.
		/// </summary>
		Complete
	}

	/// <summary>
	/// Enum to identify what request it's being asked to the UI by the manager.
	/// </summary>
	enum PrintRequest
	{
		/// <summary>
		/// Requests the UI to show only the screenshot on its design view.
		/// </summary>
		Basic,

		/// <summary>
		/// Requests the UI to show the information of the realtime data retrieved plus the screeshot on its design view.
		/// </summary>
		Advance,

		/// <summary>
		/// Requests the UI to show the information of the realtime data retrieved, the historical sets info plus the screeshot on its design view.
		/// </summary>
		Complete
	}

	/// <summary>
	/// Enum to identify what "phase" of the pdf printing is being held by the Form part of the Livelink.
	/// </summary>
	enum WaitingPhase
	{
		/// <summary>
		/// Settled.
		/// </summary>
		None,
		/// <summary>
		/// Waiting for Basic + Screenshot to arrive.
		/// </summary>
		Basic,
		/// <summary>
		/// Waiting for Basic + Realtime Data +  Screenshot to arrive.
		/// </summary>
		Advance,
		/// <summary>
		/// Waiting for Basic + Realtime Data + Historical Sets Data +  Screenshot to arrive.
		/// </summary>
		Complete
	}
}
