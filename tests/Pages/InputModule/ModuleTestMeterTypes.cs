using System.Collections.Generic;
using System.Linq;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.Tests.Pages.InputModule
{
  /// <summary>
  /// An A1700 with an input module, as the definitions name it; the shipped device library
  /// offers the input-module and instrumentation-event sets to no configuration scheme, so this
  /// meter type takes them.
  /// </summary>
  internal class ECModuleTestDefinition : ECMDA100CFlag
  {
    public override ENMeterType GetMeterType() { return ENMeterType.AlphaInpModVision; }
  }

  internal class ECModuleTestMeterType : ECFLAGMeterType
  {
    private static readonly ENPMUSetType[] FSetTypes =
    {
      ENPMUSetType.InputModuleConfigurationHeader, ENPMUSetType.InputModuleConfiguration, ENPMUSetType.InputModuleInstall,
      ENPMUSetType.InputModuleSynchronisation, ENPMUSetType.InputModuleRegisterFormat,
      ENPMUSetType.InstrumentationEventsHeader, ENPMUSetType.InstrumentationEvent
    };

    public ECModuleTestMeterType() : base(new ECModuleTestDefinition()) { }

    protected override IESignOn[] CompatibleSignOns { get { return new IESignOn[0]; } }
    protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
    {
      return pSchemeType == ENSchemeType.Configuration && FSetTypes.Contains(pSetType);
    }
    public override List<IESelection<int>> ElementSelections { get { return new List<IESelection<int>>(); } }
    public override List<IESelection<bool>> LoadProfilingSelections { get { return new List<IESelection<bool>>(); } }
    public override List<IESelection<int>> RelaySelections { get { return new List<IESelection<int>>(); } }
  }

  /// <summary>
  /// The A1700 family with the meter type above, set up as the meter-type plug-in sets up its
  /// families once the capabilities check has passed.
  /// </summary>
  internal class ECModuleTestMeterTypeManager : ECMeterTypeManagerBase
  {
    public ECModuleTestMeterTypeManager() : base(new ENConnectionType[0], false) { }

    protected override void SetupMeterTypes()
    {
      AddMeterFamily(EGMeterType.Factory.NewMeterFamily(ENMeterFamily.Alpha, "A1700", new[] { ENSchemeType.Configuration },
        new[] { ENOutputFormat.HTML }, ""));
      AddSupportFor(new ECModuleTestMeterType());
      IEMeterGroupSet lGroupSet = EGMeterType.Factory.NewMeterGroupSet("A1700", ENMeterFamily.Alpha);
      IEMeterGroup lGroup = EGMeterType.Factory.NewMeterGroup("Input module", ENMeterFamily.Alpha);
      lGroup.Meters.Add(GetMeterType(ENMeterType.AlphaInpModVision));
      lGroupSet.Groups.Add(lGroup);
      AddGroupSet(lGroupSet);
    }

    public override string PlugInName { get { return "Test"; } }
  }
}
