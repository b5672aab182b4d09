/*
 * Checks connections against a database that each test instance opens in a new temporary folder.
 * The checks cover the default connections of a new database, a save and reload of every
 * connection type, the parity sent to the comms server, refused field values, the maintenance form
 * and the delete refusal while a meter uses a connection. The form test runs
 * ConnectionScenarios.MaintenanceForm through ECommsDomain.Run, which uses a database and folder
 * of its own. Dispose closes any open forms, detaches the meter lists and resets the framework
 * before deleting the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Meters;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Comms
{
  /// <summary>
  /// Connections: saved and read back, refused when invalid, maintained through their form, and
  /// kept while a meter uses them.
  /// </summary>
  public class ConnectionTests : IDisposable
  {
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder and database.
    /// </summary>
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-connection-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public ConnectionTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EMeterTestSetUp.Open(FFolder);
    }

    public void Dispose()
    {
      // The open forms are copied to a list first, because disposing a form changes the collection
      // being walked.
      foreach (Form lForm in Application.OpenForms.Cast<Form>().ToList())
        lForm.Dispose();
      EMeterTestSetUp.DetachMeterLists();
      EGFwk.Reset();
      Directory.Delete(FFolder, true);
    }

    private static IEnumerable<ENConnectionType> ConnectionTypes
    {
      // CommandFile is left out here, as it is in the maintenance form scenario and in the comms
      // test meter-type manager.
      get { return Enum.GetValues(typeof(ENConnectionType)).Cast<ENConnectionType>().Where(pType => pType != ENConnectionType.CommandFile); }
    }

    /// <summary>
    /// The connection is not saved here, so a test can call Validate on an unsaved connection or
    /// choose when to Save.
    /// </summary>
    private IEConnection NewConnection(ENConnectionType pType, string pName)
    {
      IEConnection lConnection = EGConnection.Factory.NewConnection(FDB, pType);
      lConnection.Name = pName;
      return lConnection;
    }

    [Fact]
    public void NewDatabaseHasTheDefaultConnections()
    {
      IEConnectionList lList = EGConnection.Factory.NewConnectionList(FDB);
      lList.GetAll(true);
      // A new database holds exactly these three connections, compared in name order so the order
      // they are stored in does not matter.
      Assert.Equal(new[] { "Chirps", "Local Flag", "Local Optical DLMS" }, lList.Select(pItem => pItem.Name).OrderBy(pName => pName));
      Assert.Equal(ENCommsServer.DLMSComms, lList.Single(pItem => pItem.Name == "Local Optical DLMS").CommsServer);
    }

    [Fact]
    public void ConnectionOfEveryTypeIsSavedAndReadBack()
    {
      foreach (ENConnectionType lType in ConnectionTypes)
      {
        // Each type gets its own name so that it can be found again in the list, and because a
        // repeated name is refused, as InvalidFieldsAreRefused shows.
        IEConnection lConnection = NewConnection(lType, "Saved " + lType);
        // The checks are separate ifs, not else-ifs, so a type that implements several of these
        // interfaces gets every matching field set.
        if (lConnection is IECOMPortConnection)
          ((IECOMPortConnection)lConnection).COMPort = 4;
        if (lConnection is IETCPIPConnection)
        {
          ((IETCPIPConnection)lConnection).Host = "meters.example";
          ((IETCPIPConnection)lConnection).Port = 5002;
        }
        if (lConnection is IEModemConnection)
          ((IEModemConnection)lConnection).Telephone = "0123456789";
        if (lConnection is IEDLMSConnection)
          ((IEDLMSConnection)lConnection).COSEMTimeOut = 120;
        if (lConnection is IETCPIPDLMSConnection)
          ((IETCPIPDLMSConnection)lConnection).ServerPort = 4059;
        if (lConnection is IEEuridis2DLMSConnection)
          ((IEEuridis2DLMSConnection)lConnection).SecondaryStationAddress = "0123456789AB";
        // Validate runs before Save, so a value the type refuses fails the test here rather than
        // being stored.
        lConnection.Validate();
        lConnection.Save(false);
      }

      IEConnectionList lList = EGConnection.Factory.NewConnectionList(FDB);
      lList.GetAll(true);
      foreach (ENConnectionType lType in ConnectionTypes)
      {
        IEConnection lListed = lList.Single(pItem => pItem.Name == "Saved " + lType);
        // Reading by ID gives a fresh object, so the asserts check what Save stored and not the
        // object that was set up.
        IEConnection lRead = EGConnection.Factory.NewConnection(FDB, lType, lListed.ID);
        Assert.Equal(lType, lRead.ConnectionType);
        Assert.Equal(EGConnection.Manager.ConnectionTypeToDescription(lType), lRead.ConnectionTypeDescription);
        Assert.Equal(EGComms.Manager.GetCommsServer(lType), lRead.CommsServer);
        if (lRead is IECOMPortConnection)
          Assert.Equal(4, ((IECOMPortConnection)lRead).COMPort);
        if (lRead is IETCPIPConnection)
          Assert.Equal("meters.example:5002", ((IETCPIPConnection)lRead).Host + ":" + ((IETCPIPConnection)lRead).Port);
        if (lRead is IEModemConnection)
          Assert.Equal("0123456789", ((IEModemConnection)lRead).Telephone);
        if (lRead is IEDLMSConnection)
          Assert.Equal(120u, ((IEDLMSConnection)lRead).COSEMTimeOut);
        if (lRead is IETCPIPDLMSConnection)
          Assert.Equal(4059, ((IETCPIPDLMSConnection)lRead).ServerPort);
        if (lRead is IEEuridis2DLMSConnection)
          Assert.Equal("0123456789AB", ((IEEuridis2DLMSConnection)lRead).SecondaryStationAddress);
      }
    }

    [Fact]
    public void OddParityIsSentToTheCommsServerAsOdd()
    {
      IEConnection lConnection = NewConnection(ENConnectionType.RS232, "Odd parity");
      ((IESerialConnection)lConnection).Parity = ENParity.Odd;
      Assert.Contains("\tLogonparity \"odd\"", lConnection.GetMPL());
    }

    [Fact]
    public void InvalidFieldsAreRefused()
    {
      IEDLMSConnection lDLMS = (IEDLMSConnection)NewConnection(ENConnectionType.DLMSTCPIP, "Time-out");
      // A time-out of 5 is not kept; the setter falls back to the default, and the same happens
      // just above the maximum.
      lDLMS.COSEMTimeOut = 5;
      Assert.Equal(EGConnection.DEF_COSEM_TIME_OUT, lDLMS.COSEMTimeOut);
      lDLMS.COSEMTimeOut = EGConnection.MAX_COSEM_TIME_OUT + 1;
      Assert.Equal(EGConnection.DEF_COSEM_TIME_OUT, lDLMS.COSEMTimeOut);

      EXValidationException lNoName = Assert.Throws<EXValidationException>(() => NewConnection(ENConnectionType.Optical, "").Validate());
      // An empty name is refused with the reason ConnectionName.
      Assert.Equal("ConnectionName", lNoName.Reason);

      IEConnection lEuridis2 = NewConnection(ENConnectionType.DLMSEuridis2, "Euridis2");
      ((IEEuridis2DLMSConnection)lEuridis2).SecondaryStationAddress = "0123";
      Assert.Throws<EXValidationException>(() => lEuridis2.Validate());

      NewConnection(ENConnectionType.Optical, "Twice").Save(false);
      // A second connection named Twice is refused at Validate even though it is a different type
      // and has not been saved.
      Assert.Throws<EXValidationException>(() => NewConnection(ENConnectionType.RS232, "Twice").Validate());
    }

    [Fact]
    public void MaintenanceFormCreatesAndViewsEveryType()
    {
      // ECommsDomain.Run writes a config into a new temporary folder, starts the host program in a
      // new application domain, runs the scenario there and deletes the folder even if the
      // scenario fails.
      ECommsDomain.Run(ConnectionScenarios.MaintenanceForm);
    }

    [Fact]
    public void ConnectionUsedByAMeterIsNotDeletedAndTheReasonNamesBoth()
    {
      IEConnection lConnection = NewConnection(ENConnectionType.Optical, "Bench port");
      lConnection.Save(false);
      IEMeterTreeItem lItem = EMeterTestSetUp.NewMeter(FDB, EMeterTestSetUp.Folder(ENMeterTreeItemType.MeterFolder), "Bench meter", "SER001");
      IEMeter lMeter = EGMeter.Factory.NewMeter(FDB, lItem.MeterID);
      lMeter.Connection = lConnection;
      // The meter is saved with the connection set, so the stored meter now refers to it.
      lMeter.Save(lItem.Parent, null);

      IEConnection lRead = EGConnection.Factory.NewConnection(FDB, ENConnectionType.Optical, lConnection.ID);
      // The connection is read back by ID first, so the delete is checked against the stored
      // reference.
      EXIntegrityException lError = Assert.Throws<EXIntegrityException>(() => lRead.SetDeleted());
      Assert.Equal(string.Format("Connection referenced by meter: {0}, {1}", "Bench port", "Bench meter"), lError.Message);
    }
  }

  /// <summary>
  /// Connection windows, run in a comms domain (see ECommsDomain), whose program carries App.ico.
  /// </summary>
  internal static class ConnectionScenarios
  {
    /// <summary>
    /// The maintenance form of every type opens with the type's fields and saves on OK; the
    /// saved connection opens in view mode and closes.
    /// </summary>
    public static void MaintenanceForm()
    {
      // The scenario runs in another application domain, so it opens its own database in its own
      // folder rather than using the test instance's.
      string lFolder = Path.Combine(Path.GetTempPath(), "pmu-connection-forms-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(lFolder);
      List<Exception> lErrors = new List<Exception>();
      // Exceptions raised on the UI thread while a dialog is open are collected here and asserted
      // only after cleanup.
      ThreadExceptionEventHandler lHandler = (pSender, pArgs) => lErrors.Add(pArgs.Exception);
      Application.ThreadException += lHandler;
      try
      {
        IEDBConnection lDB = ESchemeTestSetUp.Open(lFolder);
        foreach (ENConnectionType lType in Enum.GetValues(typeof(ENConnectionType)).Cast<ENConnectionType>().Where(pType => pType != ENConnectionType.CommandFile))
        {
          // Create comes before View for each type, because the View pass finds the connection the
          // Create pass saved by its display name "Form <type>".
          foreach (ENMaintMode lMode in new[] { ENMaintMode.Create, ENMaintMode.View })
          {
            using (IUMaintainItem<IEConnection> lForm = EGConnection.Factory.NewUIMaintConnection())
            {
              IEConnection lItem;
              if (lMode == ENMaintMode.Create)
              {
                lItem = EGConnection.Factory.NewConnection(lDB, lType);
                lItem.Name = "Form " + lType;
              }
              else
                lItem = EGConnection.Manager.GetConnectionSelections(lDB).Single(pItem => pItem.Display == "Form " + lType).Value;
              lForm.Mode = lMode;
              lForm.Item = lItem;
              bool lClicked = false;
              // On each idle pass the visible form gets its accept button pressed once, or its
              // cancel button if it has none. Otherwise an open message box is answered and its
              // text recorded as an error, and lClicked is cleared so that the form's button is
              // pressed again.
              EventHandler lClick = (pSender, pArgs) =>
              {
                Button lButton = ((Form)lForm).AcceptButton as Button ?? ((Form)lForm).CancelButton as Button;
                if (((Form)lForm).Visible && lButton != null && !lClicked)
                {
                  lClicked = true;
                  lButton.PerformClick();
                }
                else if (EGCommsScenario.AnswerMessageBox(lErrors))
                  lClicked = false;
              };
              Application.Idle += lClick;
              try
              {
                // Create must end with OK, meaning the save went through; View must end with
                // Cancel.
                Assert.Equal(lMode == ENMaintMode.Create ? DialogResult.OK : DialogResult.Cancel, lForm.ShowDialog());
              }
              finally
              {
                // The handler is removed even when the dialog fails, so it cannot drive the
                // dialogs of later passes.
                Application.Idle -= lClick;
              }
            }
          }
        }
        // Eleven is expected, one connection saved by each Create pass over the types looped over
        // above.
        Assert.Equal(11, EGConnection.Manager.GetConnectionSelections(lDB).Count(pItem => pItem.Display.StartsWith("Form ")));
      }
      finally
      {
        Application.ThreadException -= lHandler;
        EGFwk.Reset();
        Directory.Delete(lFolder, true);
      }
      // Every collected message-box text and thread exception is joined into the failure message.
      Assert.True(lErrors.Count == 0, string.Join(Environment.NewLine, lErrors));
    }
  }
}
