using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using TELLERA.Tests.Schemes;

namespace TELLERA.Tests.Pages.MeterData
{
  /// <summary>
  /// The test meter with every register enabled.
  /// </summary>
  internal class ECMeterDataTestMeterType : ECReadPagesTestMeterType
  {
    public override ulong EnabledRegisters { get { return 0xFFFF; } }
  }

  /// <summary>
  /// A database with the meter-data pages and a test meter of pFamily that answers the set types
  /// pSetTypes; the results files and readings of a test go in its own folder.
  /// </summary>
  public abstract class EMeterDataPageTests : IDisposable
  {
    private readonly ENMeterFamily FFamily;
    internal readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-meterdata-tests-" + Guid.NewGuid().ToString("N"));
    internal readonly ECMeterDataTestMeterType FMeterType = new ECMeterDataTestMeterType();
    internal readonly Form FForm = new Form();
    internal readonly IEDBConnection FDB;

    internal EMeterDataPageTests(ENMeterFamily pFamily, params ENPMUSetType[] pSetTypes)
    {
      FFamily = pFamily;
      Directory.CreateDirectory(FFolder);
      foreach (ENPMUSetType lType in pSetTypes)
        FMeterType.SetTypes.Add(lType);
      FDB = EMeterDataTestSetUp.Open(FFolder, pFamily, FMeterType);
    }

    public void Dispose()
    {
      EMeterDataTestSetUp.Close();
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      FForm.Dispose();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    internal IEReadScheme NewReadScheme(Control pParent)
    {
      return EMeterDataTestSetUp.NewReadScheme(FDB, FFamily, pParent);
    }

    /// <summary>
    /// Includes the page of pType in a new read scheme and saves it; returns the page of the
    /// scheme read back.
    /// </summary>
    internal IEPage SaveAndReadBack(ENPageType pType, Action<IEPage> pChoose)
    {
      IEReadScheme lScheme = NewReadScheme(FForm);
      lScheme.SetName("Read " + pType, true);
      IEPage lPage = EReadPagesTestSetUp.Page(lScheme, pType);
      pChoose(lPage);
      IESchemeTreeItem lItem = lScheme.Save(EMeterDataTestSetUp.SchemeFolder, null);
      return EReadPagesTestSetUp.Page(EGScheme.Factory.NewReadScheme(FDB, lItem.SchemeID, FForm), pType);
    }

    /// <summary>
    /// The results file of a meter answering every item of the page of pType (see AnswerItems).
    /// </summary>
    internal string Results(ENPageType pType, Dictionary<Tuple<ENPMUItemType, string>, object> pValues)
    {
      IEPage lPage = EReadPagesTestSetUp.Page(NewReadScheme(null), pType);
      List<IEPMUItem> lItems = lPage.Groups.Where(pGroup => pGroup.BestSet != null).SelectMany(pGroup => pGroup.BestSet.DataItems.Cast<IEPMUItem>()).ToList();
      return EReadPagesTestSetUp.WriteResults(FFolder, "MD000001", "000000", EMeterDataTestSetUp.AnswerItems(FMeterType, lItems, pValues));
    }

    internal IEReading ImportReading(string pFile)
    {
      return EMeterDataTestSetUp.ImportReading(FDB, pFile, FForm);
    }
  }

  /// <summary>
  /// The page plug-ins of the pages showing data read from a meter (current values, daily
  /// billings, historical data and security), loaded from their .sspg files in the build folder as
  /// the scheme manager loads them, over a database opened as the scheme tests open it, with the
  /// test meter type installed until Close.
  /// </summary>
  internal static class EMeterDataTestSetUp
  {
    private static readonly string[] PLUG_INS = { "CurrentValues", "DailyBillings", "HistoricalData", "HistoricalSecurity", "Security" };
    private static readonly DateTime EPOCH = new DateTime(1970, 1, 1);
    private static bool FPlugInsReady;

