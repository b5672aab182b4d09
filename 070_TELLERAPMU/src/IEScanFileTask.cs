using System;
using System.IO;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	/// <summary>
	/// Interface which encapsulates a discovered file to be potentially extracted and introduced to the file system.
	/// </summary>
	public interface IEScanFileTask : IEBase
	{
		/// <summary>
		/// The type of this file, a PPM or GPRS Capable meter scheme or a supporting file.
		/// </summary>
		ENScanFileType FileType { get; }

		/// <summary>
		/// Reference for the file information.
		/// Though we should use DirectoryInfo.GetFiles() no need so why overstretch code.
		/// </summary>
		FileInfo FileDetails { get; }
	
		/// <summary>
		/// The scheme or file name read for this file.
		/// </summary>
		string Tag { get; }
	
		/// <summary>
		/// Single flag which marks whether this file has been read or not.
		/// IUFileScanDialog owns these FileTasks so it notes the Done flag and calls GetSchemeName()
		/// when the flag moves from false to true, and move them
		/// from the TODO list to the Done list.
		/// May need a display string here as well to show what type of PMU file this belongs to, 
		/// some kind they should select and set themselves for local files or for eg GetSchemeName()
		/// in DLMS or other cases a more straightforward read can occur.
		/// For now this also determines whether or not file is read during scan.
		/// </summary>
		bool Done { get; set; }
	}
}
