/*
 * Works the Billing page of a new A1120 configuration scheme: billing dates and automatic reset
 * are set through the page's controls, saved, reopened and checked both in the controls and in the
 * report. One test checks the day limit as the month changes, and another checks a yearly action
 * date object directly, without the page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TELLERA.AppFwk;
using TELLERA.PMU;
using TELLERA.Tests.Pages.Settings;
using Xunit;

namespace TELLERA.Tests.Pages.Billing
{
  /// <summary>
  /// The Billing page of an A1120 configuration scheme: the billing dates and automatic reset.
  /// </summary>
  public class BillingPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-billing-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public BillingPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1120), "Billing");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    [Fact]
    public void BillingDatesAndResetAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "Billing dates");
      Assert.Contains("Billing", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Billing).Editor;
      // Turning the dates group on and then clicking the default button fills the billing date
      // rows.
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbBillingDates").Checked = true;
      EPageActions.Click(EPageTestSetUp.Control<Button>(lPageEditor, "btnDefaultBillingDates"));
      EPageTestSetUp.Control<CheckBox>(lPageEditor, "ckAutoReset").Checked = true;
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.Billing).Editor;
      // Row 1 of the defaults reads back as month 2, day 29, and the report lists other defaults
      // such as 31 January and 30 November.
      Assert.Equal(2, EPageTestSetUp.Control<ComboBox>(lReopenedEditor, "cbBillingDateMonth1").SelectedValue);
      Assert.Equal(29m, EPageTestSetUp.Control<NumericUpDown>(lReopenedEditor, "nudBillingDateDay1").Value);
      Assert.True(EPageTestSetUp.Control<CheckBox>(lReopenedEditor, "ckAutoReset").Checked);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Billing Dates", lReport);
      Assert.Contains("31, January", lReport);
      Assert.Contains("30, November", lReport);
      // The angle brackets match the label as the whole text of an HTML element in the report.
      Assert.Contains(">Auto Reset MDs<", lReport);
    }

    [Fact]
    public void ADayBeyondTheNewMonthIsCutToItsLastDay()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.A112040, "April dates");
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.Billing).Editor;
      EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbBillingDates").Checked = true;
      EPageActions.Click(EPageTestSetUp.Control<Button>(lPageEditor, "btnDefaultBillingDates"));
      Assert.Equal(31m, EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudBillingDateDay0").Value);

      // Moving row 0 from its default day 31 to month 4 lowers the day's Maximum to 30 and cuts
      // the day down to it.
      EPageTestSetUp.Control<ComboBox>(lPageEditor, "cbBillingDateMonth0").SelectedValue = 4;
      Assert.Equal(30m, EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudBillingDateDay0").Maximum);
      Assert.Equal(30m, EPageTestSetUp.Control<NumericUpDown>(lPageEditor, "nudBillingDateDay0").Value);
    }

    [Fact]
    public void AYearlyDateMovedFromThe29thToThe28thOfFebruaryKeepsThe28th()
    {
      // A yearly date set to February 29 and then to the 28th must keep 28, both on the object and
      // after a round trip through AsMeterData into a new date.
      IE16BitActionDate lDate = EGMeterType.Factory.New16BitActionDate(ENActionDateRepeatInterval.EveryYear);
      lDate.Month = 2;
      lDate.Day = 29;
      lDate.Day = 28;
      Assert.Equal(28, lDate.Day);
      Assert.Equal(28, EGMeterType.Factory.New16BitActionDate(lDate.AsMeterData).Day);
    }
  }
}
