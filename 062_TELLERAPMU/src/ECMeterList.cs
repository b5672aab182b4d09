/*
 * Holds one named, persisted meter list and turns its scheme sequences into output. The list owns
 * a child collection of scheme sequences, registered as sub-data and filled through DoSubGet by
 * the list's ID. It listens to scheme and meter manager events to keep those sequences and its
 * conflict state current. GetConflicts recomputes FHasConflicts and the tree icon, and Execute,
 * GenerateScript, GenerateQuickCommand and GenerateDLMSXML each refuse to run while that flag is
 * set. SendTo validates and then dispatches to one of them; each one batches every sequence's
 * items into script meters before handing them to a generator, and Execute also starts a comms or
 * CHIRPS launcher.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using TELLERA.AppFwk;

namespace TELLERA.PMU
  {
  internal class ECMeterList : ECPersisted, IEMeterList
    {
    /// <summary>
    /// Validation key for the list name; EDMeterList's uniqueness query returns the same text,
    /// 'MeterListName', as its third column.
    /// </summary>
    internal const string VALIDATION_METER_LIST_NAME = "MeterListName";

    /// <summary>
    /// Characters the Name setter rejects: backslash, slash, colon, asterisk, question mark, double
    /// quote, angle brackets, pipe and period. The verbatim string writes the quote twice.
    /// </summary>
    private const string INVALID_METER_LIST_NAME_CHARS = @"\/:*?""<>|.";

    /// <summary>
    /// Child collection holding every sequence, including ones marked deleted. SchemeSequences
    /// exposes only the non-deleted ones, while the meter-deleted handler removes entries from this
    /// collection outright.
    /// </summary>
    private readonly IESchemeSequenceList FSchemeSequences;

    private string FName = "";

    /// <summary>
    /// Tree node built by GetRootNode; DropMeter, Delete and SetIcon work on it. It stays null
    /// until GetRootNode has run, and SetIcon skips its work while it is null.
    /// </summary>
    private TreeNode FRootNode;

    /// <summary>
    /// Set only by GetConflicts and read by the four output methods, so it reflects the last
    /// GetConflicts call. On a list made by the one-argument constructor it stays false until
    /// GetConflicts runs.
    /// </summary>
    private bool FHasConflicts;

    /// <summary>
    /// Creates an empty list. It builds and registers the sequence collection, subscribes to
    /// manager events, and then gives the list the default new-list name made unique against the
    /// database. That name goes through the Name property, so it passes the character check and
    /// marks the object dirty.
    /// </summary>
    public ECMeterList(IEDBConnection pDB) : base(pDB, EDMeterList.TABLE_NAME)
      {
      //
      //  Create the children.
      //
      FSchemeSequences = EGMeterList.Factory.NewSchemeSequenceList(pDB, this);
      RegisterSubData(FSchemeSequences);
      //
      //  Register for scheme manager events.
      //
      EGScheme.Manager.OnSchemeRenamed += SchemeManager_OnSchemeRenamed;
      EGScheme.Manager.OnSchemeSaved += SchemeManager_OnSchemeSaved;
      EGScheme.Manager.OnSchemeDeleted += SchemeManager_OnSchemeDeleted;
      //
      //  Register for meter manager events.
      //
      EGMeter.Manager.OnMeterRenamed += MeterManager_OnMeterRenamed;
      EGMeter.Manager.OnMeterDeleted += MeterManager_OnMeterDeleted;
      EGMeter.Manager.OnMeterTypeChanged += MeterManager_OnMeterTypeChanged;
      EGMeter.Manager.OnConnectionTypeChanged += MeterManager_OnConnectionTypeChanged;
      //
      //  Initialise the name.
      //
      Name = ELMeterListManager.NewMeterListName;
      MakeNameUnique(pDB);
      }

    /// <summary>
    /// Loads an existing list. The chained constructor first does the new-list setup, then GetByKey
    /// loads the record for pID and GetConflicts sets the conflict flag for the loaded sequences.
    /// </summary>
    public ECMeterList(IEDBConnection pDB, int pID) : this(pDB)
      {
      GetByKey(pID);
      GetConflicts();
      }

    /// <summary>
    /// Sends the list straight to the comms back ends. Script meters are grouped by the comms
    /// server of each meter's connection, and each non-empty group goes to its own generator and
    /// launcher. A launcher runs only when its generator returns true.
    /// </summary>
    private void Execute()
      {
      if (FHasConflicts)
        {
        EGFwk.ShowError(ELMeterListManager.UnresolvedConflictsPreventExecution);
        }
      else
        {
        // ShowWait is paired with HideWait in the finally block, so the wait display is cleared
        // even when generation throws.
        EGFwk.ShowWait();
        try
          {
          // Pre-seeds one empty list for every ENCommsServer value, so indexing by any meter's
          // server cannot miss a key.
          Dictionary<ENCommsServer, List<IEScriptMeter>> LExecuteLists = Enum.GetValues(typeof(ENCommsServer)).Cast<ENCommsServer>().ToDictionary(pServer => pServer,
                                                                                                                                                    pServer => new List<IEScriptMeter>());
          foreach (IESchemeSequence LScheme in SchemeSequences)
            {
            // A meter object is built from the sequence's MeterID once per sequence; its
            // connection, passwords and other settings are passed to every script meter made for
            // that sequence.
            IEMeter LMeter = EGMeter.Factory.NewMeter(DB, LScheme.MeterID);
            // Consecutive items with the same scheme type are batched into one script meter, and a
            // change of type closes the batch. For item types A, A, B, A this gives three script
            // meters: [A, A], [B], [A]. Starting from Undefined lets the first item open a batch
            // without flushing anything.
            ENSchemeType LType = ENSchemeType.Undefined;
            List<IESchemeBase> LSchemes = new List<IESchemeBase>();
            foreach (IESchemeSequenceItem LItem in LScheme.Items)
              {
              if (LItem.Scheme.SchemeType != LType)
                {
                if (LSchemes.Count > 0)
                  {
                  LExecuteLists[LMeter.Connection.CommsServer].Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                                                    LSchemes,
                                                                                                    LMeter.Connection,
                                                                                                    LMeter.Level1Password,
                                                                                                    LMeter.Level2Password,
                                                                                                    LMeter.Level3Password,
                                                                                                    LMeter.ChirpsMode,
                                                                                                    LMeter.SerialNumber,
                                                                                                    LMeter.SchemeID,
                                                                                                    LMeter.EnableDSM,
                                                                                                    LMeter.Security));
                  // A new list is needed because the previous one now belongs to the script meter
                  // just added.
                  LSchemes = new List<IESchemeBase>();
                  }
                LType = LItem.Scheme.SchemeType;
                }
              LSchemes.Add(LItem.Scheme);
              }
            // Flushes the last batch, which the loop never closes itself. A sequence with no items
            // adds nothing.
            if (LSchemes.Count > 0)
              {
              LExecuteLists[LMeter.Connection.CommsServer].Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                                                LSchemes,
                                                                                                LMeter.Connection,
                                                                                                LMeter.Level1Password,
                                                                                                LMeter.Level2Password,
                                                                                                LMeter.Level3Password,
                                                                                                LMeter.ChirpsMode,
                                                                                                LMeter.SerialNumber,
                                                                                                LMeter.SchemeID,
                                                                                                LMeter.EnableDSM,
                                                                                                LMeter.Security));
              }
            }
          // Servers are visited in enum order, and only servers with a non-empty group do
          // anything.
          foreach (ENCommsServer LServer in Enum.GetValues(typeof(ENCommsServer)))
            {
            if (LExecuteLists[LServer].Count > 0)
              {
              switch (LServer)
                {
                case ENCommsServer.CommsApp:
                  IECodeGenerator LGenerator = EGScheme.Factory.NewMPLGenerator();
                  // The path is the comms scripts folder, then the list name, then the extension
                  // from the MPLFileType app setting ('mmpl' when unset). For a list named Site
                  // this gives Site.mmpl in that folder. The Name setter's character rules keep
                  // the name a single file name.
                  if (LGenerator.GenerateScript(EGComms.Manager.GetScriptsFolder() + @"\" + Name + "." + EGFwk.GetAppSetting("MPLFileType", "mmpl"),
                                                Name,
                                                LExecuteLists[LServer],
                                                true,
                                                0U))
                    {
                    EGComms.Manager.InvokeCommsServer();
                    }
                  break;
                case ENCommsServer.DLMSComms:
                  LGenerator = EGScheme.Factory.NewMeterScriptGenerator();
                  // The counter is read once, so the same value reaches both the generator and
                  // InvokeDLMSCommsServer.
                  uint LScriptCounter = EGComms.Manager.ScriptCounter;
                  // The script is written into memory and its bytes go to the DLMS launcher; no
                  // file is written here.
                  using (MemoryStream LMemory = new MemoryStream())
                    {
                    using (StreamWriter LWriter = new StreamWriter(LMemory))
                      {
                      try
                        {
                        if (LGenerator.GenerateScript(LWriter,
                                                      Name,
                                                      LExecuteLists[LServer],
                                                      LScriptCounter))
                          {
                          EGComms.Manager.InvokeDLMSCommsServer(Name,
                                                                LMemory.ToArray(),
                                                                LScriptCounter);
                          }
                        }
                      finally
                        {
                        LWriter.Close();
                        }
                      }
                    }
                  break;
                case ENCommsServer.CHIRPS:
                  // Records whether any CHIRPS meter uses Automatic mode and whether any uses
                  // Manual mode. Both can be true, and both flags are passed to InvokeChirps.
                  bool LHasChirps = false;
                  bool LHasChirpsR1 = false;
                  foreach (IEScriptMeter LMeter in LExecuteLists[LServer])
                    {
                    LHasChirps |= LMeter.ChirpsMode == ENChirpsMode.Automatic;
                    LHasChirpsR1 |= LMeter.ChirpsMode == ENChirpsMode.Manual;
                    }
                  LGenerator = EGScheme.Factory.NewChirpsGenerator();
                  // The list name is passed as both the first and the second argument here.
                  if (LGenerator.GenerateScript(Name,
                                                Name,
                                                LExecuteLists[LServer],
                                                true,
                                                0U))
                    {
                    EGChirps.Manager.InvokeChirps(LHasChirps,LHasChirpsR1);
                    }
                  break;
                default:
                  // Do nothing
                  break;
                }
              }
            }
          }
        finally
          {
          EGFwk.HideWait();
          }
        }
      }

    /// <summary>
    /// Writes all sequences to one DLMS XML file that the user chooses. Batching by scheme type is
    /// the same as in Execute, but script meters are not split by comms server. No dialog appears
    /// when there is nothing to write.
    /// </summary>
    private void GenerateDLMSXML()
      {
      if (FHasConflicts)
        {
        EGFwk.ShowError(ELMeterListManager.UnresolvedConflictsPreventExecution);
        }
      else
        {
        EGFwk.ShowWait(); 
        try
          {
          List<IEScriptMeter> LExecuteList = new List<IEScriptMeter>();
          foreach (IESchemeSequence LScheme in SchemeSequences)
            {
            IEMeter LMeter = EGMeter.Factory.NewMeter(DB, LScheme.MeterID);
            ENSchemeType LType = ENSchemeType.Undefined;
            List<IESchemeBase> LSchemes = new List<IESchemeBase>();
            foreach (IESchemeSequenceItem LItem in LScheme.Items)
              {
              if (LItem.Scheme.SchemeType != LType)
                {
                if (LSchemes.Count > 0)
                  {
                  LExecuteList.Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                    LSchemes,
                                                                    LMeter.Connection,
                                                                    LMeter.Level1Password,
                                                                    LMeter.Level2Password,
                                                                    LMeter.Level3Password,
                                                                    LMeter.ChirpsMode,
                                                                    LMeter.SerialNumber,
                                                                    LMeter.SchemeID,
                                                                    LMeter.EnableDSM,
                                                                    LMeter.Security));
                  LSchemes = new List<IESchemeBase>();
                  }
                LType = LItem.Scheme.SchemeType;
                }
              LSchemes.Add(LItem.Scheme);
              }
            if (LSchemes.Count > 0)
              {
              LExecuteList.Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                LSchemes,
                                                                LMeter.Connection,
                                                                LMeter.Level1Password,
                                                                LMeter.Level2Password,
                                                                LMeter.Level3Password,
                                                                LMeter.ChirpsMode,
                                                                LMeter.SerialNumber,
                                                                LMeter.SchemeID,
                                                                LMeter.EnableDSM,
                                                                LMeter.Security));
              }
            }
          if (LExecuteList.Count > 0)
            {
            using (SaveFileDialog LDialog = new SaveFileDialog())
              {
              LDialog.RestoreDirectory = true;
              LDialog.Filter = string.Format("{0} (*.xml)|*.xml",
                                              ELMeterListManager.GenerateDLMSXMLFilter);
              LDialog.Title = ELMeterListManager.GenerateDLMSXMLDialogueTitle;
              // Cancelling the dialog writes nothing.
              if (LDialog.ShowDialog() == DialogResult.OK)
                {
                EGScheme.Factory.NewDLMSXMLGenerator().GenerateScript(LDialog.FileName,
                                                                      Name,
                                                                      LExecuteList,
                                                                      false,
                                                                      0U);
                }
              }
            }
          }
        finally
          {
          EGFwk.HideWait(); 
          }
        }
      }

    /// <summary>
    /// Follows the same flow as GenerateDLMSXML, using the quick command generator and its own
    /// dialog title and filter text; the file pattern is also *.xml.
    /// </summary>
    private void GenerateQuickCommand()
      {
      if (FHasConflicts)
        {
        EGFwk.ShowError(ELMeterListManager.UnresolvedConflictsPreventExecution);
        }
      else
        {
        EGFwk.ShowWait(); 
        try
          {
          List<IEScriptMeter> LExecuteList = new List<IEScriptMeter>();
          foreach (IESchemeSequence LScheme in SchemeSequences)
            {
            IEMeter LMeter = EGMeter.Factory.NewMeter(DB, LScheme.MeterID);
            ENSchemeType LType = ENSchemeType.Undefined;
            List<IESchemeBase> LSchemes = new List<IESchemeBase>();
            foreach (IESchemeSequenceItem LItem in LScheme.Items)
              {
              if (LItem.Scheme.SchemeType != LType)
                {
                if (LSchemes.Count > 0)
                  {
                  LExecuteList.Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                    LSchemes,
                                                                    LMeter.Connection,
                                                                    LMeter.Level1Password,
                                                                    LMeter.Level2Password,
                                                                    LMeter.Level3Password,
                                                                    LMeter.ChirpsMode,
                                                                    LMeter.SerialNumber,
                                                                    LMeter.SchemeID,
                                                                    LMeter.EnableDSM,
                                                                    LMeter.Security));
                  LSchemes = new List<IESchemeBase>();
                  }
                LType = LItem.Scheme.SchemeType;
                }
              LSchemes.Add(LItem.Scheme);
              }
            if (LSchemes.Count > 0)
              {
              LExecuteList.Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                LSchemes,
                                                                LMeter.Connection,
                                                                LMeter.Level1Password,
                                                                LMeter.Level2Password,
                                                                LMeter.Level3Password,
                                                                LMeter.ChirpsMode,
                                                                LMeter.SerialNumber,
                                                                LMeter.SchemeID,
                                                                LMeter.EnableDSM,
                                                                LMeter.Security));
              }
            }
          if (LExecuteList.Count > 0)
            {
            using (SaveFileDialog LDialog = new SaveFileDialog())
              {
              LDialog.RestoreDirectory = true;
              LDialog.Filter = string.Format("{0} (*.xml)|*.xml",
                                              ELMeterListManager.GenerateQuickCommandFilter);
              LDialog.Title = ELMeterListManager.GenerateQuickCommandDialogueTitle;
              if (LDialog.ShowDialog() == DialogResult.OK)
                {
                EGScheme.Factory.NewQuickCommandGenerator().GenerateScript(LDialog.FileName,
                                                                            Name,
                                                                            LExecuteList,
                                                                            false,
                                                                            0U);
                }
              }
            }
          }
        finally
          {
          EGFwk.HideWait();
          }
        }
      }

    /// <summary>
    /// Saves generated scripts instead of running them. Script meters are grouped by comms server
    /// as in Execute. The CommsApp group is saved as .mmpl and the DLMSComms group as .py through
    /// separate save dialogs, so a list spanning both servers prompts twice. The CHIRPS group goes
    /// to its generator under the list name with no dialog.
    /// </summary>
    private void GenerateScript()
      {
      if (FHasConflicts)
        {
        EGFwk.ShowError(ELMeterListManager.UnresolvedConflictsPreventExecution);
        }
      else
        {
        EGFwk.ShowWait(); 
        try
          {
          Dictionary<ENCommsServer, List<IEScriptMeter>> LExecuteLists = Enum.GetValues(typeof(ENCommsServer)).Cast<ENCommsServer>().ToDictionary(pServer => pServer,
                                                                                                                                                    pServer => new List<IEScriptMeter>());
          foreach (IESchemeSequence LScheme in SchemeSequences)
            {
            IEMeter LMeter = EGMeter.Factory.NewMeter(DB, LScheme.MeterID);
            ENSchemeType LType = ENSchemeType.Undefined;
            List<IESchemeBase> LSchemes = new List<IESchemeBase>();
            foreach (IESchemeSequenceItem LItem in LScheme.Items)
              {
              if (LItem.Scheme.SchemeType != LType)
                {
                if (LSchemes.Count > 0)
                  {
                  LExecuteLists[LMeter.Connection.CommsServer].Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                                                    LSchemes,
                                                                                                    LMeter.Connection,
                                                                                                    LMeter.Level1Password,
                                                                                                    LMeter.Level2Password,
                                                                                                    LMeter.Level3Password,
                                                                                                    LMeter.ChirpsMode,
                                                                                                    LMeter.SerialNumber,
                                                                                                    LMeter.SchemeID,
                                                                                                    LMeter.EnableDSM,
                                                                                                    LMeter.Security));
                  LSchemes = new List<IESchemeBase>();
                  }
                LType = LItem.Scheme.SchemeType;
                }
              LSchemes.Add(LItem.Scheme);
              }
            if (LSchemes.Count > 0)
              {
              LExecuteLists[LMeter.Connection.CommsServer].Add(EGScheme.Factory.NewScriptMeter(LMeter.MeterType,
                                                                                                LSchemes,
                                                                                                LMeter.Connection,
                                                                                                LMeter.Level1Password,
                                                                                                LMeter.Level2Password,
                                                                                                LMeter.Level3Password,
                                                                                                LMeter.ChirpsMode,
                                                                                                LMeter.SerialNumber,
                                                                                                LMeter.SchemeID,
                                                                                                LMeter.EnableDSM,
                                                                                                LMeter.Security));
              }
            }
          foreach (ENCommsServer LServer in Enum.GetValues(typeof(ENCommsServer)))
            {
            if (LExecuteLists[LServer].Count > 0)
              {
              switch (LServer)
                {
                case ENCommsServer.CommsApp:
                  using (SaveFileDialog LDialog = new SaveFileDialog())
                    {
                    LDialog.RestoreDirectory = true;
                    LDialog.Filter = string.Format("{0} (*.mmpl)|*.mmpl",
                                                    ELMeterListManager.GenerateMPLFilter);
                    LDialog.Title = ELMeterListManager.GenerateMPLDialogueTitle;
                    if (LDialog.ShowDialog() == DialogResult.OK)
                      {
                      EGScheme.Factory.NewMPLGenerator().GenerateScript(LDialog.FileName,
                                                                        Name,
                                                                        LExecuteLists[LServer],
                                                                        false,
                                                                        0U);
                      }
                    }
                  break;
                case ENCommsServer.DLMSComms:
                  using (SaveFileDialog LDialog = new SaveFileDialog())
                    {
                    LDialog.RestoreDirectory = true;
                    LDialog.Filter = string.Format("{0} (*.py)|*.py",
                                                    ELMeterListManager.GeneratePythonScriptFilter);
                    LDialog.Title = ELMeterListManager.GeneratePythonScriptDialogueTitle;
                    if (LDialog.ShowDialog() == DialogResult.OK)
                      {
                      EGScheme.Factory.NewMeterScriptGenerator().GenerateScript(LDialog.FileName,
                                                                                Name,
                                                                                LExecuteLists[LServer],
                                                                                false,
                                                                                0U);
                      }
                    }
                  break;
                case ENCommsServer.CHIRPS:
                  EGScheme.Factory.NewChirpsGenerator().GenerateScript(Name,
                                                                        Name,
                                                                        LExecuteLists[LServer],
                                                                        false,
                                                                        0U);
                  break;
                  default:
                    // Do nothing
                  break;
                }
              }
            }
          }
        finally
          {
          EGFwk.HideWait(); 
          }
        }
      }

    /// <summary>
    /// Sets the root node's image to index 9 while conflicts exist and to 0 otherwise. It does
    /// nothing before GetRootNode has created the node.
    /// </summary>
    private void SetIcon()
      {
      if (FRootNode != null)
        {
        if (FHasConflicts)
          {
          FRootNode.ImageIndex = 9;
          FRootNode.SelectedImageIndex = 9;
          }
        else
          {
          FRootNode.ImageIndex = 0;
          FRootNode.SelectedImageIndex = 0;
          }
        }
      }

    /// <summary>
    /// Adds this class's fields to the debug node before the base class adds its own data.
    /// </summary>
    protected override void AddDebugData(XmlNode pNode)
      {
      AddDebugData(pNode,
                    "Name",
                    FName);
      AddDebugData(pNode,
                    "Scheme Sequences",
                    FSchemeSequences);
      AddDebugData(pNode,
                    "Root Node",
                    FRootNode);
      AddDebugData(pNode,
                    "Has Conflicts?",
                    FHasConflicts);
      base.AddDebugData(pNode);
      }

    /// <summary>
    /// Fills the child collection with the sequences stored for this list's ID.
    /// </summary>
    protected override void DoSubGet()
      {
      FSchemeSequences.GetForMeterList(ID);
      }

    /// <summary>
    /// Missing values fall back to -1 for the ID and an empty name. Name is assigned through its
    /// setter, so a stored name containing a rejected character throws here.
    /// </summary>
    protected override void ReadDataRecord(IEDBResult pRecord)
      {
      ID = Mapping.GetValue(pRecord,
                            EDMeterList.METER_LIST_ID,
                            -1);
      Name = Mapping.GetValue(pRecord,
                              EDMeterList.NAME,
                              "");
      }

    /// <summary>
    /// Writes ID and Name, the two columns of the MeterList table.
    /// </summary>
    protected override void WriteDataRecord(IEDBResult pRecord)
      {
      Mapping.SetValue(pRecord,
                      EDMeterList.METER_LIST_ID,
                      ID);
      Mapping.SetValue(pRecord,
                      EDMeterList.NAME,
                      Name);
      }

    /// <summary>
    /// Marks the list deleted and saves it, then removes its tree node; FRootNode must already
    /// exist.
    /// </summary>
    public void Delete()
      {
      SetDeleted();
      Save(false);
      FRootNode.Remove();
      }

    /// <summary>
    /// Adds a new sequence for the dropped meter, attaches its node under the root node and
    /// refreshes conflicts. Adding a meter can clear the empty-list conflict or add new conflicts.
    /// </summary>
    public IESchemeSequence DropMeter(IEMeterTreeItem pDroppedItem)
      {
      IESchemeSequence LSequence = FSchemeSequences.AddNewItem();
      LSequence.SetDroppedMeter(pDroppedItem);
      LSequence.AddNode(FRootNode);
      GetConflicts();
      return LSequence;
      }

    /// <summary>
    /// Rebuilds the conflict messages from scratch and updates FHasConflicts and the icon. An empty
    /// list yields the no-devices message. Each sequence adds its own messages and receives the
    /// shared LMethods list; if that list ends with more than one entry, the mixed-languages
    /// message is added.
    /// </summary>
    public List<string> GetConflicts()
      {
      List<string> LConflicts = new List<string>();
      if (SchemeSequences.Count == 0)
        {
        LConflicts.Add(ELMeterListManager.NoDevicesInDeviceList);
        }
      List<ENCommsMethod> LMethods = new List<ENCommsMethod>();
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LConflicts.AddRange(LSequence.GetConflicts(LMethods));
        }
      if (LMethods.Count > 1)
        {
        LConflicts.Add(ELMeterListManager.CannotMixMeterScriptingLanguages);
        }
      // Any message at all counts as a conflict, so an empty list blocks every output method.
      FHasConflicts = LConflicts.Count > 0;
      SetIcon();
      return LConflicts;
      }

    /// <summary>
    /// Starts with all four formats and hands the same list to each sequence's FilterOutputFormats
    /// in turn, so each sequence sees what earlier ones left. With no sequences all four formats
    /// are returned.
    /// </summary>
    public List<ENOutputFormat> GetOutputFormats()
      {
      List<ENOutputFormat> LFormats = new List<ENOutputFormat>(new[]
                                                                  {
                                                                  ENOutputFormat.Meter,
                                                                  ENOutputFormat.QuickCommand,
                                                                  ENOutputFormat.XML,
                                                                  ENOutputFormat.Script
                                                                  });
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.FilterOutputFormats(LFormats);
        }
      return LFormats;
      }

    /// <summary>
    /// Builds a new root node on each call and replaces FRootNode with it; Tag points back to this
    /// list. The icon is set before the sequence nodes are added under it.
    /// </summary>
    public TreeNode GetRootNode()
      {
      FRootNode = new TreeNode(Name)
                    {
                    Tag = this
                    };
      SetIcon();
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.AddNode(FRootNode);
        }
      return FRootNode;
      }

    /// <summary>
    /// Keeps Name if no list in the database has it. Otherwise it tries the VersionedMeterListName
    /// format with Name and 1, 2, 3 and so on, and takes the first free result. For example, if
    /// Name and its version 1 both exist, version 2 is used. The result goes through the Name
    /// setter.
    /// </summary>
    public void MakeNameUnique(IEDBConnection pDB)
      {
      string LBaseName = Name;
      if (EGMeterList.Manager.MeterListNameExists(pDB,
                                                  LBaseName))
        {
        // LVersion++ yields the current value and then increments it, so the first try uses 1 and
        // the loop continues from 2.
        int LVersion = 1;
        LBaseName = string.Format(ELMeterListManager.VersionedMeterListName,
                                  Name,
                                  LVersion++);
        while (EGMeterList.Manager.MeterListNameExists(pDB,
                                                        LBaseName))
          {
          LBaseName = string.Format(ELMeterListManager.VersionedMeterListName,
                                    Name,
                                    LVersion++);
          }
        }
      Name = LBaseName;
      }

    /// <summary>
    /// The sequence is only marked deleted: it stays in the child collection and drops out of
    /// SchemeSequences.
    /// </summary>
    public void RemoveSequence(IESchemeSequence pSequence)
      {
      pSequence.SetDeleted();
      pSequence.ItemNode.Remove();
      GetConflicts();
      }

    /// <summary>
    /// Asks for a new name and, if the name is not taken, renames the list, replaces its state and
    /// saves it. Returns true only in that case. A name containing a rejected character makes the
    /// Name setter throw out of this method.
    /// </summary>
    public bool SaveAs()
      {
      bool Result = false;
      using (IUInputBox LInputBox = EGFwk.Factory.NewUIInputBox(ELMeterListManager.SaveMeterListAsPrompt))
        {
        LInputBox.AllowBlank = false;
        // 40 matches the width of the Name column in the MeterList table.
        LInputBox.MaxLength = 40;
        if (LInputBox.Prompt())
          {
          if (EGMeterList.Manager.MeterListNameExists(DB,
                                                      LInputBox.Answer))
            {
            EGFwk.ShowError(string.Format(ELMeterListManager.DuplicateMeterListNameError,
                                          LInputBox.Answer));
            }
          else
            {
            Name = LInputBox.Answer;
            IEState LState = EGFwk.Factory.NewState(true,
                                                    true,
                                                    false,
                                                    false,
                                                    false);
            SetState(LState);
            Save(false);
            Result = true;
            }
          }
        }
      return Result;
      }

    public void SendTo(ENOutputFormat pFormat)
      {
      // Validate runs before any output, and the chosen method still refuses to run while
      // FHasConflicts is set.
      Validate();
      switch (pFormat)
        {
        case ENOutputFormat.Meter:
          Execute();
          break;
        case ENOutputFormat.Script:
          GenerateScript();
          break;
        case ENOutputFormat.QuickCommand:
          GenerateQuickCommand();
          break;
        case ENOutputFormat.XML:
          GenerateDLMSXML();
          break;
        // Any other format throws, using the format's display name in the message.
        default:
          throw EGFwk.Factory.NewException(string.Format(ELMeterListManager.SendToUnsupported,
                                                          EGMeterType.Manager.GetOutputFormatName(pFormat)));
        }
      }

    public string Name
      {
      get
        {
        return FName;
        }
      set
        {
        // Assigning the current value does nothing: there is no character check and no dirty flag.
        if (FName != value)
          {
          // Rejects a name containing any character of INVALID_METER_LIST_NAME_CHARS; for example
          // 'Site.A' fails on the period. The name is later used in script file paths.
          if (value.IndexOfAny(INVALID_METER_LIST_NAME_CHARS.ToCharArray()) > -1)
            {
            throw EGFwk.Factory.NewValidationException(string.Format(ELMeterListManager.InvalidFileNameChars,
                                                                      value,
                                                                      INVALID_METER_LIST_NAME_CHARS));
            }
          FName = value;
          SetDirty();
          }
        }
      }

    /// <summary>
    /// Returns only the non-deleted sequences; most methods here iterate this rather than the full
    /// collection.
    /// </summary>
    public List<IESchemeSequence> SchemeSequences
      {
      get
        {
        return FSchemeSequences.NonDeletedItems;
        }
      }

    /// <summary>
    /// Renames pass the new name to each live sequence and, unlike the type, save and delete
    /// events, do not recompute conflicts.
    /// </summary>
    private void SchemeManager_OnSchemeRenamed(int pSchemeID,
                                               string pNewName)
      {
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.DoSchemeRename(pSchemeID,
                                  pNewName);
        }
      }

    /// <summary>
    /// Only recomputes conflicts; the sequences themselves are not notified.
    /// </summary>
    private void SchemeManager_OnSchemeSaved(int pSchemeID)
      {
      GetConflicts();
      }

    /// <summary>
    /// Each live sequence handles the new connection type for pMeterID, and then conflicts are
    /// recomputed.
    /// </summary>
    private void MeterManager_OnConnectionTypeChanged(int pMeterID,
                                                      ENConnectionType pNewType)
      {
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.DoConnectionTypeChanged(pMeterID,
                                          pNewType);
        }
      GetConflicts();
      }

    private void MeterManager_OnMeterRenamed(int pMeterID,
                                             string pNewName)
      {
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.DoMeterRename(pMeterID,
                                pNewName);
        }
      }

    private void MeterManager_OnMeterTypeChanged(int pMeterID,
                                                 ENMeterType pNewType)
      {
      foreach (IESchemeSequence LSequence in SchemeSequences)
        {
        LSequence.DoMeterTypeChanged(pMeterID,
                                     pNewType);
        }
      GetConflicts();
      }

    /// <summary>
    /// Removes every live sequence for the deleted meter from the collection itself, rather than
    /// marking it deleted, and removes its tree node.
    /// </summary>
    private void MeterManager_OnMeterDeleted(int pMeterID)
      {
      // Walking backwards keeps RemoveAt from shifting entries that have not been visited yet.
      for (int LCount = FSchemeSequences.Count - 1; LCount >= 0; LCount--)
        {
        // Sequences already marked deleted are left in place.
        if (FSchemeSequences[LCount].MeterID == pMeterID &&
            !FSchemeSequences[LCount].IsDeleted)
          {
          FSchemeSequences[LCount].ItemNode.Remove();
          FSchemeSequences.RemoveAt(LCount);
          }
        }
      GetConflicts();
      }

    /// <summary>
    /// Unlike the other handlers, this walks the full collection, so sequences already marked
    /// deleted are also told about the scheme deletion.
    /// </summary>
    private void SchemeManager_OnSchemeDeleted(int pSchemeID)
      {
      foreach (IESchemeSequence LSequence in FSchemeSequences)
        {
        LSequence.HandleSchemeDeletion(pSchemeID);
        }
      GetConflicts();
      }
    }
  }