    public static IEDBConnection Open(string pFolder, ENMeterFamily pFamily, ECMeterType pMeterType)
    {
      // The plug-ins are loaded before the scheme manager is asked for, which their loading brings in.
      if (!FPlugInsReady)
      {
        List<IEPagePlugIn> lPlugIns = EReadPagesTestSetUp.LoadPlugIns(PLUG_INS);
        EGScheme.Manager.PagePlugIns.AddRange(lPlugIns);
      }
      FPlugInsReady = true;
      return EReadPagesTestSetUp.OpenDatabase(pFolder, pFamily, pMeterType);
    }

    public static void Close()
    {
      EReadPagesTestSetUp.Close();
    }

    public static IEReadScheme NewReadScheme(IEDBConnection pDB, ENMeterFamily pFamily, Control pParent)
    {
      return EGScheme.Factory.NewReadScheme(pDB, EGMeterType.Manager.GetDefaults(pDB, pFamily), pFamily, pParent);
    }

    public static IESchemeTreeItem SchemeFolder
    {
      get { return EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder); }
    }

    /// <summary>
    /// The data items the page reads with the test meter type.
    /// </summary>
    public static List<IEPMUItem> ItemsToRead(IEPage pPage)
    {
      return pPage.GetDataItemsToRead(EGMeterType.Manager.GetMeterType(ENMeterType.A1140_01_001).AsList).SelectMany(pItems => pItems.DataItems).ToList();
    }

    private static Type ValueType(IEPMUItem pItem)
    {
      return pItem.GetType().GetInterfaces().Single(pType => pType.IsGenericType && pType.GetGenericTypeDefinition() == typeof(IEPMUItem<>)).GetGenericArguments()[0];
    }

    private static int Size(Type pType)
    {
      if (pType == typeof(string))
        return 16;
      return pType == typeof(byte) || pType == typeof(bool) ? 1 : 4;
    }

    private static string Key(int[] pIndices)
    {
      return string.Join(".", pIndices);
    }

    /// <summary>
    /// The data of one item as the meter gives it: integers as hex, times as seconds since 1970,
    /// text as its characters' codes padded with spaces.
    /// </summary>
    private static string MeterData(Type pType, object pValue)
    {
      if (pType == typeof(string))
        return string.Concat(Encoding.ASCII.GetBytes(((string)pValue).PadRight(16)).Select(pByte => pByte.ToString("X2")));
      if (pType == typeof(DateTime))
        return ((uint)((DateTime)pValue - EPOCH).TotalSeconds).ToString("X8");
      if (pType == typeof(bool))
        return (bool)pValue ? "01" : "00";
      return Convert.ToUInt32(pValue).ToString(Size(pType) == 1 ? "X2" : "X8");
    }

    private static object Default(Type pType)
    {
      if (pType == typeof(string))
        return "";
      if (pType == typeof(DateTime))
        return EGScheme.DefaultTimestamp;
      return pType == typeof(bool) ? false : 0;
    }

