//===========================================================================
//                           ECResultScanner.cs
//===========================================================================

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using TELLERA.AppFwk;

namespace TELLERA.PMU
  {
  /// <summary>
  /// Runs a list of scan tasks against the main database, sending each file by type to a scanner
  /// that turns its contents into reading schemes, and reports progress through an optional
  /// UIScanProgress form.
  /// </summary>
  internal class ECResultScanner : ECBase
    {
    /// <summary>
    /// Passed to EGFwk.GetDBManager in DoTasks to open the connection that every scan method stores
    /// its results through.
    /// </summary>
    private const byte MAIN_DB_READER_CONNECTION = 1;
    /// <summary>
    /// Selects the separate connection that ScanSchemeExportFile reads the selected schemes through
    /// before importing them into the main one.
    /// </summary>
    private const byte DBCONNECTION_TYPE_READER = 200;

    /// <summary>
    /// May be null; every notification helper below checks it first, so the scanner can run without
    /// a progress form.
    /// </summary>
    private readonly UIScanProgress FForm;
    private readonly List<IEScanFileTask> FTasks;
    private readonly List<IESchemeSelection> FSelectedSchemes;
    /// <summary>
    /// FHasFailed and FHasCompleted together make up IsDone, and DoTasks clears both at the start
    /// of a run.
    /// </summary>
    private Boolean FHasFailed;
    private Boolean FHasCompleted;
    /// <summary>
    /// Set by Cancel and read by DoTasks only before each task starts, so a file already being
    /// scanned is finished first.
    /// </summary>
    private Boolean FCancellationRequested;

    public ECResultScanner(UIScanProgress pForm, List<IEScanFileTask> pTasks, List<IESchemeSelection> pSelectedSchemes)
      {
      FForm = pForm;
      FTasks = pTasks;
      FSelectedSchemes = pSelectedSchemes;
      }

    private void AddNewReadingsFolder(IESchemeTreeItem pTreeItem)
      {
      if (FForm != null)
        FForm.AddNewReadingsFolder(pTreeItem);
      }

    private void HadError()
      {
      if (FForm != null)
        FForm.HadError();
      }

    /// <summary>
    /// Records the failure before notifying, so IsDone turns true. DoTasks calls this only when the
    /// task loop itself throws, whereas HadError just reports a bad file and lets the run go on.
    /// </summary>
    private void HadFailure()
      {
      FHasFailed = true;

      if (FForm != null)
        FForm.HadFailure();
      }

    private void HasCompleted()
      {
      FHasCompleted = true;

      if (FForm != null)
        FForm.HasCompleted();
      }

    /// <summary>
    /// Reads an XML meter data set file. Under each top-level node named meterdatasetcontainer
    /// (names compared lower-cased), every meterdataset child becomes its own result file, which is
    /// stored in the readings folder named by its scheme attribute. Exceptions other than
    /// IOException reach DoTasks, which reports them.
    /// </summary>
    private void ScanMeterDataSetFile(IEDBConnection pMainDB, FileInfo pFileDetails)
      {
      bool BadResult = false;

      var xmlDoc = new XmlDocument();
      try
        {
        xmlDoc.Load(pFileDetails.FullName);

        foreach (XmlNode SessionNode in xmlDoc)
          {

          if (SessionNode.Name.ToLower() == "meterdatasetcontainer")
            {
            foreach (XmlNode nd in SessionNode.ChildNodes)
              {
              if (nd.Name.ToLower() == "meterdataset")
                {

                var resultFile = EGScheme.Factory.NewResultFile(pMainDB);

                string Name = "";
                string ResultsDate = "";
                string Status = "";
                string From = "";
                string Scheme = "";
                string Serial = "";
                string Originator = "";

                // Attributes outside this list are ignored, and missing ones keep their initial
                // value.
                foreach (XmlAttribute attrib in nd.Attributes)
                  if (attrib.Name.ToLower() == "name")
                    Name = attrib.Value;
                  else if (attrib.Name.ToLower() == "on")
                    ResultsDate = attrib.Value;
                  else if (attrib.Name.ToLower() == "status")
                    Status = attrib.Value;
                  else if (attrib.Name.ToLower() == "from")
                    From = attrib.Value;
                  else if (attrib.Name.ToLower() == "scheme")
                    Scheme = attrib.Value;
                  else if (attrib.Name.ToLower() == "serial")
                    Serial = attrib.Value;
                  else if (attrib.Name.ToLower() == "originator")
                    Originator = attrib.Value;

                IESchemeTreeItem treeItem = EGScheme.Manager.GetReadingsFolder(pMainDB, Scheme);
                // Captured before any scheme is added, so that after CreateScheme a folder that
                // was just created and now has children is announced once.
                bool folderIsNew = treeItem.IsNew;

                // Need to convert the packet into a format able to be parsed by FLAGResultFile
                var SGN = 1;
                // The SGN block carrying the from attribute goes in first and is counted among the
                // blocks, so a set with two ok datareads gets NumberOfReadings 3.
                resultFile.AddBlock("SGN", SGN, ENCommsMethod.Undefined, From);

                foreach (XmlNode DataReadNode in nd.ChildNodes)
                  if (DataReadNode.Name.ToLower() == "dataread")
                    {
                    string ID = "";
                    string Data = "";
                    string DataStatus = "";
                    foreach (XmlAttribute attrib in DataReadNode.Attributes)
                      if (attrib.Name.ToLower() == "id")
                        ID = attrib.Value;
                      else if (attrib.Name.ToLower() == "data")
                        Data = attrib.Value;
                      else if (attrib.Name.ToLower() == "status")
                        DataStatus = attrib.Value;

                    // Only reads with status ok (in any case) and an id of at least six characters
                    // become blocks. The first three characters name the block and the next three
                    // are parsed as hex, so id "ABC01F" gives block "ABC" with number 31. A
                    // non-hex part makes int.Parse throw.
                    if (DataStatus.ToLower() == "ok" && ID.Length >= 6)
                      resultFile.AddBlock(ID.Substring(0, 3), int.Parse(ID.Substring(3, 3), System.Globalization.NumberStyles.HexNumber), ENCommsMethod.Undefined, Data);
                    }

                resultFile.NumberOfReadings = resultFile.Blocks.Count;
                resultFile.MeterDataSetStatus = Status;
                resultFile.SerialNumber = Serial;
                resultFile.MeterDataSetResultsDate = ResultsDate;
                resultFile.MeterDataSetName = Name;
                resultFile.MeterDataSetOriginator = Originator;

                // BadResult is overwritten for each data set, so after the loop it holds the
                // outcome of the last set processed.
                BadResult = resultFile.CreateScheme(treeItem, ENCommsMethod.Flag, new EHSendScanMessage(this.SendScanMessage));

                if (folderIsNew && treeItem.HasChildren)
                  AddNewReadingsFolder(treeItem);

                if (IsDone)
                  break;
                }
              }
            }

          if (IsDone)
            break;
          }
        }
      catch (System.IO.IOException )
        { // wait for file to be closed by the comms task
        }

      // A bad file is reported to the form and, when its path ends in the case-sensitive ".mds",
      // renamed to a .BAD name in the same folder.
      if (BadResult)
        {
        HadError();

        string strPath = pFileDetails.FullName;
        if (strPath.EndsWith(".mds"))
          {
          // For example "C:\in\x.mds" becomes "C:\in\x.BAD"; if that exists, "x_1.BAD", then
          // "x_2.BAD" and so on until a free name is found.
          var strNewPath = strPath.Substring(0, strPath.Length - 3) + "BAD";
          var numAppend = 1;
          while (System.IO.File.Exists(strNewPath))
            {
            strNewPath = strPath.Substring(0, strPath.Length - 4) + "_" + numAppend.ToString() + ".BAD";
            numAppend++;
            }

          pFileDetails.MoveTo(strNewPath);
          }

        }

      // Clears the archive flag only when it is set, because subtracting an absent flag from the
      // enum value would change other attribute bits.
      if ((pFileDetails.Attributes & FileAttributes.Archive) > 0)
        pFileDetails.Attributes -= FileAttributes.Archive;
      }

    /// <summary>
    /// Builds a DLMS result file from one Result element, passing in the result-found and message
    /// callbacks, and stores its scheme in the readings folder named after the result. Returns
    /// CreateScheme's value, which callers OR into their bad-result flag, so true marks the result
    /// as failed.
    /// </summary>
    private bool ParseMeterResultNode(IEDBConnection pMainDB, XmlNode pResultNode)
      {
      var resultFile = EGScheme.Factory.NewDLMSResultFile(pMainDB, pResultNode, this.SendResultFound, this.SendScanMessage);
      IESchemeTreeItem treeItem = EGScheme.Manager.GetReadingsFolder(pMainDB, resultFile.Name);
      bool folderIsNew = treeItem.IsNew;
      var Result = resultFile.CreateScheme(treeItem);

      if (folderIsNew && treeItem.HasChildren)
        AddNewReadingsFolder(treeItem);

      return Result;
      }

    /// <summary>
    /// Reads a DLMS result XML file whose top-level elements are either a single Result or a
    /// ResultSet of Result children. Element names are matched exactly and case-sensitively.
    /// </summary>
    private void ScanMeterResultFile(IEDBConnection pMainDB, FileInfo pFileDetails)
      {
      bool BadResult = false;

      var xmlDoc = new XmlDocument();
      try
        {
        xmlDoc.Load(pFileDetails.FullName);

        foreach (XmlNode ResultNode in xmlDoc.ChildNodes)
          switch (ResultNode.Name)
            {
            case "Result":
              {
              BadResult |= ParseMeterResultNode(pMainDB, ResultNode);
              }
              break;

            case "ResultSet":
              {
              // Folding with the non-short-circuit | parses every Result even after one has
              // failed, and seeding with the current BadResult keeps failures found earlier in the
              // file.
              BadResult = ResultNode.ChildNodes.Cast<XmlNode>().Where(pNodeFilter => pNodeFilter.Name == "Result").
                    Aggregate(BadResult, (pResult, pSubNode) => pResult | ParseMeterResultNode(pMainDB, pSubNode));
              }
              break;
            }
        }
      catch (Exception e)
        {
        // In debug mode the full exception text, with stack trace, is reported. Multi-line text is
        // split so each line is sent as its own indented, formatted message.
        String ErrorString = e.Message;
        if (EGFwk.InDebugMode)
          ErrorString = e.ToString();
        if (ErrorString.Contains("\n"))
          {
          foreach (string strSubError in ErrorString.Split('\n'))
            SendScanMessage("     " + string.Format(ELSchemeManager.SchemeReadError, strSubError));
          }
        else
          SendScanMessage("     " + string.Format(ELSchemeManager.SchemeReadError, ErrorString));

        BadResult = true;
        }

      if (BadResult)
        {
        HadError();
        }

      // Unlike the other scanners, this rename runs whether or not the file was bad. For example
      // "r.ssrf" becomes "r.ssar", or "r1.ssar", "r2.ssar" (no underscore) if those names are
      // taken.
      string strPath = pFileDetails.FullName;
      if (strPath.EndsWith(".ssrf"))
        {
        var strNewPath = strPath.Substring(0, strPath.Length - 4) + "ssar";
        var numAppend = 1;
        while (System.IO.File.Exists(strNewPath))
          {
          strNewPath = strPath.Substring(0, strPath.Length - 4) + numAppend.ToString() + ".ssar";
          numAppend++;
          }
        pFileDetails.MoveTo(strNewPath);
        }
      }

    /// <summary>
    /// Reads a line-based results file. The file name without extension, e.g. "P100" from
    /// "P100.mres", names the readings folder. A tab-led line of at least 51 characters opens a
    /// session, and following lines become blocks of that session. Each session is turned into a
    /// scheme when the next one starts or at the end of the file.
    /// </summary>
    private void ScanResultFile(IEDBConnection pMainDB, FileInfo pFileDetails)
      {
      bool BadResult = false;

      string ProductCode = Path.GetFileNameWithoutExtension(pFileDetails.FullName);
      IESchemeTreeItem treeItem = EGScheme.Manager.GetReadingsFolder(pMainDB, ProductCode);
      var folderIsNew = treeItem.IsNew;
      IEFLAGResultFile NewResultFile = null;

      try
        {
        TextReader streamReader = File.OpenText(pFileDetails.FullName);
        try
          {
          String Text;
          while ((Text = streamReader.ReadLine()) != null && !IsDone)
            {
            // Empty lines and lines starting with a space are skipped.
            if (Text.Length > 0 && Text[0] != ' ')
              {
              if (!IsDone)
                {
                if (Text[0] == '\t' && Text.Length >= 51)
                  {
                  // Session head found
                  if (NewResultFile != null)
                    BadResult = NewResultFile.CreateScheme(treeItem, ENCommsMethod.Flag, new EHSendScanMessage(this.SendScanMessage));

                  NewResultFile = EGScheme.Factory.NewResultFile(pMainDB);
                  NewResultFile.SessionHeader = Text;
                  SendResultFound(NewResultFile.SchemeName);
                  }
                else if (NewResultFile != null && NewResultFile.AchievementAsStored != "aaaaaa")
                  NewResultFile.AddBlock(Text.Substring(0, 3), int.Parse(Text.Substring(3, 3), System.Globalization.NumberStyles.HexNumber), ENCommsMethod.Undefined, Text.Substring(7));
                }
              }
            }
          if (NewResultFile != null && !IsDone)
            {
            // Only this final store is followed by the new-folder announcement.
            BadResult = NewResultFile.CreateScheme(treeItem, ENCommsMethod.Flag, this.SendScanMessage);
            if (folderIsNew && treeItem.HasChildren)
              AddNewReadingsFolder(treeItem);
            }
          }
        finally
          {
          // Closing in finally releases the file before the rename below can move it.
          streamReader.Close();
          }
        }
      catch (System.IO.IOException )
        { // wait for file to be closed by the comms task
        }
      catch (Exception e)
        {
        // Any other error, such as bad hex or a short line, is reported line by line and marks the
        // file bad.
        String ErrorString = e.Message;
        if (EGFwk.InDebugMode)
          ErrorString = e.ToString();
        if (ErrorString.Contains("\n"))
          {
          foreach (string strSubError in ErrorString.Split('\n'))
            SendScanMessage("     " + string.Format(ELSchemeManager.SchemeReadError, strSubError));
          }
        else
          SendScanMessage("     " + string.Format(ELSchemeManager.SchemeReadError, ErrorString));

        BadResult = true;
        }

      if (BadResult)
        {
        HadError();

        string strPath = pFileDetails.FullName;
        if (strPath.EndsWith(".mres"))
          {
          // For example "x.mres" becomes "x.BAD", then "x_1.BAD", "x_2.BAD" when those names are
          // taken.
          var strNewPath = strPath.Substring(0, strPath.Length - 4) + "BAD";
          var numAppend = 1;
          while (System.IO.File.Exists(strNewPath))
            {
            strNewPath = strPath.Substring(0, strPath.Length - 5) + "_" + numAppend.ToString() + ".BAD";
            numAppend++;
            }
          pFileDetails.MoveTo(strNewPath);
          }
        }

      if ((pFileDetails.Attributes & FileAttributes.Archive) > 0)
        pFileDetails.Attributes -= FileAttributes.Archive;
      }

    /// <summary>
    /// Ignores the task's file and instead loads each scheme in FSelectedSchemes through a separate
    /// reader connection, importing the supported ones into pMainDB. Problems are collected and
    /// shown together in one warning after the loop, and the finally block disconnects the reader
    /// connection.
    /// </summary>
    private void ScanSchemeExportFile(IEDBConnection pMainDB)
      {
      IEDBConnection DB = EGFwk.GetDBManager(DBCONNECTION_TYPE_READER).CreateConnection();
      try
        {
        var SchemeErrorList = new List<String>();
        foreach (IESchemeSelection Scheme in FSelectedSchemes)
          {
          SendScanMessage(string.Format(ELSchemeManager.ImportingProgress, Scheme.Name));
          SendScanMessage("");
          SendResultFound(Scheme.Name);

          IESchemeBase TempScheme = null;
          switch (Scheme.SchemeType)
            {
            case ENSchemeType.Read:
              TempScheme = EGScheme.Factory.NewReadScheme(DB, Scheme.ID, null);
              break;
            case ENSchemeType.Write:
              TempScheme = EGScheme.Factory.NewWriteScheme(DB, Scheme.ID, null);
              break;
            case ENSchemeType.Configuration:
              TempScheme = EGScheme.Factory.NewConfigScheme(DB, Scheme.ID, EGMeterType.Manager.GetDefaultModelCode(Scheme.FamilyType), null);
              break;
            case ENSchemeType.ClearBatteryElapsedFlag:
              TempScheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(DB, Scheme.ID, null);
              break;
            case ENSchemeType.Reading:
              TempScheme = EGScheme.Factory.NewReading(DB, Scheme.ID, null);
              break;
            }

          // Checks run in order: unknown type (no scheme built), unsupported with no meter types,
          // unsupported whose first meter type is null, then any other unsupported scheme, which
          // is listed by name only.
          if (TempScheme == null)
            SchemeErrorList.Add(string.Format(ELSchemeManager.ImportUnrecognisedSchemeType, Scheme.Name));
          else if (!TempScheme.IsSupported && TempScheme.GetMeterTypes().Count == 0)
            SchemeErrorList.Add(string.Format(ELSchemeManager.ImportMissingMeterTypes, Scheme.Name));
          else if (!TempScheme.IsSupported && TempScheme.GetMeterTypes()[0] == null)
            SchemeErrorList.Add(string.Format(ELSchemeManager.ImportUnsupportedMeterTypes, Scheme.Name));
          else if (!TempScheme.IsSupported)
            SchemeErrorList.Add(Scheme.Name);
          else
            TempScheme.Import(pMainDB);

          if (IsDone)
            break;
          }

        if (SchemeErrorList.Count > 0)
          {
          HadError();
          // Each error becomes a line "   - text" ending in a newline.
          String SchemeErrors = SchemeErrorList.Aggregate("", (pResult, pErrorText) => pResult + "   - " + pErrorText + "\n");
          if (IsDone)
            SchemeErrors += "\n" + ELSchemeManager.UserCancelledScan;
          EGFwk.ShowWarning(string.Format(ELSchemeManager.UnsupportedImportWarning, SchemeErrors));
          }
        }
      finally
        {
        DB.Disconnect();
        }
      }

    private void SendResultFound(string pSchemeName)
      {
      if (FForm != null)
        FForm.SendResultFound(pSchemeName);
      }

    private void SendScanMessage(String pText)
      {
      if (FForm != null)
        FForm.SendScanMessage(pText);
      }

    private void WriteScanningFile(String pFilename)
      {
      if (FForm != null)
        FForm.WriteScanningFile(pFilename);
      }

    protected override void AddDebugData(XmlNode pNode)
      {
      AddDebugData(pNode, "Tasks", FTasks);
      AddDebugData(pNode, "Selected Schemes", FSelectedSchemes);
      AddDebugData(pNode, "Has Failed", FHasFailed);
      AddDebugData(pNode, "Has Completed", FHasCompleted);
      AddDebugData(pNode, "Cancellation Requested", FCancellationRequested);
      }

    /// <summary>
    /// Sets the flag under a lock on this instance.
    /// </summary>
    public void Cancel()
      {
      lock (this)
        FCancellationRequested = true;
      }

    /// <summary>
    /// Opens the main connection, resets the state flags and runs the tasks in order. Files without
    /// exclusive access are skipped and are neither marked done nor completed. An exception from
    /// one scan is reported and the loop moves on. Only an exception outside that inner try, e.g.
    /// from WriteScanningFile or CompleteTask, sets the failed state instead of the completed one.
    /// </summary>
    public void DoTasks()
      {
      IEDBConnection DB = EGFwk.GetDBManager(MAIN_DB_READER_CONNECTION).CreateConnection();
      try
        {
        FCancellationRequested = false;
        FHasCompleted = false;
        FHasFailed = false;

        try
          {
          foreach (IEScanFileTask Task in FTasks)
            {
            if (FCancellationRequested)
              break;

            WriteScanningFile(Task.FileDetails.FullName);

            if (EGFwk.CanGetExclusiveAccess(Task.FileDetails.FullName))
              {
              SendScanMessage(String.Format(ELSchemeManager.ScanningProgress, Task.FileDetails.FullName));
              SendScanMessage("");

              try
                {
                switch (Task.FileType)
                  {
                  case ENScanFileType.SchemeExport:
                    ScanSchemeExportFile(DB);
                    break;

                  case ENScanFileType.CommsAppResult:
                    ScanResultFile(DB, Task.FileDetails);
                    break;

                  // Both kinds of results file share the line-based parser.
                  case ENScanFileType.CHIRPSResult:
                    ScanResultFile(DB, Task.FileDetails);
                    break;

                  case ENScanFileType.MeterDataSet:
                    ScanMeterDataSetFile(DB, Task.FileDetails);
                    break;

                  case ENScanFileType.DLMSCommsResult:
                    ScanMeterResultFile(DB, Task.FileDetails);
                    break;
                  }
                }
              catch (Exception e)
                {
                String ErrorString = e.Message;
                if (EGFwk.InDebugMode)
                  ErrorString = e.ToString();
                if (ErrorString.Contains("\n"))
                  {
                  foreach (string strSubError in ErrorString.Split('\n'))
                    SendScanMessage("     " + String.Format(ELSchemeManager.SchemeReadError, strSubError));
                  }
                else
                  SendScanMessage("     " + String.Format(ELSchemeManager.SchemeReadError, ErrorString));
                }

              // A blank message and an empty result name follow each scanned file.
              SendScanMessage("");
              SendResultFound("");

              // Marked done and handed to CompleteTask after the scan even if it reported errors.
              Task.Done = true;
              EGScheme.Manager.CompleteTask(Task);
              }
            }
          HasCompleted();
          }
        catch
          {
          HadFailure();
          }
        }
      finally
        {
        DB.Disconnect();
        }
      }

    /// <summary>
    /// True once the run has completed or failed. The scan methods check it to stop early, and
    /// during a run it stays false because DoTasks clears both flags at the start.
    /// </summary>
    public Boolean IsDone { get { return FHasCompleted || FHasFailed; } }
    }
  }
