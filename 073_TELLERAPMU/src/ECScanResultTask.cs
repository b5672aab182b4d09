//===========================================================================
//                           ECScanResultTask.cs
//===========================================================================

using System;
using System.Xml;
using System.IO;
using TELLERA.AppFwk;

namespace TELLERA.PMU
  {
  /// <summary>
  /// Holds a file to be scanned for results
  /// </summary>
  public class ECScanResultTask : ECBase, IEScanFileTask
    {
    /// <summary>
    /// Chooses which scan method ECResultScanner.DoTasks uses for this file.
    /// </summary>
    private readonly ENScanFileType FFileType;
    private readonly FileInfo FFileDetails;
    private readonly string FTag;
    /// <summary>
    /// Starts false. ECResultScanner.DoTasks sets it true after scanning the file, and only for
    /// files it could open exclusively.
    /// </summary>
    private bool FDone;

    /// <summary>
    /// Holds the values as given. The tag is stored and shown in debug data only.
    /// </summary>
    public ECScanResultTask(ENScanFileType pFileType, FileInfo pFileDetails, string pTag)
      {
      FFileType = pFileType;
      FFileDetails = pFileDetails;
      FTag = pTag;
      FDone = false;
      }

    protected override void AddDebugData(XmlNode pNode)
      {
      AddDebugData(pNode, "File Type", FFileType);
      AddDebugData(pNode, "File Details", FFileDetails);
      AddDebugData(pNode, "Tag", FTag);
      AddDebugData(pNode, "Done", FDone);
      }

    public ENScanFileType FileType { get { return FFileType; } }

    public FileInfo FileDetails { get { return FFileDetails; } }

    public string Tag { get { return FTag; } }

    public bool Done { get { return FDone; } set { FDone = value; } }
    }
  }
