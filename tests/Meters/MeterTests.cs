/*
 * Runs meter and meter list jobs against a fresh database for each test. Each test builds meters,
 * folders, schemes and lists through the plug-in managers, then reloads the meter tree or rereads
 * rows and objects to check what was stored. Dialogs are answered by EDialogAnswers, and the
 * messages and errors it collects are part of the checks. The framework's static managers outlive
 * a test, so Dispose detaches meter lists, disposes every open form and resets the framework
 * before the folder is deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Meters
{
  /// <summary>
  /// Meter and meter list jobs through the meter manager and meter list manager plug-ins, with
  /// the meter types set up in-process.
  /// </summary>
  public class MeterTests : IDisposable
  {
    /// <summary>
    /// A new folder for each test instance keeps each test's database apart; Dispose deletes it
    /// with its contents.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-meter-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public MeterTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EMeterTestSetUp.Open(FFolder);
    }

    public void Dispose()
    {
      EMeterTestSetUp.DetachMeterLists();
      // Copied to a list first, because disposing a form changes Application.OpenForms while it is
      // being enumerated.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Looked up again on each use from the manager's root, so it follows a reload by
    /// InitialiseTreeItems, as the Assert.Same on the reread parent needs.
    /// </summary>
    private static IEMeterTreeItem MeterFolder
    {
      get { return EMeterTestSetUp.Folder(ENMeterTreeItemType.MeterFolder); }
    }

    private static IEMeterTreeItem TrashFolder
    {
      get { return EMeterTestSetUp.Folder(ENMeterTreeItemType.TrashCan); }
    }

    private static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    [Fact]
    public void MeterAndFolderAreSavedAndReadBack()
    {
      IEMeterTreeItem lFolder = MeterFolder.GetNewFolder();
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, lFolder, "Meter 1", "SN0001");

      // Rebuilds the tree from the database, so the checks that follow test the stored rows, not
      // the items just made.
      EGMeter.Manager.InitialiseTreeItems(FDB);
      IEMeterTreeItem lRead = EGMeter.Manager.GetTreeItemForMeter(lItem.MeterID);
      Assert.Equal("Meter 1", lRead.Name);
      Assert.Equal(ENMeterTreeItemType.Meter, lRead.ItemType);
      Assert.Equal("New Folder", lRead.Parent.Name);
      Assert.Same(MeterFolder, lRead.Parent.Parent);

      IEMeter lMeter = EGMeter.Factory.NewMeter(FDB, lItem.MeterID);
      Assert.Equal("Meter 1", lMeter.Name);
      Assert.Equal("SN0001", lMeter.SerialNumber);
      Assert.Equal("ABCD1234", lMeter.Level1Password);
      Assert.True(lMeter.IsSupported);
    }

    [Fact]
    public void RenameAndMoveKeepTheMeter()
    {
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 1", "SN0001");
      EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 2", "SN0002");
      IEMeterTreeItem lTarget = MeterFolder.GetNewFolder();

      // False here means the rename took; the duplicate name below returns true, shows the message
      // and leaves "Renamed" in place, as the reread shows.
      Assert.False(lItem.DoRename("Renamed"));
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        Assert.True(lItem.DoRename("Meter 2"));
        Assert.Contains("A meter named Meter 2 already exists. Please select a new name for your meter.", lAnswers.Messages);
      }
      IEMeterTreeManager lTree = EGMeter.Factory.NewMeterTreeManager();
      lTree.Initialise();
      // Cut marks the meter; the paste check on a tree node must pass before PasteInto moves the
      // meter under lTarget.
      lTree.Cut(lItem);
      Assert.True(lTree.CanPasteIntoNode(lTree.RootNodes[0].Nodes[0]));
      lTree.PasteInto(lTarget);

      EGMeter.Manager.InitialiseTreeItems(FDB);
      IEMeterTreeItem lRead = EGMeter.Manager.GetTreeItemForMeter(lItem.MeterID);
      Assert.Equal("Renamed", lRead.Name);
      Assert.Equal(lTarget.ID, lRead.ParentID);
      IEMeter lMeter = EGMeter.Factory.NewMeter(FDB, lItem.MeterID);
      Assert.Equal("Renamed", lMeter.Name);
      Assert.Equal("SN0001", lMeter.SerialNumber);
    }

    [Fact]
    public void DeleteMovesToTrashAndEmptyingTrashDeletesTheMeter()
    {
      IEMeterTreeItem lFolder = MeterFolder.GetNewFolder();
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, lFolder, "Meter 1", "SN0001");
      IEMeterTreeManager lTree = EGMeter.Factory.NewMeterTreeManager();
      lTree.Initialise();

      // Trashing the folder carries its meter with it: the trash then holds "New Folder" with the
      // meter inside, and the meter folder is left empty.
      lTree.MoveToTrash(lFolder);
      EGMeter.Manager.InitialiseTreeItems(FDB);
      Assert.Equal(new[] { "New Folder" }, TrashFolder.Children.Select(pChild => pChild.Name));
      Assert.Equal(lItem.MeterID, TrashFolder.Children[0].Children.Single().MeterID);
      Assert.False(MeterFolder.HasChildren);

      // A new tree manager is made after the reload, so it starts from the reloaded items.
      lTree = EGMeter.Factory.NewMeterTreeManager();
      lTree.Initialise();
      lTree.EmptyTrashCan();
      EGMeter.Manager.InitialiseTreeItems(FDB);
      Assert.False(TrashFolder.HasChildren);
      Assert.Empty(EGMeter.Manager.GetMeterSelections(FDB));
      // Checked on the table itself, so the tree row is gone from the database and not only from
      // the selections.
      Assert.Empty(FDB.GetDataSet("SELECT MeterTreeItemID FROM MeterTreeItem WHERE MeterID = " + lItem.MeterID));
    }

    /// <summary>
    /// Mono offers a key to the menus of every window under the main window: the Meter Manager's
    /// Delete with no folder chosen failed on the missing current item, and the Meter List
    /// Manager, made hidden at the program's start, took Ctrl+N.
    /// </summary>
    [Fact]
    public void MeterManagersKeysActOnlyInTheirOwnWindow()
    {
      using (EDialogAnswers lAnswers = new EDialogAnswers("List 1"))
      using (Form lMain = new Form { IsMdiContainer = true })
      {
        // Both managers and a third form with a text box share one MDI parent; the keys are sent
        // to the text box, which belongs to neither manager.
        Form lManager = (Form)EGMeter.Factory.NewUIMeterManager();
        lManager.MdiParent = lMain;
        ((Form)EGMeterList.Factory.NewUIMeterListManager()).MdiParent = lMain;
        TextBox lBox = new TextBox();
        Form lOther = new Form { MdiParent = lMain };
        lOther.Controls.Add(lBox);
        lMain.Show();
        lManager.Show();
        lOther.Show();

        foreach (Keys lKeyData in new[] { Keys.Delete, Keys.Control | Keys.N })
        {
          Message lKey = Message.Create(lBox.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)lKeyData, IntPtr.Zero);
          // PreProcessMessage returns true when some handler, such as a menu shortcut, has taken
          // the key, so false shows that neither Delete nor Ctrl+N was taken.
          Assert.False(lBox.PreProcessMessage(ref lKey));
        }
        Assert.Empty(lAnswers.Messages);
      }
    }

    [Fact]
    public void ImportedMeterIsMovedRenamedAndDeletedInTheSameRun()
    {
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 1", "SN0001");
      IEMeterTreeItem lTarget = MeterFolder.GetNewFolder();
      // The file name handed to lAnswers is Meters.ssxp in the test folder, used for both the
      // export and the import, and neither may raise an error.
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: Path.Combine(FFolder, "Meters.ssxp")))
      {
        EGMeter.Factory.NewMeter(FDB, lItem.MeterID).SendTo(ENOutputFormat.ExportFile);
        EGMeter.Manager.Import();
        Assert.Empty(lAnswers.Errors);
      }
      // The import adds a copy of the meter as the only item of the import folder, while the
      // original stays in the meter folder.
      IEMeterTreeItem lImported = EGMeter.Manager.RootImportFolder.Children.Single();
      IEMeterTreeManager lTree = EGMeter.Factory.NewMeterTreeManager();
      lTree.Initialise();
      lTree.Cut(lImported);
      lTree.PasteInto(lTarget);
      // The move and the rename are made in the same run as the import, on the imported item still
      // in hand; false again means the rename took.
      Assert.False(lImported.DoRename("Imported"));

      Assert.Equal("Imported", EGMeter.Factory.NewMeter(FDB, lImported.MeterID).Name);
      // Read from the MeterTreeItem row, so the move is checked as stored.
      Assert.Equal(lTarget.ID, FDB.GetDataSet("SELECT ParentID FROM MeterTreeItem WHERE MeterID = " + lImported.MeterID).Single().GetValue("ParentID", -1));
      Assert.True(lImported.Delete());
      // Deleting the imported copy leaves only the original among the meter selections.
      Assert.Equal(new[] { "Meter 1" }, EGMeter.Manager.GetMeterSelections(FDB).Select(pSelection => pSelection.Name));
    }

    [Fact]
    public void MeterOnAUserMadeConnectionIsExportedAndImportedBack()
    {
      IEConnection lConnection = EGConnection.Factory.NewConnection(FDB, ENConnectionType.RS232);
      lConnection.Name = "Bench RS232";
      // Saved first, so the meter can point at a stored connection with its own ID; the meter is
      // then saved again with its tree item lItem.
      lConnection.Save(false);
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 1", "SN0001");
      IEMeter lMeter = EGMeter.Factory.NewMeter(FDB, lItem.MeterID);
      lMeter.Connection = lConnection;
      lMeter.Save(MeterFolder, lItem);
      using (EDialogAnswers lAnswers = new EDialogAnswers(pFileName: Path.Combine(FFolder, "Meters.ssxp")))
      {
        EGMeter.Factory.NewMeter(FDB, lItem.MeterID).SendTo(ENOutputFormat.ExportFile);
        EGMeter.Manager.Import();
        Assert.Empty(lAnswers.Errors);
      }

      IEMeter lImported = EGMeter.Factory.NewMeter(FDB, EGMeter.Manager.RootImportFolder.Children.Single().MeterID);
      Assert.Equal(lMeter.MeterType, lImported.MeterType);
      // The imported meter carries the same connection ID and name as the connection saved above.
      Assert.Equal(lConnection.ID, lImported.Connection.ID);
      Assert.Equal("Bench RS232", lImported.Connection.Name);
    }

    [Fact]
    public void MeterListWithItsSchemeSequenceIsSavedAndReadBack()
    {
      IEMeterTreeItem lMeter = EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 1", "SN0001");
      IESchemeTreeItem lScheme = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Write A", "1");
      // Drops the meter and the scheme into a new list, validates it and saves it; ReadMeterList
      // then loads it again by its ID.
      int lListID = EMeterListTestSupport.NewSavedMeterList(FDB, "List 1", lMeter, lScheme);

      ESMeterListView lRead = EMeterListTestSupport.ReadMeterList(FDB, lListID);
      Assert.Equal("List 1", lRead.Name);
      Assert.Equal(1, lRead.SequenceCount);
      Assert.Equal(lMeter.MeterID, lRead.MeterID);
      Assert.Equal("Meter 1", lRead.MeterName);
      Assert.Equal(1, lRead.ItemCount);
      Assert.Equal(lScheme.SchemeID, lRead.SchemeID);
      Assert.Equal("Write A", lRead.SchemeName);
      Assert.Equal(ENSchemeType.Write, lRead.SchemeType);
      // The only scheme in the sequence is numbered 1, and the saved list has no conflicts.
      Assert.Equal(1, lRead.SequenceNumber);
      Assert.Empty(lRead.Conflicts);
      Assert.Equal(new[] { "List 1" }, EMeterListTestSupport.MeterListNames(FDB));
    }

    [Fact]
    public void MeterListWithoutMetersIsInConflictAndIsNotSent()
    {
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // The conflicts are taken before sending; the send itself is then refused with an error
        // about the unresolved conflicts.
        Assert.Equal(new[] { "No devices defined in the device list." }, EMeterListTestSupport.SendEmptyMeterListToMeter(FDB));
        Assert.Equal(new[] { "Cannot execute meter list due to unresolved conflicts." }, lAnswers.Errors);
      }
    }

    [Fact]
    public void MeterInAMeterListIsNotDeleted()
    {
      IEMeterTreeItem lMeter = EMeterTestSetUp.NewMeter(FDB, MeterFolder, "Meter 1", "SN0001");
      IESchemeTreeItem lScheme = ESchemeTestSetUp.NewWriteScheme(FDB, SchemeFolder, "Write A", "1");
      EMeterListTestSupport.NewSavedMeterList(FDB, "List 1", lMeter, lScheme);

      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // False means the delete was refused; the error names the list that uses the meter, and
        // the meter is still among the selections.
        Assert.False(lMeter.Delete());
        Assert.Equal(new[] { "The meter Meter 1 is used by the meter list List 1." }, lAnswers.Errors);
      }
      Assert.Single(EGMeter.Manager.GetMeterSelections(FDB));
    }
  }
}
