/*
 * Edits the alarm reporting mask of a new AMI configuration scheme, saves it, reopens it in a new
 * editor and checks both the page's list view and the scheme's report. Each test instance has its
 * own database folder, opened with the AMI device libraries and the AlarmReporting page.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using TELLERA.Tests.Schemes;
using Xunit;

namespace TELLERA.Tests.Pages.AlarmReporting
{
  /// <summary>
  /// The Alarm Reporting page (the AMI alarm reporting mask) of an AMI configuration scheme.
  /// </summary>
  public class AlarmReportingPageTests : IDisposable
  {
    /// <summary>
    /// Alarm texts as they appear in the list view and in the report; the tests tell the two covers
    /// apart by them.
    /// </summary>
    private const string TERMINAL_COVER = "Terminal Cover Tamper In Progress";
    private const string MAIN_COVER = "Main Cover Tamper In Progress";
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-alarm-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public AlarmReportingPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.AMI), "AlarmReporting");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Returns the alarm row whose text is pText; Single throws if the list view holds none or more
    /// than one.
    /// </summary>
    private static ListViewItem Alarm(Control pEditor, string pText)
    {
      return EPageTestSetUp.Control<ListView>(pEditor, "lvAlarms").Items.Cast<ListViewItem>().Single(pItem => pItem.Text == pText);
    }

    [Fact]
    public void TheMaskIsEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Alarm mask");
      Assert.Contains("Alarm Reporting", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.AlarmReporting).Editor;
      // Terminal cover starts checked in a new scheme and is unchecked before saving.
      Assert.True(Alarm(lPageEditor, TERMINAL_COVER).Checked);
      Alarm(lPageEditor, TERMINAL_COVER).Checked = false;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.AlarmReporting).Editor;
      // Reopened, the unchecked alarm stays off while main cover, left untouched, stays on.
      Assert.False(Alarm(lReopenedEditor, TERMINAL_COVER).Checked);
      Assert.True(Alarm(lReopenedEditor, MAIN_COVER).Checked);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Alarm Reporting", lReport);
      Assert.Contains(MAIN_COVER, lReport);
      // The report names the checked main cover and not the unchecked terminal cover.
      Assert.DoesNotContain(TERMINAL_COVER, lReport);
    }

    [Fact]
    public void AMaskWithNoAlarmIsReportedAsNoneSelected()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.AMI, "Empty alarm mask");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.AlarmReporting).Editor;
      // Deselect All clears every row, as the next line checks, before the empty mask is saved.
      EPageTestSetUp.Click(EPageTestSetUp.Control<Button>(lPageEditor, "btnDeselectAll"));
      Assert.All(EPageTestSetUp.Control<ListView>(lPageEditor, "lvAlarms").Items.Cast<ListViewItem>(), pItem => Assert.False(pItem.Checked));
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      // With nothing checked, the report says "None selected" instead of listing alarms.
      Assert.Contains("None selected", lReport);
      Assert.DoesNotContain(MAIN_COVER, lReport);
    }
  }
}
