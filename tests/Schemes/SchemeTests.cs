/*
 * Tests scheme handling through the global scheme manager and factory: creating, saving,
 * reloading, copying, renaming, trashing, exporting, importing and reporting schemes, plus the
 * scheme manager window. Several tests also call the CHIRPS, MPL and DLMS XML script generators'
 * non-public methods by reflection and check the script lines those methods write. Each test gets
 * a fresh database in its own temporary folder. Tests often reload the tree with
 * InitialiseTreeItems so that what they check is read back from the database, not taken from the
 * objects they just changed. Dispose disposes all open forms, including the scan progress windows
 * some tests inspect, then resets the framework and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Comms;
using TELLERA.Tests.PlugIns;
using Xunit;

namespace TELLERA.Tests.Schemes
{
  /// <summary>
  /// Scheme jobs through the scheme manager, with the meter types set up in-process.
  /// </summary>
  public class SchemeTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-scheme-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public SchemeTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = ESchemeTestSetUp.Open(FFolder);
    }

    public void Dispose()
    {
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// The Single call throws unless the root has exactly one scheme folder. The property is read
    /// again on each use, so after InitialiseTreeItems it returns the reloaded item.
    /// </summary>
    private static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    [Fact]
    public void NewDatabaseHasTheFixedFoldersAndNoSchemes()
    {
      // The children's types are sorted by enum value, so their order in the tree does not matter.
      // The expected array has to be listed in that value order for the comparison to pass.
      Assert.Equal(new[] { ENSchemeTreeItemType.SchemeFolder, ENSchemeTreeItemType.ReadingFolder, ENSchemeTreeItemType.ImportFolder, ENSchemeTreeItemType.TrashCan },
        EGScheme.Manager.RootTreeItem.Children.Select(pItem => pItem.ItemType).OrderBy(pType => pType).ToArray());
      Assert.False(EGScheme.Manager.RootTreeItem.Children.Any(pItem => pItem.HasChildren));
    }

    [Fact]
    public void SchemeIsSavedAndReadBackWithItsPages()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Settings A", "1234");

      // Rebuilds the tree from the database, so lRead comes from storage and not from the item
      // returned when the scheme was created.
      EGScheme.Manager.InitialiseTreeItems(FDB);
      IESchemeTreeItem lRead = EGScheme.Manager.GetTreeItemForScheme(lItem.SchemeID);
      Assert.Equal("Settings A", lRead.Name);
      Assert.Equal(ENSchemeType.Write, lRead.SchemeType);
      Assert.Equal(ENSchemeTreeItemType.SchemeFolder, lRead.Parent.ItemType);

      IEWriteScheme lScheme = ESchemeTestSetUp.LoadWriteScheme(FDB, lRead);
      Assert.Equal("Settings A", lScheme.Name);
      Assert.Equal("1234", ESchemeTestSetUp.TestPage(lScheme).Group.Value.Value);
    }

    /// <summary>
    /// A new scheme is saved, changed and saved again, as in one editor.
    /// </summary>
    [Fact]
    public void NewSchemeIsSavedAgainAfterAChange()
    {
      IEWriteScheme lScheme = EGScheme.Factory.NewWriteScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ECTestMeterTypeManager.FAMILY), ECTestMeterTypeManager.FAMILY, null);
      lScheme.SetName("Saved twice", true);
      ESchemeTestSetUp.TestPage(lScheme).IsIncluded = true;
      // A null item makes this a first save; it returns the tree item that the second save is then
      // given.
      IESchemeTreeItem lItem = lScheme.Save(SchemeFolder, null);
      ESchemeTestSetUp.TestPage(lScheme).Group.Value.Value = "2";
      lScheme.Save(SchemeFolder, lItem);

      // The scheme is loaded again through lItem, so "2" must come from the database, which shows
      // the second save updated the same item.
      Assert.Equal("2", ESchemeTestSetUp.TestPage(ESchemeTestSetUp.LoadWriteScheme(FDB, lItem)).Group.Value.Value);
    }

    /// <summary>
    /// A new scheme saved first with the name left empty (its untouched page is not stored) is
    /// named, changed and saved again.
    /// </summary>
    [Fact]
    public void NewSchemeSavedWithNoNameIsSavedAgainWithAName()
    {
      IEWriteScheme lScheme = EGScheme.Factory.NewWriteScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ECTestMeterTypeManager.FAMILY), ECTestMeterTypeManager.FAMILY, null);
      // The first save happens before any name is set and before the page is touched.
      IESchemeTreeItem lItem = lScheme.Save(SchemeFolder, null);
      lScheme.SetName("Named later", true);
      ESchemeTestSetUp.TestPage(lScheme).Group.Value.Value = "3";
      lScheme.Save(SchemeFolder, lItem);

      Assert.Equal("3", ESchemeTestSetUp.TestPage(ESchemeTestSetUp.LoadWriteScheme(FDB, lItem)).Group.Value.Value);
    }

    [Fact]
    public void CopyAndRenameKeepThePages()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Original", "42");
      IEWriteScheme lScheme = ESchemeTestSetUp.LoadWriteScheme(FDB, lItem);
      IESchemeTreeItem lCopy;
      // The dialog answer supplies the copy's name to the prompt that SaveAs shows.
      using (new EDialogAnswers("Copy of original"))
        lCopy = lScheme.SaveAs(SchemeFolder);

      Assert.NotNull(lCopy);
      Assert.NotEqual(lItem.SchemeID, lCopy.SchemeID);
      // DoRename returns true when the rename was applied.
      Assert.True(lItem.DoRename("Renamed"));

      EGScheme.Manager.InitialiseTreeItems(FDB);
      // Names are sorted so the check does not depend on the order of the folder's children.
      Assert.Equal(new[] { "Copy of original", "Renamed" }, SchemeFolder.Children.Select(pChild => pChild.Name).OrderBy(pName => pName));
      Assert.Equal("42", ESchemeTestSetUp.TestPage(ESchemeTestSetUp.LoadWriteScheme(FDB, EGScheme.Manager.GetTreeItemForScheme(lCopy.SchemeID))).Group.Value.Value);
      IEWriteScheme lRenamed = ESchemeTestSetUp.LoadWriteScheme(FDB, EGScheme.Manager.GetTreeItemForScheme(lItem.SchemeID));
      Assert.Equal("Renamed", lRenamed.Name);
      Assert.Equal("42", ESchemeTestSetUp.TestPage(lRenamed).Group.Value.Value);
    }

    /// <summary>
    /// The scheme manager window, with its tree's folder pPath (folder names from the top) chosen.
    /// </summary>
    private static ListView ShowFolder(Form pManager, params string[] pPath)
    {
      pManager.Show();
      TreeView lTree = ELivePlugInSetUp.AllControls(pManager).OfType<TreeView>().Single();
      TreeNodeCollection lNodes = lTree.Nodes;
      foreach (string lName in pPath)
      {
        // Each name is looked up among the current level's nodes only; Single throws if the name
        // is missing or appears twice. The next name is then looked up among the selected node's
        // children.
        lTree.SelectedNode = lNodes.Cast<TreeNode>().Single(pNode => pNode.Text == lName);
        lNodes = lTree.SelectedNode.Nodes;
      }
      // After the loop, the window's single list view shows the contents of the last selected
      // folder.
      return ELivePlugInSetUp.AllControls(pManager).OfType<ListView>().Single();
    }

    [Fact]
    public void SchemeRenamedInTheListIsListedUnderItsNewName()
    {
      ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Before", "1");
      using (Form lManager = (Form)EGScheme.Factory.NewUISchemeManager())
      {
        ListView lList = ShowFolder(lManager, "Schemes");
        lList.Items[0].BeginEdit();
        // Mono keeps the label's edit box in the list's item control, out of its Controls.
        object lItemControl = typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lList);
        TextBox lBox = (TextBox)lItemControl.GetType().GetField("edit_text_box", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lItemControl);
        lBox.Text = "After";
        // OnKeyDown is protected, so it is called by reflection with Return, as if the key had
        // been pressed in the edit box, to commit the typed label.
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lBox, new object[] { new KeyEventArgs(Keys.Return) });
        Assert.Equal(new[] { "After" }, lList.Items.Cast<ListViewItem>().Select(pItem => pItem.Text));
      }
    }

    /// <summary>
    /// A meter that refused the password gives a reading with its failed result and no meter
    /// family, filed as the scan files it.
    /// </summary>
    [Fact]
    public void FailedReadingIsListedUnderReadings()
    {
      IEFLAGResultFile lResults = EGScheme.Factory.NewResultFile(FDB);
      // The header's fields are fixed width; the 16-character value is padded to 28 characters so
      // the fields after it keep their positions.
      lResults.SessionHeader = "\t" + "1234567890123456".PadRight(28) + "120000" + "260101" + "FE0000" + "0000";
      // CreateScheme returns false for this failed result. The lambda throws away the progress
      // text it is passed.
      Assert.False(lResults.CreateScheme(EGScheme.Manager.GetReadingsFolder(FDB, "Failed"), ENCommsMethod.Flag, pText => { }));
      using (Form lManager = (Form)EGScheme.Factory.NewUISchemeManager())
        Assert.Equal(new[] { lResults.SchemeName }, ShowFolder(lManager, "Readings", "Failed").Items.Cast<ListViewItem>().Select(pItem => pItem.Text));
    }

    /// <summary>
    /// A meter data set file chosen in Import Readings is scanned once, as a data set.
    /// </summary>
    [Fact]
    public void ImportedMeterDataSetFileIsScannedOnce()
    {
      string lFile = Path.Combine(FFolder, "Read.mds");
      File.WriteAllText(lFile, "<meterdatasetcontainer><meterdataset name=\"Read\" on=\"65920080\" status=\"SUCCESS\" scheme=\"Read\" serial=\"1234\"/></meterdatasetcontainer>");
      using (new EDialogAnswers(pFileName: lFile))
        EGScheme.Manager.ImportReadings();
      // Collects the text of every text box on each open scan progress window, by form type name.
      string lMessages = string.Concat(Application.OpenForms.Cast<Form>().Where(pForm => pForm.GetType().Name == "UIScanProgress")
        .SelectMany(pForm => pForm.Controls.OfType<TextBox>()).Select(pBox => pBox.Text));
      // Exactly one line may name the file; a second scan of the same file would add a second
      // line.
      Assert.Single(lMessages.Split('\n'), pLine => pLine.Contains(lFile));
    }

    [Fact]
    public void DeleteMovesToTrashAndEmptyingTheTrashDeletesTheScheme()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Old", "7");
      // The tree manager is initialised before each of its operations, after the manager's tree
      // has been reloaded.
      IESchemeTreeManager lTree = EGScheme.Factory.NewSchemeTreeManager();
      lTree.Initialise();

      lTree.MoveToTrash(lItem);
      EGScheme.Manager.InitialiseTreeItems(FDB);
      Assert.Empty(SchemeFolder.Children);
      // Moving to the trash keeps the scheme: the same SchemeID is now the trash folder's only
      // child.
      Assert.Equal(lItem.SchemeID, EGScheme.Manager.TrashFolder.Children.Single().SchemeID);

      lTree.Initialise();
      lTree.EmptyTrashCan();
      EGScheme.Manager.InitialiseTreeItems(FDB);
      Assert.Empty(EGScheme.Manager.TrashFolder.Children);
      // Emptying the trash removes the scheme's row from the Scheme table as well as from the
      // tree.
      Assert.Empty(FDB.GetDataSet("SELECT SchemeID FROM Scheme"));
    }

    [Fact]
    public void ExportFileImportedGivesTheSameScheme()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Exported", "5678");
      string lFile = Path.Combine(FFolder, "Exported.ssxp");
      // One dialog answer serves both steps: the export's save dialog and the import's open dialog
      // get the same file.
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
      {
        ESchemeTestSetUp.LoadWriteScheme(FDB, lItem).Export();
        Assert.True(File.Exists(lFile));
        EGScheme.Manager.Import();
        Assert.Empty(lAnswers.Errors);
      }
      // Single requires exactly one scan progress window to be open after the import. Its private
      // FHadError field is read by reflection to check that the scan met no error.
      Form lProgress = Application.OpenForms.Cast<Form>().Single(pForm => pForm.GetType().Name == "UIScanProgress");
      Assert.False((bool)lProgress.GetType().GetField("FHadError", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lProgress));

      EGScheme.Manager.InitialiseTreeItems(FDB);
      // Imported schemes land in the import folder, not in the scheme folder. StartsWith allows
      // the imported name to carry more text after "Exported".
      IESchemeTreeItem lImported = EGScheme.Manager.RootImportFolder.Children.Single();
      Assert.StartsWith("Exported", lImported.Name);
      Assert.NotEqual(lItem.SchemeID, lImported.SchemeID);
      Assert.Equal("5678", ESchemeTestSetUp.TestPage(ESchemeTestSetUp.LoadWriteScheme(FDB, lImported)).Group.Value.Value);
    }

    [Fact]
    public void ReportOfASchemeHoldsItsPagesValues()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Reported", "9876");
      string lFile = Path.Combine(FFolder, "Reported.html");
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
      {
        ESchemeTestSetUp.LoadWriteScheme(FDB, lItem).SendTo(ENOutputFormat.HTML);
        Assert.Empty(lAnswers.Errors);
      }

      // The HTML must hold the scheme's name, the page's "Test value" text and the value 9876.
      string lHTML = File.ReadAllText(lFile);
      Assert.Contains("Reported", lHTML);
      Assert.Contains("Test value", lHTML);
      Assert.Contains("9876", lHTML);

      lFile = Path.Combine(FFolder, "Reported.csv");
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
      {
        ESchemeTestSetUp.LoadWriteScheme(FDB, lItem).SendTo(ENOutputFormat.CSV);
        Assert.Empty(lAnswers.Errors);
      }
      Assert.Contains("9876", File.ReadAllText(lFile));
    }

    /// <summary>
    /// The printed report is drawn onto a page the way the printer's page event draws it (the
    /// machine has no printer, which Mono's print preview also needs).
    /// </summary>
    [Fact]
    public void PrintPreviewOfASchemeReportHasItsPage()
    {
      IESchemeTreeItem lItem = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Printed", "555");
      IEReport lReport = EGScheme.Factory.NewReport();
      ESchemeTestSetUp.TestPage(ESchemeTestSetUp.LoadWriteScheme(FDB, lItem)).PopulateReport(lReport);
      // The document is cast to PrintDocument so that its non-public DoPrintPage handler can be
      // invoked directly, with no printer.
      System.Drawing.Printing.PrintDocument lDocument = (System.Drawing.Printing.PrintDocument)EGScheme.Factory.NewReportDocument(lReport);
      System.Reflection.MethodInfo lPrintPage = lDocument.GetType().GetMethod("DoPrintPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      // The page is 850 by 1100 and the margin rectangle is 100 to 750 across and 100 to 1000
      // down, in PrintPageEventArgs' hundredths of an inch: a letter page with one-inch margins.
      // The page settings argument is null.
      using (System.Drawing.Bitmap lPage = new System.Drawing.Bitmap(850, 1100))
      using (System.Drawing.Graphics lGraphics = System.Drawing.Graphics.FromImage(lPage))
        lPrintPage.Invoke(lDocument, new object[] { lDocument, new System.Drawing.Printing.PrintPageEventArgs(lGraphics, new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), null) });
      IEReportDocument lPrinted = (IEReportDocument)lDocument;
      // Drawing one page sets PageNumber to 1, and one of the document's lines must hold a cell
      // reading 555.
      Assert.Equal(1, lPrinted.PageNumber);
      Assert.Contains(lPrinted.Lines, pLine => pLine.Cells.Any(pCell => pCell.Text == "555"));
    }

    /// <summary>
    /// The write script (written by pGenerator's DoWriteScript) of a block under an Equal and then
    /// a NotEqual condition, its lines that jump.
    /// </summary>
    private static string[] ConditionalWriteJumps(IECodeGenerator pGenerator)
    {
      IEFLAGDataConditionList lConditions = EGScheme.Factory.NewFLAGDataConditionList();
      // Both conditions and the block share the item "795". The first condition is Equal to "12"
      // and the second NotEqual to "34", each under an "FF" mask.
      lConditions.Add(EGScheme.Factory.NewFLAGDataCondition("795", 2, ENCommsMethod.Flag, "12", "FF", ENConditionOperator.Equal));
      lConditions.Add(EGScheme.Factory.NewFLAGDataCondition("795", 3, ENCommsMethod.Flag, "34", "FF", ENConditionOperator.NotEqual));
      IEFLAGDataSet lSet = EGScheme.Factory.NewFLAGDataSet(0);
      lSet.Blocks.Add(EGScheme.Factory.NewFLAGData("795", 1, ENCommsMethod.Flag, "ABCD", "FFFF", lConditions, 0, 0));
      IEFLAGDataSetList lWrites = EGScheme.Factory.NewFLAGDataSetList();
      lWrites.Add(lSet);
      StringWriter lScript = new StringWriter();
      // DoWriteScript is non-public and is called by reflection with an empty read list, the one
      // write set and zeros for the four remaining arguments.
      pGenerator.GetType().GetMethod("DoWriteScript", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(pGenerator, new object[] { ENSchemeType.Write, lScript, EGScheme.Factory.NewFLAGDataSetList(), lWrites, 0, 0, 0, 0 });
      // Splitting on Environment.NewLine assumes the generator ends lines the same way. Only lines
      // beginning with a tab and CO, GO or J are kept: the condition checks and jumps of both
      // script languages.
      return lScript.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None)
        .Where(pLine => pLine.StartsWith("\tCO") || pLine.StartsWith("\tGO") || pLine.StartsWith("\tJ")).ToArray();
    }

    /// <summary>
    /// Each condition of a block skips its write when it fails; a met Equal goes on to the next.
    /// </summary>
    [Fact]
    public void ChirpsWriteChecksEveryConditionOfABlock()
    {
      // The Equal condition gives the NE line and the NotEqual condition gives the EQ line, so
      // each jumps when its own condition fails. Both jump to the same NCN0000 label, past the
      // write.
      Assert.Equal(new[] { "\tCOG054NEG051GO@NCN0000", "\tCOG054EQG051GO@NCN0000" }, ConditionalWriteJumps(EGScheme.Factory.NewChirpsGenerator()));
    }

    [Fact]
    public void MPLWriteChecksEveryConditionOfABlock()
    {
      // In MPL the same two conditions become Jne and Jeq, and both jump to the same NOTCOND0000
      // label.
      Assert.Equal(new[] { "\tJne \"NOTCOND0000\"", "\tJeq \"NOTCOND0000\"" }, ConditionalWriteJumps(EGScheme.Factory.NewMPLGenerator()));
    }

    /// <summary>
    /// The CHIRPS instrumentation read of fewer than six parameter slices: an empty slice goes
    /// straight to the line that records zeros for it.
    /// </summary>
    [Fact]
    public void ChirpsInstrumentationReadRecordsZerosForAnEmptySlice()
    {
      IECodeGenerator lGenerator = EGScheme.Factory.NewChirpsGenerator();
      StringWriter lScript = new StringWriter();
      // AddProcedure is non-public; it writes the named procedure, with its parameter text, to
      // lScript.
      lGenerator.GetType().GetMethod("AddProcedure", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(lGenerator, new object[] { lScript, EGScheme.Factory.NewFLAGProcedure("PROC:ReadInstParamVis", 0, ENCommsMethod.Flag, "011B2B4B", null, 0) });
      string[] lLines = lScript.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
      // The prefix is 25 characters long (a tab, then CPG044EQ, 0C000000000000 and GO), so
      // Substring(25) leaves the jump's target label.
      foreach (string lLabel in lLines.Where(pLine => pLine.StartsWith("\tCPG044EQ0C000000000000GO")).Select(pLine => pLine.Substring(25)))
        Assert.StartsWith(lLabel + "\tIV4C54", lLines.Single(pLine => pLine.StartsWith(lLabel + "\t")));
    }

    /// <summary>
    /// A meter list sent over CHIRPS: each REF entry starts its own meter's program in the INS file,
    /// when a meter of a type with no FLAG program (one no plug-in knows here) comes first.
    /// </summary>
    [Fact]
    public void ChirpsMeterListEntriesStartTheirOwnMetersPrograms() { ECommsDomain.Run(ChirpsMeterList); }

    private static void ChirpsMeterList()
    {
      IEMeterType lFLAG = new ECCommsTestFLAGMeterType();
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(lFLAG))
      {
        IEConnection lConnection = lSetUp.NewConnection(ENConnectionType.Chirps, "Hand-held");
        // The index i gives the serials SERIAL0 for the PPMPreCoP5 meter and SERIAL1 for the FLAG
        // test meter, in that order.
        List<IEScriptMeter> lMeters = new[] { ENMeterType.PPMPreCoP5, lFLAG.MeterType }.Select((pType, i) => EGScheme.Factory.NewScriptMeter(pType,
          new List<IESchemeBase>(), lConnection, ECommsTestSetUp.PASSWORD, "", "", ENChirpsMode.Manual, "SERIAL" + i, "", false, null)).ToList();
        EGScheme.Factory.NewChirpsGenerator().GenerateScript("List", "List", lMeters, false, 0);
        // Apart from its first line, the REF file has a single entry, for SERIAL1 only, and that
        // entry names the Start000 program. SERIAL0, which comes first, gets no entry.
        Assert.Equal(new[] { "A---------SERIAL1M--------RENNOLOR01NSStart000" }, File.ReadAllLines(Path.Combine(lSetUp.ChirpsFolder, "RENNOLOR.REF")).Skip(1));
        // The INS file must hold the Start000 label that the REF entry points to.
        Assert.Contains("Start000\tXX Program Start", File.ReadAllLines(Path.Combine(lSetUp.ChirpsFolder, "RENNOLOR.INS")));
      }
    }

    /// <summary>
    /// Gas mirror queue procedures, their parameters set in the layout the gas mirror meter gives
    /// them, are written to the XML write script each value in its field.
    /// </summary>
    [Fact]
    public void DLMSXMLGasMirrorQueueProceduresWriteTheirParameters()
    {
      IEDLMSDateTime lTime = EGCommsCommon.ToReferenceDLMSDateTime(new DateTime(2024, 3, 1, 12, 0, 0));
      IECOSEMItemList lWrites = EGScheme.Factory.NewCOSEMItemList();
      // In each array, element 0 is the gas mirror queue procedure's number and the rest are its
      // parameters, in the order the model takes them.
      foreach (object[] lValues in new[] { new object[] { (sbyte)2, "Q", "C", lTime, (byte)1, 500 }, new object[] { (sbyte)16, "Q", (byte)1, (byte)0, (byte)2, (byte)0 },
        new object[] { (sbyte)24, "Q", "S", lTime, lTime, (byte)3, "01" }, new object[] { (sbyte)3, "Q", "C", "L", 100, (byte)1, (byte)1, lTime, (ushort)2, (byte)3, 50, (ushort)4 },
        new object[] { (sbyte)23, "Q", "S", lTime } })
      {
        // A new gas mirror model is built for each procedure, so each parameter set starts empty.
        IEDLMSModelItem lParameters = new ECMDAM110RGasMirror02().GetDLMSProcedureModel(new ESElement("GasMirrorQueue", (sbyte)lValues[0], 0));
        // The index starts at 1 because element 0 is the procedure number, not a parameter; the
        // same index gives the parameter's position in the model.
        for (uint lIdx = 1; lIdx < lValues.Length; lIdx++)
          lParameters.Populate(lIdx, lValues[lIdx]);
        lWrites.Add(EGScheme.Factory.NewCOSEMProcedure("GasMirrorQueue", (sbyte)lValues[0], lParameters, 0));
      }
      IECodeGenerator lGenerator = EGScheme.Factory.NewDLMSXMLGenerator();
      // BuildWriteScript is non-public; it is given null, an empty assertion list and the five
      // procedures, and returns the script text.
      string lScript = (string)lGenerator.GetType().GetMethod("BuildWriteScript", BindingFlags.NonPublic | BindingFlags.Instance)
        .Invoke(lGenerator, new object[] { null, EGScheme.Factory.NewCOSEMAssertionList(), lWrites });
      // The integer 500 is written as eight hex digits, 000001F4 (500 = 0x1F4). Byte values take
      // two digits, so (byte)1 becomes 01.
      Assert.Contains("<ActivationDateTime Value=\"" + lTime.DLMSData + "\" />\n<AdjustmentType Value=\"01\" />\n<AdjustmentValue Value=\"000001F4\" />\n", lScript);
      Assert.Contains("<SupplyTamperState Value=\"01\" />\n<SupplyDepletionState Value=\"00\" />\n<SupplyUncontrolledFlowState Value=\"02\" />\n", lScript);
      Assert.Contains("<ChangeSupplyProposedSupplyStatus Value=\"03\" />\n", lScript);
      // The DebtAmount of 100 becomes 00000064, since 100 = 0x64.
      Assert.Contains("<DebtAmount Value=\"00000064\" />\n", lScript);
      Assert.Contains("<QueueInstanceID Value=\"" + lTime.DLMSData + "\" />\n", lScript);
    }

    /// <summary>
    /// The scripts that need no connection settings are written to the chosen files.
    /// </summary>
    [Fact]
    public void ScriptsOfAReadSchemeAreWrittenToFiles()
    {
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ECTestMeterTypeManager.FAMILY), ECTestMeterTypeManager.FAMILY, null);
      lScheme.SetName("Read values", true);
      ESchemeTestSetUp.TestPage(lScheme).IsIncluded = true;
      // The scheme is saved with its test page included before its scripts are sent out.
      lScheme.Save(SchemeFolder, null);
      foreach (ENOutputFormat lFormat in new[] { ENOutputFormat.QuickCommand, ENOutputFormat.XML, ENOutputFormat.ManufacturingScript })
      {
        string lFile = Path.Combine(FFolder, lFormat + ".script");
        // Each format gets its own file and its own dialog answer, so a failure is reported under
        // that format's name.
        using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: lFile))
        {
          lScheme.SendTo(lFormat);
          Assert.Empty(lAnswers.Errors);
        }
        Assert.True(File.Exists(lFile), lFormat.ToString());
      }
    }
  }
}
