using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using libCosemClientDotNet;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Comms
{
  /// <summary>
  /// The comms back ends against their stand-ins: an MPL script run by the FLAG comms server
  /// stand-in, a DLMS Get through the client library stand-in, and the achievement codes.
  /// </summary>
  public class CommsTests
  {
    /// <summary>
    /// The simulated DLMS meter of the comms tests: the management client (logical device 15,
    /// client 1, password ABCDEFGH), the AM100's image version and a meter client setting.
    /// </summary>
    public const string DLMS_METER =
      "<SimulatedMeter SystemTitle=\"534D4D0000000001\"><LogicalDevice Id=\"15\">" +
      "<Association ClientId=\"1\" Authentication=\"LowLevel\" Secret=\"ABCDEFGH\" />" +
      "<Object ClassId=\"1\" InstanceId=\"0000600100FF\"><Attribute Id=\"02\" Access=\"Read\"><OctetString Value=\"53494D3030303030303031\" /></Attribute></Object>" +
      "<Object ClassId=\"1\" InstanceId=\"0100000200FF\"><Attribute Id=\"02\" Access=\"Read\"><OctetString Value=\"56342E302E31\" /></Attribute></Object>" +
      "<Object ClassId=\"1\" InstanceId=\"0000600200FF\"><Attribute Id=\"02\" Access=\"ReadWrite\"><OctetString Value=\"41535030352E30312E3033\" /></Attribute></Object>" +
      "</LogicalDevice></SimulatedMeter>";

    internal static string Ascii(string pHex)
    {
      // Reads each pair of hex digits as one byte and decodes the bytes as ASCII, so "4142" gives
      // "AB"; with an odd length the last digit is dropped, and a non-hex pair makes
      // Convert.ToByte throw.
      return Encoding.ASCII.GetString(Enumerable.Range(0, pHex.Length / 2).Select(i => Convert.ToByte(pHex.Substring(2 * i, 2), 16)).ToArray());
    }

    internal static IEReadScheme NewReadScheme(IEDBConnection pDB, string pName)
    {
      // Starts from the test family's default meter types, so the scheme holds the family's one
      // meter type.
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(pDB, EGMeterType.Manager.GetDefaults(pDB, ECTestMeterTypeManager.FAMILY), ECTestMeterTypeManager.FAMILY, null);
      lScheme.SetName(pName, true);
      // The scheme reads nothing unless its test page is included.
      ESchemeTestSetUp.TestPage(lScheme).IsIncluded = true;
      // Single throws unless the root holds exactly one scheme folder.
      lScheme.Save(EGScheme.Manager.RootTreeItem.Children.Single(pItem => pItem.ItemType == ENSchemeTreeItemType.SchemeFolder), null);
      return lScheme;
    }

    [Fact]
    public void MPLScriptRunByTheFLAGStandInGivesAResultFileThatReadsBack()
    {
      // Runs in its own domain, so the comms folders point into a temporary folder that Run
      // deletes afterwards.
      ECommsDomain.Run(MPLScriptRunByTheFLAGStandIn);
    }

    private static void MPLScriptRunByTheFLAGStandIn()
    {
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(new ECCommsTestFLAGMeterType()))
      {
        lSetUp.SetUpFLAGMeter("795001=3132333435363738");
        IEReadScheme lScheme = NewReadScheme(lSetUp.DB, "Read ID");
        IEConnection lConnection = lSetUp.NewConnection(ENConnectionType.Optical, "Bench optical");
        string lScript = Path.Combine(EGComms.Manager.GetScriptsFolder(), "Read ID.mmpl");
        // The scripts folder may not exist yet in a new test folder.
        Directory.CreateDirectory(Path.GetDirectoryName(lScript));

        // Ranking is limited to Flag, so the script uses the FLAG path that
        // ECCommsTestFLAGMeterType maps.
        IECommsSettings lSettings = EGConnection.Factory.NewCommsSettings(lConnection, null, ECommsTestSetUp.PASSWORD, "", "",
          EGComms.Manager.RankedCommsMethods(lConnection.ConnectionType, ENSchemeType.Read, new List<ENCommsMethod> { ENCommsMethod.Flag }));
        Assert.True(EGScheme.Factory.NewMPLGenerator().GenerateScript(lScript, lScheme, true, lSettings, 0));
        // The password handed to the settings must not appear in the script as a Pwd entry.
        Assert.DoesNotContain("Pwd", File.ReadAllText(lScript));
        lSetUp.RunCommsApp("-once");

        string[] lLines = File.ReadAllLines(Path.Combine(EGComms.Manager.GetResultsFolder(), "Read ID.mres"));
        IEFLAGResultFile lResult = EGScheme.Factory.NewResultFile(lSetUp.DB);
        lResult.SessionHeader = lLines[0];
        // The first line is the session header and lines starting with a space are skipped;
        // "795001=3132..." gives code "795", block 0x001 = 1 and the data after the seventh
        // character.
        foreach (string lLine in lLines.Skip(1).Where(pLine => !pLine.StartsWith(" ")))
          lResult.AddBlock(lLine.Substring(0, 3), int.Parse(lLine.Substring(3, 3), System.Globalization.NumberStyles.HexNumber), ENCommsMethod.Undefined, lLine.Substring(7));
        Assert.Equal("000000", lResult.AchievementAsStored);
        Assert.False(lResult.HasFailedResult);
        Assert.Equal("SIM0000000000001", lResult.SerialNumber.Trim());
        // The result must resolve to the same meter type object the manager registered, not to an
        // equal copy.
        Assert.Same(EGMeterType.Manager.GetDefaults(lSetUp.DB, ECTestMeterTypeManager.FAMILY).Select(EGMeterType.Manager.GetMeterType).Single(), lResult.MeterType);
        Assert.True(lResult.HasCode("795"));
        // Offset 0 and length 8 match the mapping of block 795 in ECCommsTestFLAGMeterType; Ascii
        // turns the hex data back into text.
        Assert.Equal("12345678", Ascii(lResult.GetGroupData(lResult.MeterType, "795", ENCommsMethod.Flag, '0', 0, 8)));
        Assert.Contains("Achievement:\t000000", File.ReadAllText(lSetUp.CommsLog));
      }
    }

    [Fact]
    public void CommsSettingsOfAConnectionWithoutDSMGiveAScriptWithDSMOff()
    {
      ECommsDomain.Run(ConnectionWithoutDSM);
    }

    /// <summary>
    /// The comms settings dialogue, answered as the user answers it, hands its connection on to
    /// the MPL script of a scheme whose meter types support DSM.
    /// </summary>
    private static void ConnectionWithoutDSM()
    {
      // The method group is passed as the factory, so the checked manager is built only once the
      // database is open.
      using (ECommsTestSetUp lSetUp = new ECommsTestSetUp(ECommsTestSetUp.RegisteredMeterTypes))
      {
        // A new connection has DSM off, which is what the script must reflect.
        Assert.False(lSetUp.NewConnection(ENConnectionType.Optical, "Bench optical").UseDSM);
        IEReadScheme lScheme = CommsJobScenarios.NewRegisteredReadScheme(lSetUp.DB, "Read A1140");
        string lScript = Path.Combine(lSetUp.Folder, "Read A1140.mmpl");
        using (IUCommsSettings lDialogue = EGConnection.Factory.NewCommsSettingsForm(EGComms.Manager.GetCommsOptions(lScheme.SchemeType, lScheme.MeterTypes.SupportedCommsMethods), lScheme))
        using (new ECommsSettingsAnswers("Bench optical", ECommsTestSetUp.PASSWORD))
        {
          // ShowDialog blocks until ECommsSettingsAnswers answers the dialogue; the nested usings
          // dispose the answers before the dialogue.
          Assert.Equal(System.Windows.Forms.DialogResult.OK, lDialogue.ShowDialog());
          Assert.True(EGScheme.Factory.NewMPLGenerator().GenerateScript(lScript, lScheme, false, lDialogue.CommsSettings, 0));
        }
        // The generated script writes the connection's DSM setting as a tab-indented Dsenable
        // line.
        Assert.Contains("\tDsenable \"false\"", File.ReadAllText(lScript));
      }
    }

    [Fact]
    public void A1140FreeObjectsBlockIsReadFromRegister550()
    {
      ECommsDomain.Run(A1140FreeObjectsRead);
    }

    /// <summary>
    /// The FLAG blocks a reading of the registered A1140's free objects block asks the meter for.
    /// </summary>
    private static void A1140FreeObjectsRead()
    {
      using (new ECommsTestSetUp(ECommsTestSetUp.RegisteredMeterTypes))
      {
        IEFLAGMeterType lMeterType = (IEFLAGMeterType)EGMeterType.Manager.GetMeterType(ENMeterType.A1140_02_001);
        IEPMUItemList lItems = EGScheme.Factory.NewDataItemList();
        // Index 0 of the free objects item; no value is given because this is a read.
        lItems.Add(EGScheme.Factory.NewDataItem<byte[]>(ENPMUItemType.Free_Objects_11, 0, null));
        IEMeterDataItemsList lToRead = EGScheme.Factory.NewMeterDataItemsList(true);
        lToRead.Add(EGScheme.Factory.NewMeterDataItems(lMeterType, lItems, EGScheme.Factory.NewAssertDataItemList()));

        IEFLAGDataSetList lBlocks = EGScheme.Manager.BuildFLAGDataToRead(lMeterType.AsList.FLAG, lToRead, new List<ENCommsMethod> { ENCommsMethod.Flag });
        // Flattens every data set's blocks and requires the distinct codes to be exactly "550".
        Assert.Equal(new[] { "550" }, lBlocks.SelectMany(pSet => pSet.Blocks).OfType<IEFLAGDataDefinition>().Select(pBlock => pBlock.Code).Distinct().ToArray());
      }
    }

    [Fact]
    public void DLMSGetThroughTheClientLibraryReadsTheSimulatedMeter()
    {
      // A GUID in "N" form keeps the meter file unique to this run.
      string lMeter = Path.Combine(Path.GetTempPath(), "pmu-dlms-get-" + Guid.NewGuid().ToString("N") + ".xml");
      File.WriteAllText(lMeter, DLMS_METER);
      Environment.SetEnvironmentVariable("LIBCOSEMDOTNETMETER", lMeter);
      try
      {
        XmlNode lReply = null;
        // The script delegate keeps the Get reply in lReply and returns 0 as its own result.
        EHPythonDeviceScript lScript = (pResult, pLogger, pCOSEM, pPort, pAuth, pPortConnParam, pLevel) =>
        {
          // Class 1, attribute 2 of 0000600200FF: the read-write object of DLMS_METER.
          lReply = EGCommsCommon.Get(pCOSEM, pResult, 1, "0000600200FF", 2, pLevel);
          return 0;
        };
        Dictionary<string, object> lParameters = new Dictionary<string, object>
        {
          { "ConnectionType", ENConnectionType.DLMSTCPIP }, { "ServerIPAddress", "127.0.0.1" }, { "ServerIPPort", (ushort)4059 },
          { "AuthenticationType", AuthType.LowLevel }, { "LogicalDeviceID", (ushort)15 }, { "ClientID", (byte)1 }, { "Password", "ABCDEFGH" },
          { "ResultFileName", Path.ChangeExtension(lMeter, ".ssrf") }, { "ResultName", "Get" }, { "ResultLoggingLevel", ENResultLoggingLevel.Full }
        };
        List<string> lMessages = new List<string>();
        // StartScript returns 0 only when the session succeeded, and it reports errors through the
        // callback.
        Assert.Equal(0, EGCommsCommon.StartScript(new[] { lScript }, new[] { lParameters }, lMessages.Add));
        Assert.Empty(lMessages);
        // Both the returned XML and the result file must carry the attribute's octet string
        // unchanged.
        Assert.Contains("41535030352E30312E3033", lReply.OuterXml);
        Assert.Contains("41535030352E30312E3033", File.ReadAllText(Path.ChangeExtension(lMeter, ".ssrf")));

        lParameters["Password"] = "WRONGPWD";
        // The same list is reused; it was empty above, so any entries now come from the failed
        // logon.
        Assert.NotEqual(0, EGCommsCommon.StartScript(new[] { lScript }, new[] { lParameters }, lMessages.Add));
        Assert.NotEmpty(lMessages);
      }
      finally
      {
        // Clears the variable so later tests do not read a deleted meter file.
        Environment.SetEnvironmentVariable("LIBCOSEMDOTNETMETER", null);
        File.Delete(lMeter);
        File.Delete(Path.ChangeExtension(lMeter, ".ssrf"));
      }
    }

    /// <summary>
    /// A DLMS write guarded by a condition: the script reads the condition's attribute and writes
    /// under its test, inside the write's try block.
    /// </summary>
    [Fact]
    public void DLMSWriteWithAConditionIsWrittenUnderItsTest()
    {
      string lFolder = ECommsDomain.NewFolder();
      try
      {
        // Opens the scheme database that NewCOSEMData and the generator rely on.
        ESchemeTestSetUp.Open(lFolder);
        IEDLMSModelValue<string> lValue = EGCommsCommon.NewDLMSModelOctetString(1, 17);
        // Fills the octet string model with the value that serves as both the write and the
        // condition.
        lValue.Populate(1, "ASP06.00");
        IECOSEMData lWrite = EGScheme.Factory.NewCOSEMData("0000600200FF", 2, 1, 0, lValue, 0);
        // The write runs only if attribute 2 of 0000600100FF equals lValue.
        lWrite.Conditions.Add(EGScheme.Factory.NewCOSEMCondition("0000600100FF", 2, 1, 0, ENConditionOperator.Equal, lValue, 1));
        IECOSEMItemList lWrites = EGScheme.Factory.NewCOSEMItemList();
        lWrites.Add(lWrite);
        IECodeGenerator lGenerator = EGScheme.Factory.NewMeterScriptGenerator();
        // BuildWriteScript is private, so it is called through reflection.
        string lScript = (string)lGenerator.GetType().GetMethod("BuildWriteScript", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
          .Invoke(lGenerator, new object[] { false, 0U, new ECCommsTestDLMSMeterType(), EGScheme.Factory.NewCOSEMAssertionList(), lWrites });
        // The condition's attribute is read inside the write's try block, one tab deep.
        Assert.Contains("\ttry:\n\t\tdata = EGCommsCommon.LogGet(pCosem, pResult, '0001', '0000600100FF', '02', pLevel)\n", lScript);
        // The condition variable name joins the OBIS code, attribute and indices, and it is
        // compared with the meter form of lValue.
        Assert.Contains("\t\tif (cond0000600100FF0200000001 == '" + lValue.ExtractMeterData(1) + "'):\n\t\t\tattr0000600200FF02=(\n", lScript);
      }
      finally
      {
        // Resets the framework so no state from this folder leaks into later tests.
        EGFwk.Reset();
        ECommsDomain.Delete(lFolder);
      }
    }

    [Fact]
    public void AchievementCodesOfFailedSessionsAreDecodedAsFailures()
    {
      // Full six-character codes give the resource text followed by two spaces.
      Assert.Equal(ELCommsTest.Achievement("AchievementFExx00") + "  ", EGComms.Manager.GetAchievementDescription("FE0000"));
      Assert.Equal(ELCommsTest.Achievement("Achievement00xx00") + "  ", EGComms.Manager.GetAchievementDescription("000000"));
      // Codes with a colon take the DLMS text and may add more after it, hence StartsWith.
      Assert.StartsWith(ELCommsTest.Achievement("AchievementDLMS0005"), EGComms.Manager.GetAchievementDescription("0005:0000"));
      // A code the decoder does not recognise gives the plain unknown text.
      Assert.Equal(ELCommsTest.Achievement("AchievementUnknown"), EGComms.Manager.GetAchievementDescription("12"));
    }

    /// <summary>
    /// A comms server already running as "CommsApp" (the name its CommsApp.exe gives it) is
    /// found, so the program does not start a second one; a copy of sleep stands in for it.
    /// </summary>
    [Fact]
    public void ARunningCommsServerIsFoundUnderItsMixedCaseName()
    {
      string lFolder = ECommsDomain.NewFolder();
      string lServer = Path.Combine(lFolder, "CommsApp");
      // A copy of sleep named CommsApp shows up in the process list under that name.
      File.Copy("/bin/sleep", lServer);
      try
      {
        using (System.Diagnostics.Process lProcess = System.Diagnostics.Process.Start(lServer, "60"))
        {
          try
          {
            Assert.True(SelteTra.CommsAppDotNet.CommsAppUtil.IsCommsAppRunning());
          }
          finally
          {
            // Kill runs in a finally block so a failed assertion does not leave the sleep running
            // for 60 seconds.
            lProcess.Kill();
          }
        }
      }
      finally
      {
        ECommsDomain.Delete(lFolder);
      }
    }
  }

  /// <summary>
  /// The program's comms texts, as its resources hold them.
  /// </summary>
  internal static class ELCommsTest
  {
    public static string Achievement(string pKey)
    {
      // GetString returns null for a missing key, so a wrong key makes the assertions compare
      // against null.
      return new System.Resources.ResourceManager("TELLERA.PMU.ELComms", typeof(EGComms).Assembly).GetString(pKey);
    }
  }
}
