using System;
using System.IO;
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.MeterTypes
{
  /// <summary>
  /// The device libraries' meter types take the sets of the groups that the pages give their
  /// family, so that a new scheme of the family's default meter types fills those pages.
  /// </summary>
  public class PageCompatibilityTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-pagecompat-tests-" + Guid.NewGuid().ToString("N"));

    public PageCompatibilityTests()
    {
      Directory.CreateDirectory(FFolder);
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void ANewA1700ConfigurationSchemeFillsEveryGroupOfItsSettingsPages()
    {
      IEDBConnection lDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700),
        "InputModule", "InstrumentationEvents", "Passwords", "TimeAndDate", "MeterIdentifiers", "A1700Display");
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(lDB, ENMeterFamily.Alpha, "A1700 settings");

      Assert.Equal(6, lEditor.Scheme.Pages.Count);
      Assert.All(lEditor.Scheme.Pages.Select(pSchemePage => pSchemePage.Page),
        pPage => Assert.All(pPage.Groups.Cast<IEPMUGroup>(), pGroup => Assert.NotNull(pGroup.BestSet)));
    }
  }
}
