/*
 * Works the Customer Registers page of a new Alpha configuration scheme of type AlphaPlusPlusPlus,
 * where each customer register, once its group is checked, takes up to three sources from combo
 * boxes. The first test saves, reopens and reports a register's sources; the second checks how a
 * choice in one source combo narrows or closes the next.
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

namespace TELLERA.Tests.Pages.CustomerRegisters
{
  /// <summary>
  /// The Customer Registers page (the energy sources each customer register sums) of an A1700
  /// configuration scheme.
  /// </summary>
  public class CustomerRegistersPageTests : IDisposable
  {
    private readonly string FFolder = Path.Combine(Path.GetTempPath(), "pmu-customer-registers-tests-" + Guid.NewGuid().ToString("N"));
    private readonly IEDBConnection FDB;

    public CustomerRegistersPageTests()
    {
      Directory.CreateDirectory(FFolder);
      FDB = EPageTestSetUp.Open(FFolder, EPageTestSetUp.DeviceLibraries(EPageTestSetUp.A1700), "CustomerRegisters");
    }

    public void Dispose()
    {
      EPageTestSetUp.Close();
      Directory.Delete(FFolder, true);
    }

    /// <summary>
    /// Source combos are found by name, so source 2 of register 1 is the control "cbCD1Source2".
    /// </summary>
    private static ComboBox Source(Control pEditor, int pRegister, int pSource)
    {
      return EPageTestSetUp.Control<ComboBox>(pEditor, "cbCD" + pRegister + "Source" + pSource);
    }

    /// <summary>
    /// A combo is open when its ECReadOnlyComboBox ReadOnly flag is off; the cast fails for any
    /// other combo type.
    /// </summary>
    private static bool IsOpen(ComboBox pBox)
    {
      return !((ECReadOnlyComboBox)pBox).ReadOnly;
    }

    /// <summary>
    /// Returns the values the combo offers, read from its items as selections of
    /// ENCustomerRegisterSource.
    /// </summary>
    private static ENCustomerRegisterSource[] Offered(ComboBox pBox)
    {
      return pBox.Items.Cast<IESelection<ENCustomerRegisterSource>>().Select(pSelection => pSelection.Value).ToArray();
    }

    [Fact]
    public void TheSourcesAreEditedSavedReadBackAndReported()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Customer registers", ENMeterType.AlphaPlusPlusPlus);
      Assert.Contains("Customer Registers", EPageTestSetUp.PageList(lEditor));
      Control lPageEditor = EPageTestSetUp.Select(lEditor, ENPageType.CustomerRegisters);
      // The quadrant panel is shown for this meter type.
      Assert.True(EPageTestSetUp.Control<Panel>(lPageEditor, "pnlQuadrantContainer").Visible);
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        // Checking the group turns register 1 on before its sources are set.
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbCustomerRegister1").Checked = true;
        Source(lPageEditor, 1, 1).SelectedValue = ENCustomerRegisterSource.ImportWh;
        Source(lPageEditor, 1, 2).SelectedValue = ENCustomerRegisterSource.VAh;
        Source(lPageEditor, 1, 3).SelectedValue = ENCustomerRegisterSource.Input1;
        EPageTestSetUp.Fail(lAnswers);
      }
      IESchemeTreeItem lItem = EPageTestSetUp.Save(lEditor);

      IUSchemeEditor lReopened = EPageTestSetUp.OpenConfigScheme(FDB, lItem);
      Control lReopenedEditor = (Control)EPageTestSetUp.Page(lReopened, ENPageType.CustomerRegisters).Editor;
      // Each source reads back from the reopened editor as it was set, and the report names the
      // register with its sources.
      Assert.Equal(ENCustomerRegisterSource.ImportWh, Source(lReopenedEditor, 1, 1).SelectedValue);
      Assert.Equal(ENCustomerRegisterSource.VAh, Source(lReopenedEditor, 1, 2).SelectedValue);
      Assert.Equal(ENCustomerRegisterSource.Input1, Source(lReopenedEditor, 1, 3).SelectedValue);
      string lReport = EPageTestSetUp.Report(lReopened.Scheme, FFolder);
      Assert.Contains("Customer Register 1", lReport);
      Assert.Contains("ImportWh", lReport);
      Assert.Contains("Input1", lReport);
    }

    [Fact]
    public void ActiveEnergyInSourceOneShutsOutReactiveSourcesAndNoneClosesTheRest()
    {
      IUSchemeEditor lEditor = EPageTestSetUp.NewConfigScheme(FDB, ENMeterFamily.Alpha, "Source rules", ENMeterType.AlphaPlusPlusPlus);
      Control lPageEditor = (Control)EPageTestSetUp.Page(lEditor, ENPageType.CustomerRegisters).Editor;
      using (EDialogAnswers lAnswers = new EDialogAnswers())
      {
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbCustomerRegister1").Checked = true;
        // A reactive source 1 leaves source 2 with reactive choices such as Q2varh and without
        // ExportWh.
        Source(lPageEditor, 1, 1).SelectedValue = ENCustomerRegisterSource.Q1varh;
        Assert.Contains(ENCustomerRegisterSource.Q2varh, Offered(Source(lPageEditor, 1, 2)));
        Assert.DoesNotContain(ENCustomerRegisterSource.ExportWh, Offered(Source(lPageEditor, 1, 2)));

        // Switching source 1 to ExportWh takes both ExportWh and the reactive Q2varh out of source
        // 2's choices.
        Source(lPageEditor, 1, 1).SelectedValue = ENCustomerRegisterSource.ExportWh;
        Assert.DoesNotContain(ENCustomerRegisterSource.ExportWh, Offered(Source(lPageEditor, 1, 2)));
        Assert.DoesNotContain(ENCustomerRegisterSource.Q2varh, Offered(Source(lPageEditor, 1, 2)));
        // A real source in slot 2 leaves slot 3 open, here for Input2.
        Source(lPageEditor, 1, 2).SelectedValue = ENCustomerRegisterSource.VAh;
        Assert.True(IsOpen(Source(lPageEditor, 1, 3)));
        Source(lPageEditor, 1, 3).SelectedValue = ENCustomerRegisterSource.Input2;

        // Setting source 2 back to NoSource clears source 3 to NoSource and closes it, so no
        // source follows a gap.
        Source(lPageEditor, 1, 2).SelectedValue = ENCustomerRegisterSource.NoSource;
        Assert.Equal(ENCustomerRegisterSource.NoSource, Source(lPageEditor, 1, 3).SelectedValue);
        Assert.False(IsOpen(Source(lPageEditor, 1, 3)));

        // A two-source register clears a reactive source two the same way.
        EPageTestSetUp.Control<ECCheckedGroupBox>(lPageEditor, "cgbCustomerRegister2").Checked = true;
        Source(lPageEditor, 2, 1).SelectedValue = ENCustomerRegisterSource.Q1varh;
        Source(lPageEditor, 2, 2).SelectedValue = ENCustomerRegisterSource.Q2varh;
        // Register 2 held Q1varh and Q2varh; moving source 1 to ExportWh resets source 2, no
        // longer allowed, to NoSource.
        Source(lPageEditor, 2, 1).SelectedValue = ENCustomerRegisterSource.ExportWh;
        Assert.Equal(ENCustomerRegisterSource.NoSource, Source(lPageEditor, 2, 2).SelectedValue);
        EPageTestSetUp.Fail(lAnswers);
      }
    }
  }
}