    /// <summary>
    /// Makes the test meter answer every item the page reads (pItems): each item type gets a FLAG
    /// code of its own, each of its items one block of it. Returns the records of a reading in
    /// which every item has its default (0, no text, no time) unless pValues names
    /// it (by item type and indices "i.j"); a null value leaves the block out of the reading. A
    /// time of 1970-01-01 (the scheme's default timestamp) is an event or set not recorded.
    /// </summary>
    public static string[] AnswerItems(ECReadPagesTestMeterType pMeterType, IEnumerable<IEPMUItem> pItems,
      Dictionary<Tuple<ENPMUItemType, string>, object> pValues)
    {
      List<string> lRecords = new List<string>();
      int lCode = 0;
      foreach (IGrouping<ENPMUItemType, IEPMUItem> lItems in pItems.Where(pItem => !pItem.IsCondition).GroupBy(pItem => pItem.ItemType))
      {
        string lCodeName = "Q" + (lCode++).ToString("D2");
        Type lType = ValueType(lItems.First());
        int lSize = Size(lType);
        List<string> lBlocks = lItems.Select(pItem => Key(pItem.Indices)).Distinct().ToList();
        pMeterType.TestDefinition.Blocks[lCodeName] = Enumerable.Repeat(lSize, lBlocks.Count).ToArray();
        ENMeterDataType lDataType = lType == typeof(string) ? ENMeterDataType.String : lType == typeof(DateTime) ? ENMeterDataType.TimeStamp : lSize == 1 ? ENMeterDataType.RawString : ENMeterDataType.Unsigned;
        pMeterType.Mappings[lItems.Key] = (pIndices, pMethod) =>
          EGMeterType.Factory.NewDataMapping(lCodeName, lBlocks.IndexOf(Key(pIndices)) * lSize, lSize, lDataType, ENMappingAccess.ReadOnly, pMethod);
        for (int i = 0; i < lBlocks.Count; i++)
        {
          object lValue;
          if (!pValues.TryGetValue(Tuple.Create(lItems.Key, lBlocks[i]), out lValue))
            lValue = Default(lType);
          if (lValue != null)
            lRecords.Add(lCodeName + (i + 1).ToString("X3") + " " + MeterData(lType, lValue));
        }
      }
      return lRecords.ToArray();
    }

    public static Tuple<ENPMUItemType, string> Item(ENPMUItemType pType, params int[] pIndices)
    {
      return Tuple.Create(pType, Key(pIndices));
    }

    /// <summary>
    /// Imports the results file as the user does (Import Readings); returns the messages of the
    /// scan window.
    /// </summary>
    public static string Import(string pFile)
    {
      using (new EDialogAnswers(pFileName: pFile))
        EGScheme.Manager.ImportReadings();
      string lMessages = string.Concat(Application.OpenForms.Cast<Form>().Where(pForm => pForm.GetType().Name == "UIScanProgress")
        .SelectMany(pForm => pForm.Controls.OfType<TextBox>()).Select(pBox => pBox.Text));
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Close();
      return lMessages;
    }

    /// <summary>
    /// Imports the results file and opens the one reading made of it with its editors in pParent.
    /// </summary>
    public static IEReading ImportReading(IEDBConnection pDB, string pFile, Control pParent)
    {
      string lMessages = Import(pFile);
      List<IESchemeTreeItem> lReadings = Readings(pDB);
      if (lReadings.Count != 1)
        throw new InvalidOperationException(lMessages);
      return EGScheme.Factory.NewReading(pDB, lReadings[0].SchemeID, pParent);
    }

    /// <summary>
    /// The readings made so far.
    /// </summary>
    public static List<IESchemeTreeItem> Readings(IEDBConnection pDB)
    {
      EGScheme.Manager.InitialiseTreeItems(pDB);
      return Readings(EGScheme.Manager.RootReadingFolder).ToList();
    }

    private static IEnumerable<IESchemeTreeItem> Readings(IESchemeTreeItem pFolder)
    {
      foreach (IESchemeTreeItem lChild in pFolder.Children)
      {
        if (lChild.ItemType == ENSchemeTreeItemType.Reading)
          yield return lChild;
        foreach (IESchemeTreeItem lReading in Readings(lChild))
          yield return lReading;
      }
    }

    /// <summary>
    /// The rows of a grid of the editor, each as its cells' text joined by "|".
    /// </summary>
    public static List<string> Rows(Control pEditor, string pGrid)
    {
      return EReadPagesTestSetUp.Find<DataGridView>(pEditor, pGrid).Rows.Cast<DataGridViewRow>().Where(pRow => !pRow.IsNewRow)
        .Select(pRow => string.Join("|", pRow.Cells.Cast<DataGridViewCell>().Select(pCell => Convert.ToString(pCell.Value)))).ToList();
    }
  }
}
