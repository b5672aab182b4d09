using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;

namespace TELLERA.Tests.Meters
{
  /// <summary>
  /// Opens a new database as the scheme tests do, with the meter manager and meter list manager
  /// plug-ins (MeterManager.ssmg and MeterListManager.ssmg from the build folder) and their
  /// tables, and the meter tree loaded.
  /// </summary>
  internal static class EMeterTestSetUp
  {
    private static bool FPlugInsReady;

    /// <summary>
    /// Plug-ins are .ssmg files, which the runtime does not look for by name; the tests that use
    /// the meter list interfaces find them here.
    /// </summary>
    private static Assembly LoadPlugIn(string pName)
    {
      return Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(typeof(EMeterTestSetUp).Assembly.Location), pName + ".ssmg"));
    }

    static EMeterTestSetUp()
    {
      AppDomain.CurrentDomain.AssemblyResolve += (pSender, pArgs) =>
        (new AssemblyName(pArgs.Name).Name == "MeterListManager") ? LoadPlugIn("MeterListManager") : null;
    }

    public static IEDBConnection Open(string pFolder)
    {
      if (!FPlugInsReady && EGPMU.Manager.GetPlugIn(ENPlugInType.MeterManager) == null)
      {
        // The table set is fixed while a main database is open; the one opened below is new.
        EGDatabase.MainDB = null;
        foreach (string lName in new[] { "MeterManager", "MeterListManager" })
        {
          Assembly lAssembly = LoadPlugIn(lName);
          ((IEPMUPlugIn)Activator.CreateInstance(lAssembly.GetTypes().Single(pType => pType.IsDefined(typeof(ECPMUPlugInAttribute), true)))).RegisterDBTables();
        }
      }
      FPlugInsReady = true;
      IEDBConnection lDB = ESchemeTestSetUp.Open(pFolder);
      EGMeter.Manager.InitialiseTreeItems(lDB);
      return lDB;
    }

    /// <summary>
    /// A meter of the test meter type, saved in pParent.
    /// </summary>
    public static IEMeterTreeItem NewMeter(IEDBConnection pDB, IEMeterTreeItem pParent, string pName, string pSerialNumber)
    {
      IEMeter lMeter = EGMeter.Factory.NewMeter(pDB);
      lMeter.Name = pName;
      lMeter.SerialNumber = pSerialNumber;
      lMeter.MeterType = EGMeterType.Manager.GetDefaults(pDB, ECTestMeterTypeManager.FAMILY)[0];
      lMeter.Level1Password = "ABCD1234";
      return lMeter.Save(pParent, null);
    }

    public static IEMeterTreeItem Folder(ENMeterTreeItemType pType)
    {
      return EGMeter.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == pType);
    }

    /// <summary>
    /// A meter list listens to the meter and scheme managers for as long as they live; the lists
    /// of a finished test are taken off, so they do not answer for a closed database.
    /// </summary>
    public static void DetachMeterLists()
    {
      foreach (object lManager in new object[] { EGMeter.Manager, EGScheme.Manager })
      {
        foreach (FieldInfo lField in lManager.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(pField => typeof(Delegate).IsAssignableFrom(pField.FieldType)))
        {
          Delegate lHandlers = (Delegate)lField.GetValue(lManager);
          if (lHandlers != null)
          {
            lField.SetValue(lManager, lHandlers.GetInvocationList().Where(pHandler => pHandler.Target == null || pHandler.Target.GetType().Name != "ECMeterList").Aggregate((Delegate)null, Delegate.Combine));
          }
        }
      }
    }
  }

  /// <summary>
  /// A meter list as read back: its name, its first meter and that meter's first scheme.
  /// </summary>
  internal class ESMeterListView
  {
    public string Name;
    public int SequenceCount;
    public int MeterID;
    public string MeterName;
    public int ItemCount;
    public int SchemeID;
    public string SchemeName;
    public ENSchemeType SchemeType;
    public int SequenceNumber;
    public List<string> Conflicts;
  }

  /// <summary>
  /// The meter list steps of the tests. The meter list types live in MeterListManager.ssmg, which
  /// the runtime finds only once EMeterTestSetUp has opened a database, so the test classes
  /// themselves do not name them.
  /// </summary>
  internal static class EMeterListTestSupport
  {
    /// <summary>
    /// A meter list holding pMeter with pScheme, saved; returns its ID.
    /// </summary>
    public static int NewSavedMeterList(IEDBConnection pDB, string pName, IEMeterTreeItem pMeter, IESchemeTreeItem pScheme)
    {
      IEMeterList lList = EGMeterList.Factory.NewMeterList(pDB);
      lList.Name = pName;
      lList.GetRootNode();
      IESchemeSequence lSequence = lList.DropMeter(pMeter);
      lSequence.DropScheme(pScheme, lSequence.ItemNode, null);
      lList.Validate();
      lList.Save(false);
      return lList.ID;
    }

    public static ESMeterListView ReadMeterList(IEDBConnection pDB, int pID)
    {
      IEMeterList lList = EGMeterList.Factory.NewMeterList(pDB, pID);
      ESMeterListView lView = new ESMeterListView { Name = lList.Name, SequenceCount = lList.SchemeSequences.Count, Conflicts = lList.GetConflicts() };
      IESchemeSequence lSequence = lList.SchemeSequences.First();
      lView.MeterID = lSequence.MeterID;
      lView.MeterName = lSequence.MeterName;
      lView.ItemCount = lSequence.Items.Count;
      IESchemeSequenceItem lItem = lSequence.Items.First();
      lView.SchemeID = lItem.SchemeID;
      lView.SchemeName = lItem.SchemeName;
      lView.SchemeType = lItem.SchemeType;
      lView.SequenceNumber = lItem.SequenceNumber;
      return lView;
    }

    public static List<string> MeterListNames(IEDBConnection pDB)
    {
      return EGMeterList.Manager.GetMeterListSelections(pDB).Select(pSelection => pSelection.Name).ToList();
    }

    /// <summary>
    /// The conflicts of a new, empty meter list, after it has been sent to the meter.
    /// </summary>
    public static List<string> SendEmptyMeterListToMeter(IEDBConnection pDB)
    {
      IEMeterList lList = EGMeterList.Factory.NewMeterList(pDB);
      List<string> lConflicts = lList.GetConflicts();
      lList.SendTo(ENOutputFormat.Meter);
      return lConflicts;
    }
  }
}
