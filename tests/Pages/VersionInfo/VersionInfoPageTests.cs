/*
 * Sets up a test meter type whose "VER" block carries the firmware build and the CE version as two
 * 12-character strings. It then imports a results file for that meter type and checks the Version
 * Info page of the resulting reading. The constructor maps each version to its offset in the
 * block, so the data written by the first test lines up with those mappings. The second test
 * imports a results file without that block and checks that the page stays unread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.ReadPages;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.VersionInfo
{
  /// <summary>
  /// The Version Info page (a read page, no editor) of readings made from an A1140's results: the
  /// firmware build and CE version the meter gives.
  /// </summary>
  public class VersionInfoPageTests : IDisposable
  {
    private const string FIRMWARE = "FW 3.17.0042";
    private const string CE = "CE 2.05";
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-version-tests-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// One form serves as the owner for the read scheme and for every import, and it is disposed
    /// along with the fixture.
    /// </summary>
    private readonly Form FForm = new Form();
    private readonly IEDBConnection FDB;

    public VersionInfoPageTests()
    {
      Directory.CreateDirectory(FFolder);
      EPageTestSetUp.MeterTypeFactory();
      ECReadPagesTestMeterType lMeterType = new ECReadPagesTestMeterType();
      lMeterType.SetTypes.Add(ENPMUSetType.VersionInfoFWandCE);
      // The meter gives both versions in block 1 of "VER", 12 characters each.
      lMeterType.TestDefinition.Blocks["VER"] = new[] { 24 };
      // Offsets 0 and 12, each with length 12, split the 24 characters of the block; for example,
      // "CE 2.05" padded to 12 characters is read back from characters 12 to 23.
      lMeterType.Mappings[ENPMUItemType.FIRMWARE_BUILD] = (pIndices, pMethod) => EGMeterType.Factory.NewDataMapping("VER", 0, 12, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
      lMeterType.Mappings[ENPMUItemType.CE_VERSION] = (pIndices, pMethod) => EGMeterType.Factory.NewDataMapping("VER", 12, 12, ENMeterDataType.String, ENMappingAccess.ReadOnly, pMethod);
      FDB = EPageTestSetUp.Open(FFolder, new ECReadPagesTestMeterTypeManager(ENMeterFamily.A112040, lMeterType), "VersionInfo");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      FForm.Dispose();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void TheVersionsReadAreKeptWithTheReadingAndReported()
    {
      IEReadScheme lScheme = EGScheme.Factory.NewReadScheme(FDB, EGMeterType.Manager.GetDefaults(FDB, ENMeterFamily.A112040), ENMeterFamily.A112040, FForm);
      Assert.Contains(lScheme.Pages, pSchemePage => pSchemePage.Page.PageType == ENPageType.VersionInfo);

      // Each version is padded to 12 characters so that the two together fill exactly the 24
      // declared for the block; FIRMWARE is already 12 characters long, while CE gains five
      // spaces.
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "VI000001", "000000", "VER001 " + EReadPagesTestSetUp.AsBlockData(FIRMWARE.PadRight(12) + CE.PadRight(12)));
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEVersionInfoPage lPage = (IEVersionInfoPage)EReadPagesTestSetUp.Page(lReading, ENPageType.VersionInfo);
      Assert.Contains(lPage, lReading.PagesRead);
      Assert.Null(lPage.Editor);
      // The values are trimmed because the mapped strings keep their padding spaces.
      Assert.Equal(FIRMWARE, lPage.FirmwareBuild.Trim());
      Assert.Equal(CE, lPage.CEVersion.Trim());
      string lReport = EPageTestSetUp.Report(lReading, FFolder);
      Assert.Contains("Version Info", lReport);
      Assert.Contains(FIRMWARE, lReport);
      Assert.Contains(CE, lReport);
    }

    [Fact]
    public void ASessionThatGaveNoVersionsLeavesThePageUnread()
    {
      string lFile = EReadPagesTestSetUp.WriteResults(FFolder, "VI000002", "000000");
      IEReading lReading = EReadPagesTestSetUp.ImportReading(FDB, lFile, FForm);

      IEVersionInfoPage lPage = (IEVersionInfoPage)EReadPagesTestSetUp.Page(lReading, ENPageType.VersionInfo);
      Assert.DoesNotContain(lPage, lReading.PagesRead);
      // An unread page holds an empty firmware build rather than null.
      Assert.Equal("", lPage.FirmwareBuild);
      Assert.DoesNotContain("Firmware build", EPageTestSetUp.Report(lReading, FFolder));
    }
  }
}
