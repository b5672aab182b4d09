/*
 * Checks the framework's SQL Server CE layer using a sample table, EDWidget, and a record built on
 * ECPersisted, ECWidget. The tests create a new database, find and create tables without an
 * explicit Connect, insert, read back and update a record, refuse an update from a stale copy, and
 * upgrade the table from version 1 to 2 while keeping its rows. Each test instance works in a
 * temporary folder that Dispose deletes. Each database is registered under a new manager ID taken
 * from a static counter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TELLERA.AppFwk;
using Xunit;

namespace TELLERA.Tests.Framework
{
  /// <summary>
  /// A table the way the program's parts declare theirs; version 2 adds a column.
  /// </summary>
  internal class EDWidget : ECDBTable
  {
    /// <summary>
    /// The version given here is the one the framework compares with the stored schema; version 2
    /// triggers UpgradeTo.
    /// </summary>
    public EDWidget(int pVersion) : base("Widget", true, pVersion, ENDBTableState.Created, new IEDBColumn[] {
        EGFwk.Factory.NewDBColumn("Widget", "WidgetID", ENDBDataType.Integer, true, false),
        EGFwk.Factory.NewDBColumn("Widget", "Name", ENDBDataType.Varchar, 40, false, false) }) { }

    protected override void UpgradeTo(IEDBConnection pDB, int pVersion)
    {
      // Colour is added after Name; SchemaUpgradeAddsColumnAndKeepsRows reopens a version 1 file
      // as version 2 to run this.
      pDB.AddColumns("Widget", new[] { EGFwk.Factory.NewDBColumn("Widget", "Colour", ENDBDataType.Varchar, 20, false, false) }, "Name");
    }
  }

  /// <summary>
  /// A stored record the way the program's records are built on the framework.
  /// </summary>
  internal class ECWidget : ECPersisted
  {
    /// <summary>
    /// Starts empty, so a new unsaved widget reads back an empty name rather than null.
    /// </summary>
    private string FName = "";

    public ECWidget(IEDBConnection pDB) : base(pDB, "Widget") { }
    public ECWidget(IEDBConnection pDB, int pID) : base(pDB, "Widget") { GetByKey(new object[] { pID }); }

    /// <summary>
    /// SetDirty marks the record as changed so that Save writes it.
    /// </summary>
    public string Name { get { return FName; } set { FName = value; SetDirty(); } }

    /// <summary>
    /// The defaults, -1 and an empty string, are used when the record has no value for the column.
    /// </summary>
    protected override void ReadDataRecord(IEDBResult pRecord) { SetID(Mapping.GetValue(pRecord, "WidgetID", -1)); FName = Mapping.GetValue(pRecord, "Name", ""); }
    protected override void WriteDataRecord(IEDBResult pRecord) { Mapping.SetValue(pRecord, "WidgetID", ID); Mapping.SetValue(pRecord, "Name", FName); }
  }

  public class DatabaseTests : IDisposable
  {
    /// <summary>
    /// The counter is static so the manager IDs stay distinct across test instances; it starts at
    /// 100 and goes up by one for each registration.
    /// </summary>
    private static byte FNextID = 100;
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-tests-" + Guid.NewGuid().ToString("N"));

    public DatabaseTests() { Directory.CreateDirectory(FFolder); }
    public void Dispose() { Directory.Delete(FFolder, true); }

    private IEDBConnection Open(string pFile, ECDBTable pTable)
    {
      // A new manager is registered for the file with the single table, and a connection is made
      // and opened.
      IEDBConnection lDB = EGFwkSQLServerCE.RegisterDBManager(FNextID++, "TEST", pFile, true, FFolder, new List<IEDBTable> { pTable }, true).CreateConnection();
      lDB.Connect();
      return lDB;
    }

    [Fact]
    public void NewDatabaseGetsSchemaTableAndRegisteredTable()
    {
      string lFile = Path.Combine(FFolder, "new.sdf");
      IEDBConnection lDB = Open(lFile, new EDWidget(1));
      Assert.True(File.Exists(lFile));
      Assert.True(lDB.TableExists("MidafenDatabaseSchema"));
      Assert.True(lDB.TableExists("Widget"));
      lDB.Disconnect();
    }

    [Fact]
    public void TablesAreFoundAndCreatedOnConnectionWithoutKeepAlive()
    {
      // No Connect is called here; the test relies on TableExists and CreateTable working on this
      // connection as it is.
      IEDBConnection lDB = EGFwkSQLServerCE.RegisterDBManager(FNextID++, "TEST", Path.Combine(FFolder, "nokeep.sdf"), false, FFolder, new List<IEDBTable> { new EDWidget(1) }, true).CreateConnection(false);
      Assert.True(lDB.TableExists("Widget"));
      lDB.CreateTable("Gadget", new List<IEDBColumn> { EGFwk.Factory.NewDBColumn("Gadget", "GadgetID", ENDBDataType.Integer, true, false) });
      Assert.True(lDB.TableExists("Gadget"));
    }

    [Fact]
    public void RecordIsInsertedReadBackAndUpdated()
    {
      IEDBConnection lDB = Open(Path.Combine(FFolder, "rows.sdf"), new EDWidget(1));
      // The apostrophe in the name checks that quoting survives the insert and the read-back.
      var lNew = new ECWidget(lDB) { Name = "Cog's" };
      lNew.Save();
      var lRead = new ECWidget(lDB, lNew.ID);
      Assert.Equal("Cog's", lRead.Name);
      Assert.False(lRead.IsNew);

      lRead.Name = "Gear";
      lRead.Save();
      var lAgain = new ECWidget(lDB, lNew.ID);
      Assert.Equal("Gear", lAgain.Name);
      // The insert leaves version 0 and the one update raises it to 1.
      Assert.Equal(1, lAgain.Version);
      lDB.Disconnect();
    }

    [Fact]
    public void UpdateWithStaleRecordVersionIsRefused()
    {
      IEDBConnection lDB = Open(Path.Combine(FFolder, "stale.sdf"), new EDWidget(1));
      var lNew = new ECWidget(lDB) { Name = "Cog" };
      lNew.Save();
      var lFirst = new ECWidget(lDB, lNew.ID);
      // Both copies hold the same record version. The first save raises the stored version, so the
      // second save is refused and the stored name stays "First".
      var lSecond = new ECWidget(lDB, lNew.ID);
      lFirst.Name = "First";
      lFirst.Save();
      lSecond.Name = "Second";
      Assert.ThrowsAny<EXDBException>(() => lSecond.Save());
      Assert.Equal("First", new ECWidget(lDB, lNew.ID).Name);
      lDB.Disconnect();
    }

    [Fact]
    public void SchemaUpgradeAddsColumnAndKeepsRows()
    {
      string lFile = Path.Combine(FFolder, "upgrade.sdf");
      IEDBConnection lDB = Open(lFile, new EDWidget(1));
      // The row is written straight into the version 1 table, which has no Colour column yet.
      lDB.Insert("Widget", new[] { "WidgetID", "Name" }, new object[] { 1, "Cog" });
      lDB.Disconnect();

      lDB = Open(lFile, new EDWidget(2));
      // Selecting Colour works only if the upgrade added the column, and exactly one row must
      // survive.
      List<IEDBResult> lRows = lDB.GetDataSet("SELECT WidgetID, Name, Colour FROM Widget");
      Assert.Single(lRows);
      Assert.Equal("Cog", lRows[0].GetValue("Name", ""));
      Assert.Equal(2, lDB.GetDataSet("SELECT VersionNumber FROM MidafenDatabaseSchema WHERE ObjectName='Widget'")[0].GetValue("VersionNumber", 0));
      lDB.Disconnect();
    }
  }
}
