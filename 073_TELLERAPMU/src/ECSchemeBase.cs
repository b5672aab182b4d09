/*
 * Holds the state and behaviour shared by every kind of meter scheme: its name, achievement code,
 * meter types, pages and global data items, and the ways it is saved, exported, imported, reported
 * and sent out. A new scheme is set up in the constructor through Init, which binds the compatible
 * pages to the meter family, builds the scheme's page list and links global data items in three
 * ordered passes. Loading by ID then reads the record and its sub-lists, firing
 * CompatibilityChanged. Export and Import swap the database connection, set per-object save
 * states, make the name unique and save through the tree-aware Save overload. Report output (CSV,
 * HTML, print) shares one header layout. Subclasses supply the execution, script and XML
 * generators, the page modes and the editor read-only flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TELLERA.AppFwk;
using System.IO;
using System.Text;
using System.Xml;
namespace TELLERA.PMU
{
   
   
   /// <summary>
   /// Persisted in the "Scheme" table through ECPersisted, whose record hooks (ReadDataRecord,
   /// WriteDataRecord, DoSub*) are overridden below.
   /// </summary>
   public abstract class ECSchemeBase
      : ECPersisted, IESchemeBase
   {
   /// <summary>
   /// Validation key used for scheme-name checks.
   /// </summary>
   internal const string
      VALIDATION_SCHEME_NAME = "SchemeName";
   #region protected
   /// <summary>
   /// Both sub-lists are created and registered before Init runs, because Init adds scheme pages to
   /// FPages. Init runs inside the base constructor, so the abstract PageModes and EditorIsReadOnly
   /// overrides and the virtual GetCompatiblePages run before any derived constructor body.
   /// </summary>
   protected ECSchemeBase(TELLERA.AppFwk.IEDBConnection pDB,ENMeterFamily pFamily,Control pEditorParent):base(pDB,"Scheme")
   {
      FSchemeMeterTypes = EGScheme.Factory.NewSchemeMeterList(pDB);
      RegisterSubData(FSchemeMeterTypes);
   
      FPages = EGScheme.Factory.NewSchemePageList(pDB);
      RegisterSubData(FPages);
      Init(pFamily,pEditorParent);
   }
   
   /// <summary>
   /// The meter family is looked up from the stored record before chaining, so Init can bind pages
   /// to the right family before GetByKey loads the rest of the record.
   /// </summary>
   protected ECSchemeBase(TELLERA.AppFwk.IEDBConnection pDB,int pID,Control pEditorParent) : this(pDB,EDScheme.GetMeterFamily(pDB,pID),pEditorParent)
   {
      // GetByKey fills the record and, via DoSubGet, the pages and meter types. The loop then
      // clears the data-item state of every group on every loaded page.
      GetByKey(pID);
      foreach (IESchemePage schemePage in Pages)
      {
         foreach (IEPMUGroup group in schemePage.Page.Groups)
         {
            group.ClearDataItemsState();
         }
      }
   }
   
   protected abstract void Execute();
   protected abstract void GenerateManufacturingScript();
   protected abstract void GenerateScript();
   protected abstract void GenerateQuickCommand();
   protected abstract void GenerateDLMSXML();
   
   protected abstract bool EditorIsReadOnly
   {
      get;
   }
   
   protected abstract ENPageMode[] PageModes
   {
      get;
   }
   
  /// <summary>
  /// Adds this class's fields to the debug node before the base class adds its own.
  /// </summary>
  protected override void AddDebugData(XmlNode pNode)
   {
      AddDebugData(pNode,"Name",FName);
      AddDebugData(pNode,"AchievementCode",FAchievementCode);
      AddDebugData(pNode, "GlobalDataItems",FGlobalDataItems);
      AddDebugData(pNode,"NameChanged",FNameChanged);
      AddDebugData(pNode,"TransferMode",FTransferMode);
      base.AddDebugData(pNode);
   }
   
   /// <summary>
   /// Hook called first inside the transaction of the tree-aware Save, before the record is
   /// written.
   /// </summary>
   protected virtual void DoPreSave() { }
   /// <summary>
   /// After a successful save the name is no longer counted as changed.
   /// </summary>
   protected override void DoPostSave()
   {
      FNameChanged = false;
   }
   /// <summary>
   /// Pages are loaded before meter types, and UpdateCompatibility fires last, so listeners see the
   /// loaded meter types.
   /// </summary>
   protected override void DoSubGet()
   {
      Pages.GetForScheme(this);
      FSchemeMeterTypes.GetForScheme(this);
      UpdateCompatibility();
   }
   
   /// <summary>
   /// Only the meter-type list is saved here.
   /// </summary>
   protected override void DoSubSave()
   {
      FSchemeMeterTypes.Save();
   }
   
   /// <summary>
   /// Passes the save state on to the meter-type rows.
   /// </summary>
   protected override void DoSubState(IEState pState)
   {
      FSchemeMeterTypes.SetState(pState);
   }
   
   /// <summary>
   /// Calls PrepareForTransfer on the page of each scheme page. Export and Import run it just
   /// before saving into the other database.
   /// </summary>
   protected void PrepareForTransfer()
   {
      foreach(IESchemePage schemePage in Pages)
      {
         schemePage.Page.PrepareForTransfer();
      }
   }
   
   /// <summary>
   /// Raises CompatibilityChanged with a freshly built meter-type list. It does nothing when there
   /// are no subscribers.
   /// </summary>
   protected void UpdateCompatibility()
   {
      if (CompatibilityChanged != null)
      {
         CompatibilityChanged(MeterTypes);
      }
   }

   /// <summary>
   /// The getter builds a new list on each access (see GetMeterTypes). The setter syncs the stored
   /// rows with the given list by comparing MeterType values. For example, with stored A,B and a
   /// new list B,C, row A is marked deleted, a row for C is added, and B is left alone. The event
   /// fires only if something changed.
   /// </summary>
   protected IEMeterTypeList MeterTypes
   {
      get {return GetMeterTypes();}
      set
      {
         bool lChanged = false;
         // Rows missing from the new list are marked deleted rather than removed, so the deletion
         // can reach the database on save.
         foreach (IESchemeMeter lSchemeMeterType in FSchemeMeterTypes.NonDeletedItems)
         {
            if (!value.Any(pMeterType => pMeterType.MeterType == lSchemeMeterType.MeterType.MeterType))
            {
               lSchemeMeterType.SetDeleted();
               lChanged = true;
            }
         }
         foreach (IEMeterType lMeterType in value)
         {
            // Compared against NonDeletedItems, so a row deleted in the first loop and then
            // supplied again gets a new row.
            if (!FSchemeMeterTypes.NonDeletedItems.Any(pSchemeMeterType => lMeterType.MeterType == pSchemeMeterType.MeterType.MeterType))
            {
               IESchemeMeter lSchemeMeter = FSchemeMeterTypes.AddNewItem();
               lSchemeMeter.Scheme = this;
               lSchemeMeter.MeterType = lMeterType;
               lChanged = true;
            }
         }
         if (lChanged)
         {
            UpdateCompatibility();
         }
      }
   }
   
   protected bool NameChanged
   {
      get { return FNameChanged; }
   }
   #endregion
   #region public static
   #endregion
   #region public
   #region IESchemeBase  Members
   /// <summary>
   /// Raised by UpdateCompatibility with the current meter types, after sub-data loads and after a
   /// MeterTypes change.
   /// </summary>
   public event EHCompatibilityChanged CompatibilityChanged;
   
   /// <summary>
   /// Returns true with no dialog when no shared page is dirty. Otherwise it asks the user about
   /// the affected shared pages and returns false only when the dialog is cancelled.
   /// </summary>
   public bool CheckForBranching()
   {
      bool lResult = true;
      List<IEPage> lSharedPages = UpdatedSharedPages;
      if (lSharedPages.Count > 0)
      {
         using (IUBranchPage lBranchForm = EGScheme.Factory.NewUIBranchPage())
         {
            lBranchForm.Pages = lSharedPages;
            lResult = lBranchForm.ShowDialog() != DialogResult.Cancel;
         }
      }
      return lResult;
   }
   
   /// <summary>
   /// For each compatible page with an editor, the editor is detached from its parent control,
   /// disposed and cleared. Pages without an editor are left as they are.
   /// </summary>
   public void DecommissionEditors()
   {
      if (FCompatiblePages != null)
      {
         foreach (IEPage page in FCompatiblePages)
         {
            if (page.Editor != null)
            {
               page.Editor.Parent.Controls.Remove(page.Editor as Control);
               page.Editor.Dispose();
               page.Editor = null;
            }
         }
      }
   }
   
   public abstract IEMeterDataItemsList GetDataItems(IEMeterTypeList pMeterTypes);
   
   public abstract List<IESelection<IEPage>> PageSelections
   {
      get;
   }
   
   public abstract List<IEPage> PagesRead
   {
      get;
   }
   
   /// <summary>
   /// Writes this scheme into a separate export database chosen by the user. Nothing happens if the
   /// dialog is not confirmed.
   /// </summary>
   public void Export()
   {
      SaveFileDialog lSaveFileDialog = new SaveFileDialog();
      lSaveFileDialog.RestoreDirectory = true;
      lSaveFileDialog.OverwritePrompt = false;
      lSaveFileDialog.Title = ELSchemeManager.ExportSchemeDialogueTitle;
      // The file extension offered depends on the export file format: .pmuexp for SQLite, .ssxp
      // otherwise.
      lSaveFileDialog.Filter = (EGPMU.Manager.ExportFileFormat == ENExportFileFormat.SQLite) ? ELSchemeManager.ExportSchemeFilter + " (*.pmuexp)|*.pmuexp" : ELSchemeManager.ExportSchemeFilter + " (*.ssxp)|*.ssxp";
      using (lSaveFileDialog)
      {
         if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
         {
            EGFwk.ShowProgress(ELSchemeManager.ExportSchemeTask);
            try
            {
               EGFwk.SetStatusUpdate(ELSchemeManager.VerifyingDatabaseSchemaVersion);
               // The chosen file is registered as the export database, and a connection is then
               // taken from the export DB manager. The outer finally disconnects it and
               // deregisters that manager, even when the save fails.
               EGPMU.Manager.RegisterExportDatabase(lSaveFileDialog.FileName);
               IEDBConnection lExportDatabase = EGFwk.GetDBManager((byte) ENPMUDBManagers.sqlExportDB).CreateConnection();
               try
               {
                  EGFwk.SetStatusUpdate(ELSchemeManager.ExportingScheme);
                  // Redirects this object's saves to the export connection. Repeating the switch
                  // with the same pair in finally undoes it when the save throws too.
                  EGFwk.SwitchDBConnections(DB,lExportDatabase);
                  try
                  {
                     TransferMode = ENTransferMode.Export;
                     SetState(EGFwk.Factory.NewState(true,true,false,false,false));
                     foreach (IESchemePage lSchemePage in Pages)
                     {
                        // Page and group states are built from IsIncluded, so what is saved for
                        // each page and group follows its inclusion. A scheme page with no page
                        // gets that flag false.
                        lSchemePage.SetState(EGFwk.Factory.NewState(true,lSchemePage.Page != null && lSchemePage.Page.IsIncluded,false,false,false));
                        if (lSchemePage.Page != null)
                        {
                           foreach (IEPMUGroup lGroup in lSchemePage.Page.Groups)
                           {
                              lGroup.SetState(EGFwk.Factory.NewState(true,lGroup.IsIncluded,false,false,false));
                           }
                        }
                     }
                     // Export saves as a new record in the target database under a name that does
                     // not clash there, and with no tree parent, so no tree item is written.
                     MakeNameUnique();
                     PrepareForTransfer();
                     Save(null,null);
                     EGFwk.SetStatusUpdate(ELSchemeManager.ExportCompleted);
                  }
                  finally
                  {
                     EGFwk.SwitchDBConnections(DB,lExportDatabase);
                  }
               }
               finally
               {
                  lExportDatabase.Disconnect();
                  EGFwk.DeregisterDBManager((byte) ENPMUDBManagers.sqlExportDB);
               }
            }
            finally
            {
               EGFwk.RemoveProgress();
            }
         }
      }
   }
   
   /// <summary>
   /// Mirrors Export for a connection supplied by the caller. Every scheme page is given the same
   /// state, with no inclusion filter, and the scheme is filed under the root import folder.
   /// </summary>
   public void Import(IEDBConnection pDestinationDB)
   {
      EGFwk.SwitchDBConnections(DB,pDestinationDB);
      try
      {
         TransferMode = ENTransferMode.Import;
         MakeNameUnique();
         SetState(EGFwk.Factory.NewState(true,true,false,false,false));
         foreach (IESchemePage lSchemePage in Pages)
         {
            lSchemePage.SetState(EGFwk.Factory.NewState(true,true,false,false,false));
         }
         PrepareForTransfer();
         Save(EGScheme.Manager.RootImportFolder,null);
      }
      finally
      {
         // Switches the connection back and restores Normal transfer mode whether or not the save
         // succeeded.
         EGFwk.SwitchDBConnections(DB,pDestinationDB);
         TransferMode = ENTransferMode.Normal;
      }
   }
   
   /// <summary>
   /// Finds the first free name by appending versions through VersionedSchemeName. If Name is taken
   /// and version 1 is also taken, version 2 is tried, and so on until SchemeNameExists returns
   /// false.
   /// </summary>
   public void MakeNameUnique()
   {
      string lNewName = Name;
      if (EGScheme.Manager.SchemeNameExists(DB,lNewName,null))
      {
         int lVersion = 1;
         lNewName = string.Format(ELSchemeManager.VersionedSchemeName,Name,lVersion.ToString());
         while (EGScheme.Manager.SchemeNameExists(DB,lNewName,null))
         {
            lVersion++;
            lNewName = string.Format(ELSchemeManager.VersionedSchemeName,Name,lVersion.ToString());
         }
      }
      // Clearing FName makes SetName see a change even when the name is kept, so page names are
      // reset, the object is marked dirty and NameChanged is set.
      FName = "";
      SetName(lNewName,true);
   }
   
   /// <summary>
   /// Validate runs first for every format. The name pattern check applies to all schemes except
   /// readings. Each format then goes to its generator or to a subclass's abstract member.
   /// </summary>
   public void SendTo(ENOutputFormat pFormat)
   {
      Validate();
      if (!(this is IEReading) && !new Regex(@"^[a-zA-Z0-9_ /:()" + "\u0014" + "\u0014" + "]*$").IsMatch(FName))
      {
         throw EGFwk.Factory.NewValidationException(ELSchemeManager.SchemeNameOpenValidationMessage);
      }
      switch (pFormat)
      {
         case ENOutputFormat.CSV:
            GenerateCSV();
            break;
         case ENOutputFormat.HTML:
            GenerateHTML();
            break;
         case ENOutputFormat.Meter:
            Execute();
            break;
         case ENOutputFormat.Printer:
            Print();
            break;
         case ENOutputFormat.Script:
            GenerateScript();
            break;
         case ENOutputFormat.ManufacturingScript:
            GenerateManufacturingScript();
            break;
         case ENOutputFormat.QuickCommand:
            GenerateQuickCommand();
            break;
         case ENOutputFormat.XML:
            GenerateDLMSXML();
            break;
         case ENOutputFormat.ExportFile:
            // Export runs on a copy freshly loaded from the database by ID, of the same concrete
            // kind and with no editor parent. The connection switch, states and renaming that
            // Export applies land on that copy, not on this instance.
            IESchemeBase lScheme = null;
            if (this is IEConfigScheme)
            {
               lScheme = EGScheme.Factory.NewConfigScheme(DB,ID,(this as IEConfigScheme).ModelCode,null);
            }
            else if (this is IEClearBatteryElapsedFlagScheme)
            {
               lScheme = EGScheme.Factory.NewClearBatteryElapsedFlagScheme(DB,ID,null);
            }
            else if (this is IEWriteScheme)
            {
               lScheme = EGScheme.Factory.NewWriteScheme(DB,ID,null);
            }
            else if (this is IEReadScheme)
            {
               lScheme = EGScheme.Factory.NewReadScheme(DB,ID,null);
            }
            else if (this is IEReading)
            {
               lScheme = EGScheme.Factory.NewReading(DB,ID,null);
            }
            lScheme.Export();
            break;
         default:
            // Any format not listed above raises an error naming the format.
            throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.SendToUnsupported,EGMeterType.Manager.GetOutputFormatName(pFormat)));
      }
   }
   
   /// <summary>
   /// Same validation as SendTo, then a CSV built from load-profile pages only.
   /// </summary>
   public void SendLoadProfileToCSV()
   {
      Validate();
      if (!(this is IEReading) && !new Regex(@"^[a-zA-Z0-9_ /:()" + "\u0014" + "\u0014" + "]*$").IsMatch(FName))
      {
         throw EGFwk.Factory.NewValidationException(ELSchemeManager.SchemeNameOpenValidationMessage);
      }
      GenerateCSV(true);
   }
   
   #region Protected
   /// <summary>
   /// Builds the report first. If it is null (GenerateReport returns null when the page selection
   /// is cancelled), no file dialog appears. FileMode.Create overwrites an existing file, and the
   /// text is written as UTF-8.
   /// </summary>
   protected virtual void GenerateCSV(bool bLoadProfileSpecific = false)
   {
      IEReport lReport = bLoadProfileSpecific ? GenerateLoadProfileReport() : GenerateReport();
      if (lReport != null)
      {
         SaveFileDialog lSFDlg = new SaveFileDialog() {Filter = string.Format("{0} (*.csv)|*.csv", ELSchemeManager.GenerateCSVFilter),
                                                         RestoreDirectory = true,
                                                         Title = ELSchemeManager.GenerateCSVDialogueTitle};
         if (lSFDlg.ShowDialog() == DialogResult.OK)
         {
            using (FileStream lFS = new FileStream(lSFDlg.FileName,FileMode.Create))
            {
               using (StreamWriter lSW = new StreamWriter(lFS, System.Text.Encoding.UTF8))
               {
                  lReport.WriteToCSV(lSW);
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Same flow as GenerateCSV, but it always uses the page-selection report and writes HTML.
   /// </summary>
   protected virtual void GenerateHTML()
   {
      IEReport lReport = GenerateReport();
      if (lReport != null)
      {
         SaveFileDialog lSFDlg = new SaveFileDialog() {Filter = string.Format("{0} (*.html)|*.html", ELSchemeManager.GenerateHTMLFilter),
                                                         RestoreDirectory = true,
                                                         Title = ELSchemeManager.GenerateHTMLDialogueTitle};
         if (lSFDlg.ShowDialog() == DialogResult.OK)
         {
            using (FileStream lFS = new FileStream(lSFDlg.FileName,FileMode.Create))
            {
               using (StreamWriter lSW = new StreamWriter(lFS, System.Text.Encoding.UTF8))
               {
                  lReport.WriteToHTML(lSW);
               }
            }
         }
      }
   }
   
   /// <summary>
   /// Returns null when the user cancels page selection. Otherwise the header table has a company
   /// row with the print time on the right, then the scheme name in the right column. For readings,
   /// one row is added for each non-empty version field. Selected pages are then added, except
   /// those in the Invisible category.
   /// </summary>
   protected virtual IEReport GenerateReport()
   {
      IEReport lReport = null;
      using (IUSelectReportPages lSelectForm = EGScheme.Factory.NewUISelectReportPages(PageSelections))
      {
         if (lSelectForm.ShowDialog() == DialogResult.OK)
         {
            lReport = EGScheme.Factory.NewReport();
            IEReportTable lHeaderTable = EGScheme.Factory.NewReportTable(false,true);
            lHeaderTable.AddColumn("");
            lHeaderTable.AddColumn("",ENReportTextJustification.Right);
            IEReportRow lCompany = lHeaderTable.AddRow();
            lCompany.Cells[0].Value = "Midafen Metering Systems";
            DateTime lPrintedAt = DateTime.Now;
            lCompany.Cells[1].Value = string.Format(ELSchemeManager.ReportPrintedAt,lPrintedAt.ToLongDateString(),lPrintedAt.ToLongTimeString());

            lHeaderTable.AddRow().Cells[1].Value = Name;

            if (this is IEReading)
            {
               string readingScriptVersion = (this as IEReading).PMUScriptVersion;
               string readingReadVersion = (this as IEReading).PMUReadVersion;
               string readingFirmwareBuild = (this as IEReading).FirmwareBuild;
               string CEVersion = (this as IEReading).CEVersion;
               if (readingScriptVersion != "")
               {
                  lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportScriptVersion,readingScriptVersion);
               }

               if (readingReadVersion != "")
               {
                  lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportReadVersion,readingReadVersion);
               }

               if (readingFirmwareBuild != "")
               {
                  lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportFirmwareBuild,readingFirmwareBuild);
               }

               if (CEVersion != "")
               {
                  lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportCEVersion, CEVersion);
               }
            }

            lReport.AddSubItem(lHeaderTable);
            
            // The achievement line is added only for ECReading instances, using the description
            // looked up for the stored code.
            if (this is ECReading)
            {
               lReport.AddSubItem(EGScheme.Factory.NewReportText(string.Format(ELSchemeManager.ReportAchievement,GetAchievementDescription(),AchievementCode)));
            }
            
            foreach (IEPage page in lSelectForm.SelectedPages)
            {
               if (page.Category != ENPageCategory.Invisible)
               {
                  page.PopulateReport(lReport);
               }
            }
         }
      }
      return lReport;
   }

   // Override for teh properties which will only be populated at access which are used in reporting
   // in teh load profile view which only uses spcific report options not able to use the global
   // report properties
   protected virtual IEReport GenerateLoadProfileReport()
   {
      // Has no selection dialog and never returns null. The header is built as in GenerateReport,
      // and only pages in the LoadProfile category among PageSelections are added.
      IEReport lReport = null;

      lReport = EGScheme.Factory.NewReport();
      IEReportTable lHeaderTable = EGScheme.Factory.NewReportTable(false,true);
      lHeaderTable.AddColumn("");
      lHeaderTable.AddColumn("",ENReportTextJustification.Right);
      IEReportRow lCompany = lHeaderTable.AddRow();
      lCompany.Cells[0].Value = "Midafen Metering Systems";
      DateTime lPrintedAt = DateTime.Now;
      lCompany.Cells[1].Value = string.Format(ELSchemeManager.ReportPrintedAt, lPrintedAt.ToLongDateString(),lPrintedAt.ToLongTimeString());
      
      lHeaderTable.AddRow().Cells[1].Value = Name;
      
      if (this is IEReading)
      {
         string readingScriptVersion = (this as IEReading).PMUScriptVersion;
         string readingReadVersion = (this as IEReading).PMUReadVersion;
         string readingFirmwareBuild = (this as IEReading).FirmwareBuild;
         string CEVersion = (this as IEReading).CEVersion;
         
         if (readingScriptVersion != "")
         {
            lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportScriptVersion,readingScriptVersion);
         }
         
         if (readingReadVersion != "")
         {
            lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportReadVersion,readingReadVersion);
         }
         
         if (readingFirmwareBuild != "")
         {
            lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportFirmwareBuild,readingFirmwareBuild);
         }
         
         if (CEVersion != "")
         {
            lHeaderTable.AddRow().Cells[0].Value = string.Format(ELSchemeManager.ReportCEVersion, CEVersion);
         }
      }

      lReport.AddSubItem(lHeaderTable);
      
      if (this is ECReading)
      {
         lReport.AddSubItem(EGScheme.Factory.NewReportText(string.Format(ELSchemeManager.ReportAchievement,GetAchievementDescription(),AchievementCode)));
      }
      
      foreach (IESelection<IEPage> selType in PageSelections)
      {
         if (selType.Value.Category == ENPageCategory.LoadProfile)
         {
            selType.Value.PopulateReport(lReport);
         }
      }

      return lReport;
   }
   
   /// <summary>
   /// Prints the page-selection report. Cancelling the selection prints nothing.
   /// </summary>
   protected virtual void Print()
   {
      IEReport lReport = GenerateReport();
      if (lReport != null)
      {
         IEReportDocument lDocument = EGScheme.Factory.NewReportDocument(lReport);
         lDocument.InitPrint();
      }
   }
   
   /// <summary>
   /// Rejects a record whose SchemeType column differs from this object's SchemeType. A missing
   /// type column reads as 0.
   /// </summary>
   protected override void ReadDataRecord(IEDBResult pRecord)
   {
      if (Mapping.GetValue(pRecord,"SchemeType",0) != (int) SchemeType)
      {
         throw EGFwk.Factory.NewException(ELSchemeManager.RetrieveSchemeIncorrectTypeError);
      }
      
      ID = Mapping.GetValue(pRecord,"SchemeID",-1);
      string lName = Mapping.GetValue(pRecord,"Name", "");
      // An empty stored name is replaced with "Failed " followed by the record's reading date, or
      // the default date when that is absent.
      if (lName == "")
      {
         DateTime lReadingDate = Mapping.GetValue(pRecord,"ReadingDate", new DateTime());
         lName = "Failed " + lReadingDate;
      }
      // Trying to be backward compatible, older schemes had no name and would be created using only the template name
      SetName(lName,false,false);
      AchievementCode = Mapping.GetValue(pRecord,"AchievementCode", "");
      FNameChanged = false;
   }
   /// <summary>
   /// Default source of pages that Init filters by meter family. Subclasses may supply a different
   /// set.
   /// </summary>
   protected virtual IEPageList GetCompatiblePages(IEDBConnection pDB)
   {
      return EGScheme.Manager.GetSetOfPages(pDB);
   }
   
   /// <summary>
   /// The base check covers only length: more than 50 characters raises a validation error tied to
   /// "SchemeBase_Name". SaveAs also caps typed names at 40.
   /// </summary>
   protected virtual void ValidateName(string pName, bool toValidateChars = false)
   {
      if (pName.Length > 50)
      {
         throw EGFwk.Factory.NewValidationException(ELSchemeManager.SchemeNameTooLong,"SchemeBase_Name",this);
      }
   }
   
   /// <summary>
   /// MeterFamily is written as -1 when the scheme has no meter types. AuditTrailID is always
   /// written as -1.
   /// </summary>
   protected override void WriteDataRecord(IEDBResult pRecord)
   {
      Mapping.SetValue(pRecord,"SchemeID",ID);
      Mapping.SetValue(pRecord,"Name",Name);
      Mapping.SetValue(pRecord,"SchemeType",(int) SchemeType);
      Mapping.SetValue(pRecord,"AchievementCode",AchievementCode);
      IEMeterFamily lMeterFamily = MeterFamily;
      if (lMeterFamily == null)
      {
         Mapping.SetValue(pRecord,"MeterFamily",-1);
      }
      else
      {
         Mapping.SetValue(pRecord,"MeterFamily",(int) lMeterFamily.FamilyType);
      }
      Mapping.SetValue(pRecord,"AuditTrailID",-1);
   }
   #endregion
   #region IEGlobalData Members
   /// <summary>
   /// Each item type may be registered as global only once per scheme. A second registration of the
   /// same ItemType raises an error.
   /// </summary>
   public void AddGlobalDataItem<ETDataType>(IEPMUGroup pGroup,IEPMUItem<ETDataType> pDataItem)
   {
      if (FGlobalDataItems.Any(pItem => pItem.ItemType == pDataItem.ItemType))
      {
         throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.MultipleGlobalDataItems,pDataItem.ItemType.ToString()));
      }
      FGlobalDataItems.Add(EGScheme.Factory.NewGlobalDataItem(pGroup,pDataItem));
   }
   
   /// <summary>
   /// Returns the first global item matching both the item type and the data type. It returns null
   /// when none matches, including a match on type with a different data type.
   /// </summary>
   public IEGlobalDataItem<ETDataType> GetGlobalDataItem<ETDataType>(ENPMUItemType pItemType)
   {
      return FGlobalDataItems.Where(item => item.ItemType == pItemType && item is IEGlobalDataItem<ETDataType>).Select(item => item as IEGlobalDataItem<ETDataType>).FirstOrDefault();
   }
   #endregion
   #endregion
   #region public override
   #endregion
   #region public new
   #region IEPersisted Members
   /// <summary>
   /// Writes the scheme and, when a parent folder is given, its tree item, all in one transaction.
   /// Commit and rollback happen only if this call started the transaction, so a caller's
   /// transaction is left for the caller to end. It returns the tree item, or null when pParent is
   /// null.
   /// </summary>
   public new IESchemeTreeItem Save(IESchemeTreeItem pParent,IESchemeTreeItem pTreeItem)
   {
      IESchemeTreeItem lResult = null;
      bool lStartedTransaction = DB.StartTransaction();
      try
      {
         DoPreSave();
         base.Save(false);
         if (pParent != null)
         {
            if (pTreeItem == null)
            {
               // A new parent folder is saved first so the child tree item can refer to it.
               if (pParent.IsNew)
               {
                  pParent.Save(false);
               }
               IESchemeTreeItem lChild = EGScheme.Factory.NewSchemeTreeItem(DB,this);
               lChild.UpdateFromScheme(this);
               lChild.Parent = pParent;
               lChild.Save(false);
               pParent.Children.Add(lChild);
               lResult = lChild;
            }
            else
            {
               pTreeItem.UpdateFromScheme(this);
               pTreeItem.Save(false);
               pParent.Children.ReSort();
               lResult = pTreeItem;
            }
            // Reading schemes make sure their parent folder is listed under the root reading
            // folder, adding it only if absent.
            if (SchemeType == ENSchemeType.Reading)
            {
               if (!EGScheme.Manager.RootReadingFolder.Children.Contains(pParent))
               {
                  EGScheme.Manager.RootReadingFolder.Children.Add(pParent);
               }
            }
         }
         if (lStartedTransaction)
         {
            DB.Commit();
         }
      }
      catch (Exception)
      {
         if (lStartedTransaction)
         {
            DB.Rollback();
         }
         throw;
      }
      return lResult;
   }
   
   /// <summary>
   /// Asks for a non-blank name of at most 40 characters. If the name already exists, an error is
   /// shown and null is returned. Otherwise the scheme and its pages are renamed and given a state
   /// before being saved as a new tree item under pParent.
   /// </summary>
   public IESchemeTreeItem SaveAs(IESchemeTreeItem pParent)
   {
      IESchemeTreeItem lResult = null;
      using (IUInputBox lInputBox = EGFwk.Factory.NewUIInputBox(ELSchemeManager.SaveSchemeAsPrompt))
      {
         lInputBox.AllowBlank = false;
         lInputBox.MaxLength = 40;
         if (lInputBox.Prompt())
         {
            if (EGScheme.Manager.SchemeNameExists(DB,lInputBox.Answer,null))
            {
               EGFwk.ShowError(string.Format(ELSchemeManager.DuplicateSchemeNameError,lInputBox.Answer));
            }
            else
            {
               SetName(lInputBox.Answer,true);
               IEState lSelfSave = EGFwk.Factory.NewState(true,true,false,false,false);
               SetState(lSelfSave);
               Pages.SetState(lSelfSave);
               lResult = Save(pParent,null);
            }
         }
      }
      return lResult;
   }
   #endregion
   #region IESchemeBase Members
   /// <summary>
   /// Always throws. Callers must use the Save overload that takes tree items.
   /// </summary>
   public void Save(bool pDoSubSaveOnDelete = false)
   {
      throw new Exception("Do not use this method");
   }
   #endregion
   #region IESchemeInfo Members
   /// <summary>
   /// Builds a new list from the meter-type rows that are not deleted, on every call.
   /// </summary>
   public IEMeterTypeList GetMeterTypes()
   {
      IEMeterTypeList lResult = EGMeterType.Factory.NewMeterTypeList();
      foreach (IESchemeMeter lMeter in FSchemeMeterTypes.NonDeletedItems)
      {
         lResult.Add(lMeter.MeterType);
      }
      return lResult;
   }
   #endregion
   #region IESchemeBase Members
   /// <summary>
   /// Filters the compatible pages built in Init by page mode, so it returns nothing useful before
   /// Init has run.
   /// </summary>
   public IEPageList GetSetOfPages(ENPageMode[] pModes)
   {
      IEPageList lResult = EGScheme.Factory.NewPageList();
      foreach (IEPage lPage in FCompatiblePages)
      {
         if (pModes.Any(pMode => lPage.PageMode == pMode))
         {
            lResult.Add(lPage);
         }
      }
      return lResult;
   }
   
   public void SetName(string pName,bool pResetPageNames)
   {
      SetName(pName,pResetPageNames,true);
   }
   
   /// <summary>
   /// Does nothing if the name is unchanged. Summary pages always take the scheme name. Other pages
   /// take it only when blank or when pResetPageNames is set, adding the first free "(n)" suffix on
   /// a clash. For example, if "Alpha" and "Alpha(1)" exist, the page becomes "Alpha(2)".
   /// </summary>
   public void SetName(string pName,bool pResetPageNames,bool toValidateChars)
   {
      if (FName != pName)
      {
         ValidateName(pName,toValidateChars);
         FName = pName;
         SetDirty();
         foreach (IESchemePage lSchemePage in Pages)
         {
            if (lSchemePage.Page.PageMode == ENPageMode.Summary)
            {
               lSchemePage.Page.Name = pName;
            }
            else if (lSchemePage.Page.Name == "" | pResetPageNames)
            {
               if (lSchemePage.Page.NameExists(pName))
               {
                  int lTry = 1;
                  while (lSchemePage.Page.NameExists(pName + "(" + lTry.ToString() + ")"))
                  {
                     lTry++;
                  }
                  lSchemePage.Page.Name = pName + "(" + lTry.ToString() + ")";
               }
               else
               {
                  lSchemePage.Page.Name = pName;
               }
            }
         }
         FNameChanged = true;
      }
   }
   #endregion
   #region Pages
   public IESchemePageList Pages
   {
      get { return FPages; }
   }
   #endregion
   #endregion
   #region public override property
   #endregion
   #region public new property
   #region IESchemeBase Members
   public string Name
   {
      get { return FName; }
   }
   
   /// <summary>
   /// Scheme Type defined here and only here, based on the type of scheme being used 
   /// </summary>
   public ENSchemeType SchemeType
   {
      // The checks run in a fixed order and the first matching interface wins. A class matching
      // none gets the default enum value.
      get
      {
         ENSchemeType lResult = default(ENSchemeType);
         // Type definition
         if (this is IEReading)
         {
            lResult = ENSchemeType.Reading;
         }
         else if (this is IEReadScheme)
         {
            lResult = ENSchemeType.Read;
         }
         else if (this is IEClearBatteryElapsedFlagScheme)
         {
            lResult = ENSchemeType.ClearBatteryElapsedFlag;
         }
         else if (this is IEConfigScheme)
         {
            lResult = ENSchemeType.Configuration;
         }
         else if (this is IEWriteScheme)
         {
            lResult = ENSchemeType.Write;
         }
         return lResult;
      }
   }
   
   public ENTransferMode TransferMode
   {
      get { return FTransferMode; }
      set { FTransferMode = value; }
   }
   /// <summary>
   /// Collects the pages that are both dirty and shared. CheckForBranching shows these to the user.
   /// </summary>
   public List<IEPage> UpdatedSharedPages
   {
      get {
         List<IEPage> transferredSharedPages = new List<IEPage>();
         foreach (IESchemePage schemePage in Pages)
         {
            if (schemePage.Page.IsDirty)
            {
               if (schemePage.Page.IsShared)
               {
                  transferredSharedPages.Add(schemePage.Page);
               }
            }
         }
         return transferredSharedPages;
      }
   }
   #endregion
   /// <summary>
   /// Calls MeterTypes twice, building the list each time, and returns null when the scheme has no
   /// meter types.
   /// </summary>
   public IEMeterFamily MeterFamily
   {
      get
      {
         // All meter types will be of the same family, so get the first
         if (MeterTypes.Count != 0)
         {
            return EGMeterType.Manager.GetFamilyForMeterType(MeterTypes[0]);
         }
         return null;
      }
   }
   
   /// <summary>
   /// Verification of the scheme's meter types to determine if the scheme is supported or not
   /// Verification of the meter types must to be carried out at varied stages for any changes made
   /// to scheme by user
   /// </summary>
   public bool IsSupported
   {
      // A failed reading always counts as supported. Otherwise the scheme needs at least one meter
      // type, and the first one's family must exist and support this SchemeType.
      get
      {
         if ((this is IEReading) && ((IEReading)this).HasFailedResult)
         {
            return true; // Dummy readings should always be supported, as they are generated from a meter type which may no longer exist
         }
         if (MeterTypes.Count == 0)
         {
            return false;
         }
         if (MeterTypes[0] == null)
         {
            return false;
         }
         IEMeterFamily lFamily = EGMeterType.Manager.GetFamilyForMeterType(MeterTypes[0]);
         // Verification-consideration is confined to one meter type only
         return lFamily != null && lFamily.SupportsSchemeType(SchemeType);
      }
   }
   
   public string AchievementCode
   {
      get { return FAchievementCode; }
      // Marks the object dirty only on a real change. Init sets the field directly, so its default
      // does not make a new scheme dirty.
      set
      {
         if (FAchievementCode != value)
         {
            FAchievementCode = value;
            SetDirty();
         }
      }
   }
   
   public string AchievementDescription
   {
      get { return GetAchievementDescription(); }
   }
   #endregion
   #endregion
   #region private
   /// <summary>
   /// Looks up the description for the current code through the comms manager.
   /// </summary>
   private string GetAchievementDescription()
   {
      return EGComms.Manager.GetAchievementDescription(FAchievementCode);
   }
   
   /// <summary>
   /// Constructor logic given that constructor chaining was made use of in the original constructor
   /// </summary>
   private void Init(ENMeterFamily pFamily,Control pEditorParent)
   {
      // Each compatible page gets the groups mapped to this family, or none if the family is
      // absent from its map. Only pages that end up with groups get the scheme, editor, meter-type
      // registration, set and page initialisation.
      FCompatiblePages = GetCompatiblePages(DB);
      
      foreach (IEPage page in FCompatiblePages)
      {
         Dictionary<ENMeterFamily,ENPMUGroupType[]> lCompatabilityMap = page.CompatibleGroups;
         page.InitGroups(lCompatabilityMap.ContainsKey(pFamily)
                            ? lCompatabilityMap[pFamily].ToList()
                            : new List<ENPMUGroupType>());
         if (page.Groups.Count > 0)
         {
            if (pEditorParent != null)
            {
               page.InitEditor(pFamily,pEditorParent);
            }
            page.Scheme = this;
            EGMeterType.Manager.RegisterCompatibleMeterTypes(page,SchemeType,pFamily);
            foreach (IEPMUGroup lGroup in page.Groups)
            {
               foreach (IEPMUSet lSet in lGroup.Sets)
               {
                  lSet.Init();
               }
            }
            if (page.Editor != null)
            {
               // The editor's read-only flag is set after the sets are initialised and before
               // page.Init.
               page.Editor.IsReadOnly = EditorIsReadOnly;
            }
            page.Init();
         }
      }
      
      // Adds one scheme page for each compatible page whose mode is in PageModes.
      foreach (IEPage page in GetSetOfPages(PageModes))
      {
         IESchemePage lSchemePage = Pages.AddNewItem();
         lSchemePage.Page = page;
         lSchemePage.Scheme = this;
      }
      
      // Pass 1 creates the global data items on every page before any linking happens.
      foreach (IESchemePage lSchemePage in Pages)
      {
         foreach (IEPMUGroup lGroup in lSchemePage.Page.Groups)
         {
            lGroup.InitialiseGlobalDataItems();
         }
      }
      
      // Initialise global data items in pass 2 so that they all are present for subsequent data items to link to
      foreach (IESchemePage lSchemePage in Pages)
      {
         foreach (IEPMUGroup lGroup in lSchemePage.Page.Groups)
         {
            lGroup.LinkToGlobalDataItems();
         }
      }
      
      // Initialise linkages later on before the first editor objects are created (Normal Data Items in Linked Sets)
      foreach (IESchemePage lSchemePage in Pages)
      {
         foreach (IEPMUGroup lGroup in lSchemePage.Page.Groups)
         {
            foreach (IEPMUSet lPMUSet in lGroup.Sets)
            {
               // Pass 3 links the sets, after the group-level links of pass 2 are in place.
               lPMUSet.LinkToGlobalDataItems();
            }
         }
      }
      
      // Scheme pages start with a common state, and the achievement code starts at "000000".
      Pages.SetState(EGFwk.Factory.NewState(true,false,false,false,false));
      FAchievementCode = "000000";
   }

   #region private Members
   /// <summary>
   /// Pages compatible with the meter family, built once in Init and also used to decommission
   /// editors.
   /// </summary>
   private IEPageList FCompatiblePages;
   /// <summary>
   /// Meter-type rows for this scheme. Deleted rows stay in the list until saved.
   /// </summary>
   private readonly IESchemeMeterList FSchemeMeterTypes;
   private readonly IESchemePageList FPages;

   private string FName = "";
   /// <summary>
   /// Set by SetName and cleared by DoPostSave and ReadDataRecord.
   /// </summary>
   private bool FNameChanged;
   private string FAchievementCode = "";
   /// <summary>
   /// At most one entry per ItemType, as enforced by AddGlobalDataItem.
   /// </summary>
   private readonly List<IEGlobalDataItem> FGlobalDataItems = new List<IEGlobalDataItem>();
   /// <summary>
   /// Export sets it to Export and leaves it set. Import sets it to Import and resets it to Normal
   /// when done.
   /// </summary>
   private ENTransferMode FTransferMode;
   #endregion
   #endregion
   }
}
