using System;
using System.Collections.Generic;
using TELLERA.Base;
using TELLERA.ConnectionManager;
using System.Windows.Forms;

namespace TELLERA.PMU
{
  /// <summary>This defines the base class for the meter type management</summary>
  public abstract class ECMeterTypeManagerBase : IEMeterTypeManager
  {
    /// <summary>Constant for the simple checksum code</summary>
    private const string SIMPLE_CHECKSUM_CODE = "*1";

    /// <summary>Constant for the default model code for A10XC</summary>
    protected const string DEF_MODEL_CODE_A10XC = "S?1????SS????-??";

    /// <summary>Constant for the default model code for AMI</summary>
    protected const string DEF_MODEL_CODE_AMI = "S?????????????-??";

    private IEMeterFamilyList FMeterFamilies = EGMeterType.Factory.NewMeterFamilyList();
    private IEMeterTypeList FMeterTypes = EGMeterType.Factory.NewMeterTypeList();
    private IEMeterGroupSetList FMeterGroupSets = EGMeterType.Factory.NewMeterGroupSetList();
    private List<IEOutputOption> FOutputOptions = new List<IEOutputOption>();

    /// <summary>Method to setup the meter families</summary>
    protected abstract void SetupMeterFamilies();
    /// <summary>Method to setup the suported meter types</summary>
    protected abstract void SetupSupportedMeterTypes();
    /// <summary>Method to setup the meter groups</summary>
    protected abstract void SetupMeterGroups();
    /// <summary>Method to setup the output options</summary>
    protected abstract void SetupOutputOptions();

    /// <summary>Property to retrieve the name of the plug-in</summary>
    public abstract string PlugInName
    {
      get;
    }

    /// <summary>Default constructor</summary>
    public ECMeterTypeManagerBase()
    {
      // This is a process-wide setting on EGConnection, not per instance, so every manager
      // constructed overwrites it with serial-only support.
      EGConnection.SupportedConnectionTypes = new ENConnectionType[] { ENConnectionType.Serial };

      // These abstract hooks run from the base constructor, before any derived constructor body
      // has run. Derived overrides may use only field initializers and these protected helpers,
      // not state the derived constructor sets. The four lists above are already created because
      // field initializers run first.
      SetupOutputOptions();
      // Families are set up before meter types and groups. GetFamilyForMeterType matches group
      // families against this list, so groups added before their family would not resolve.
      SetupMeterFamilies();
      SetupSupportedMeterTypes();
      // Groups come last, so group sets can refer to meter types and families that are already
      // registered.
      SetupMeterGroups();

      // ReleaseState is virtual and is read during base construction, so an override must return a
      // value without relying on derived constructor state.
      EGPMU.Manager.ReleaseState = ReleaseState;
    }

    /// <summary>Method to add output options applicable to a given scheme type</summary>
    /// <param name="pSchemeType">The scheme type for which to add options</param>
    /// <param name="pOutputFormats">The output formats available for the scheme type</param>
    protected void AddOutputOptions(ENSchemeType pSchemeType, ENOutputFormat[] pOutputFormats)
    {
      foreach (ENOutputFormat lOutputFormat in pOutputFormats)
      {
        FOutputOptions.Add(EGMeterType.Factory.NewOutputOption(pSchemeType, lOutputFormat));
      }
    }

    /// <summary>Method to implement support for a given meter type only when it has been determined that the assembly that implements this class has been compiled with that meter type included</summary>
    /// <param name="pMeterType">The meter type for which to implement support</param>
    protected void AddCompiledSupportFor(ENMeterType pMeterType)
    {
      // A meter type may be registered only once. A second call for the same ENMeterType throws
      // before anything is created, leaving FMeterTypes unchanged.
      foreach (ECMeterType lMeterType in FMeterTypes)
      {
        if (lMeterType.MeterType == pMeterType)
        {
          throw new EXException(String.Format(ELMeterTypeCommon.MeterTypeAlreadySupportedError, pMeterType.ToString()));
        }
      }

      // This stays null for any ENMeterType without a case below, and the null check after the
      // switch turns that into an exception. Adding a new enum member therefore also needs a case
      // here.
      ECMeterType lNewMeterType = null;
      switch (pMeterType)
      {
        // PPM
        case ENMeterType.MTPPMPoint8:
          lNewMeterType = new ECMTPPMPoint8();
          break;

        // Alpha: Single Phase
        case ENMeterType.MTAlphaVision:
          lNewMeterType = new ECMTAlphaVision();
          break;
        case ENMeterType.MTAlphaVisionCTVTBug:
          lNewMeterType = new ECMTAlphaVisionCTVTBug();
          break;
        case ENMeterType.MTAlphaInpModVision:
          lNewMeterType = new ECMTAlphaInpModVision();
          break;
        case ENMeterType.MTAlphaPP:
          lNewMeterType = new ECMTAlphaPP();
          break;
        case ENMeterType.MTAlphaPPP02004:
          lNewMeterType = new ECMTAlphaPPP02004();
          break;
        case ENMeterType.MTAlphaPPCoP2:
          lNewMeterType = new ECMTAlphaPPCoP2();
          break;
        case ENMeterType.MTAlphaPPPChina:
          lNewMeterType = new ECMTAlphaPPPChina();
          break;

        // Alpha: Polyphase
        case ENMeterType.MTAlphaPPP:
          lNewMeterType = new ECMTAlphaPPP();
          break;
        case ENMeterType.MTAlphaPPPENEL:
          lNewMeterType = new ECMTAlphaPPPENEL();
          break;

        // Vietnam
        case ENMeterType.MTVietnamVision:
          lNewMeterType = new ECMTVietnamVision();
          break;
        case ENMeterType.MTVietnamVisionCTVTBug:
          lNewMeterType = new ECMTVietnamVisionCTVTBug();
          break;
        case ENMeterType.MTVietnam36BillingVision:
          lNewMeterType = new ECMTVietnam36BillingVision();
          break;
        case ENMeterType.MTVietnam36HistoricalVision:
          lNewMeterType = new ECMTVietnam36HistoricalVision();
          break;
        case ENMeterType.MTVietnamPPVision:
          lNewMeterType = new ECMTVietnamPPVision();
          break;
        case ENMeterType.MTAlphaPPPVietnam:
          lNewMeterType = new ECMTAlphaPPPVietnam();
          break;

        // Alpha: Restricted Vision
        case ENMeterType.MTAlphaInpModVisionRestricted:
          lNewMeterType = new ECMTAlphaInpModVisionRestricted();
          break;
        
        // Midafen A1800: Single Phase 1.A
        case ENMeterType.MTA112001001:
          lNewMeterType = new ECMTA112001001();
          break;
        case ENMeterType.MTA112001002:
          lNewMeterType = new ECMTA112001002();
          break;
        case ENMeterType.MTA112001003:
          lNewMeterType = new ECMTA112001003();
          break;
        case ENMeterType.MTA112001004:
          lNewMeterType = new ECMTA112001004();
          break;
        case ENMeterType.MTA112001005:
          lNewMeterType = new ECMTA112001005();
          break;
        case ENMeterType.MTA112001006:
          lNewMeterType = new ECMTA112001006();
          break;
        case ENMeterType.MTA112001007:
          lNewMeterType = new ECMTA112001007();
          break;
        
        // Midafen A1800: Polyphase 1.A
        case ENMeterType.MTA114001001:
          lNewMeterType = new ECMTA114001001();
          break;
        case ENMeterType.MTA114001002:
          lNewMeterType = new ECMTA114001002();
          break;
        case ENMeterType.MTA114001003:
          lNewMeterType = new ECMTA114001003();
          break;
        case ENMeterType.MTA114001004:
          lNewMeterType = new ECMTA114001004();
          break;
        case ENMeterType.MTA114001005:
          lNewMeterType = new ECMTA114001005();
          break;
        case ENMeterType.MTA114001006:
          lNewMeterType = new ECMTA114001006();
          break;
        case ENMeterType.MTA114001007:
          lNewMeterType = new ECMTA114001007();
          break;

        // Midafen A10XC
        case ENMeterType.MTA100CFlag:
          lNewMeterType = new ECMTA100CFlag();
          break;
        case ENMeterType.MTA100CIrDA:
          lNewMeterType = new ECMTA100CIrDA();
          break;
        case ENMeterType.MTA102CFlag:
          lNewMeterType = new ECMTA102CFlag();
          break;
        case ENMeterType.MTA102CIrDA:
          lNewMeterType = new ECMTA102CIrDA();
          break;
        case ENMeterType.MTA103CFlag:
          lNewMeterType = new ECMTA103CFlag();
          break;

        // Midafen A1800: Single Phase 1.C
        case ENMeterType.MTA1120A1001:
          lNewMeterType = new ECMTA1120A1001();
          break;
        case ENMeterType.MTA1120A1002:
          lNewMeterType = new ECMTA1120A1002();
          break;
        case ENMeterType.MTA1120A1003:
          lNewMeterType = new ECMTA1120A1003();
          break;
        case ENMeterType.MTA1120A1004:
          lNewMeterType = new ECMTA1120A1004();
          break;
        case ENMeterType.MTA1120A1005:
          lNewMeterType = new ECMTA1120A1005();
          break;
        case ENMeterType.MTA1120A1006:
          lNewMeterType = new ECMTA1120A1006();
          break;
        case ENMeterType.MTA1120A1007:
          lNewMeterType = new ECMTA1120A1007();
          break;
        
        // Midafen A1800: Polyphase 1.C
        case ENMeterType.MTA1140A1001:
          lNewMeterType = new ECMTA1140A1001();
          break;
        case ENMeterType.MTA1140A1002:
          lNewMeterType = new ECMTA1140A1002();
          break;
        case ENMeterType.MTA1140A1003:
          lNewMeterType = new ECMTA1140A1003();
          break;
        case ENMeterType.MTA1140A1004:
          lNewMeterType = new ECMTA1140A1004();
          break;
        case ENMeterType.MTA1140A1005:
          lNewMeterType = new ECMTA1140A1005();
          break;
        case ENMeterType.MTA1140A1006:
          lNewMeterType = new ECMTA1140A1006();
          break;
        case ENMeterType.MTA1140A1007:
          lNewMeterType = new ECMTA1140A1007();
          break;

        // Midafen AMI
        case ENMeterType.MTAMISinglePhase:
          lNewMeterType = new ECMTAMISinglePhase();
          break;

        // Midafen A1800: Single Phase 2.A
        case ENMeterType.MTA112002001:
          lNewMeterType = new ECMTA112002001();
          break;
        case ENMeterType.MTA112002002:
          lNewMeterType = new ECMTA112002002();
          break;
        case ENMeterType.MTA112002003:
          lNewMeterType = new ECMTA112002003();
          break;
        case ENMeterType.MTA112002004:
          lNewMeterType = new ECMTA112002004();
          break;
        case ENMeterType.MTA112002005:
          lNewMeterType = new ECMTA112002005();
          break;
        case ENMeterType.MTA112002006:
          lNewMeterType = new ECMTA112002006();
          break;
        case ENMeterType.MTA112002007:
          lNewMeterType = new ECMTA112002007();
          break;

        // Midafen A1800: Polyphase 2.A
        case ENMeterType.MTA114002001:
          lNewMeterType = new ECMTA114002001();
          break;
        case ENMeterType.MTA114002002:
          lNewMeterType = new ECMTA114002002();
          break;
        case ENMeterType.MTA114002003:
          lNewMeterType = new ECMTA114002003();
          break;
        case ENMeterType.MTA114002004:
          lNewMeterType = new ECMTA114002004();
          break;
        case ENMeterType.MTA114002005:
          lNewMeterType = new ECMTA114002005();
          break;
        case ENMeterType.MTA114002006:
          lNewMeterType = new ECMTA114002006();
          break;
        case ENMeterType.MTA114002007:
          lNewMeterType = new ECMTA114002007();
          break;

        // Midafen A1800: Single Phase 3.A
        case ENMeterType.MTA112003001:
          lNewMeterType = new ECMTA112003001();
          break;
        case ENMeterType.MTA112003002:
          lNewMeterType = new ECMTA112003002();
          break;
        case ENMeterType.MTA112003003:
          lNewMeterType = new ECMTA112003003();
          break;
        case ENMeterType.MTA112003004:
          lNewMeterType = new ECMTA112003004();
          break;
        case ENMeterType.MTA112003005:
          lNewMeterType = new ECMTA112003005();
          break;
        case ENMeterType.MTA112003006:
          lNewMeterType = new ECMTA112003006();
          break;
        case ENMeterType.MTA112003007:
          lNewMeterType = new ECMTA112003007();
          break;

        // Midafen A1800: Polyphase 3.A
        case ENMeterType.MTA114003001:
          lNewMeterType = new ECMTA114003001();
          break;
        case ENMeterType.MTA114003002:
          lNewMeterType = new ECMTA114003002();
          break;
        case ENMeterType.MTA114003003:
          lNewMeterType = new ECMTA114003003();
          break;
        case ENMeterType.MTA114003004:
          lNewMeterType = new ECMTA114003004();
          break;
        case ENMeterType.MTA114003005:
          lNewMeterType = new ECMTA114003005();
          break;
        case ENMeterType.MTA114003006:
          lNewMeterType = new ECMTA114003006();
          break;
        case ENMeterType.MTA114003007:
          lNewMeterType = new ECMTA114003007();
          break;

        // Midafen A1800: Single Phase 4.A
        case ENMeterType.MTA112004001:
          lNewMeterType = new ECMTA112004001();
          break;
        case ENMeterType.MTA112004002:
          lNewMeterType = new ECMTA112004002();
          break;
        case ENMeterType.MTA112004003:
          lNewMeterType = new ECMTA112004003();
          break;
        case ENMeterType.MTA112004004:
          lNewMeterType = new ECMTA112004004();
          break;
        case ENMeterType.MTA112004005:
          lNewMeterType = new ECMTA112004005();
          break;
        case ENMeterType.MTA112004006:
          lNewMeterType = new ECMTA112004006();
          break;
        case ENMeterType.MTA112004007:
          lNewMeterType = new ECMTA112004007();
          break;

        // Midafen A1800: Polyphase 4.A
        case ENMeterType.MTA114004001:
          lNewMeterType = new ECMTA114004001();
          break;
        case ENMeterType.MTA114004002:
          lNewMeterType = new ECMTA114004002();
          break;
        case ENMeterType.MTA114004003:
          lNewMeterType = new ECMTA114004003();
          break;
        case ENMeterType.MTA114004004:
          lNewMeterType = new ECMTA114004004();
          break;
        case ENMeterType.MTA114004005:
          lNewMeterType = new ECMTA114004005();
          break;
        case ENMeterType.MTA114004006:
          lNewMeterType = new ECMTA114004006();
          break;
        case ENMeterType.MTA114004007:
          lNewMeterType = new ECMTA114004007();
          break;
      }

      // The ENMeterType has no class mapped in the switch above.
      if (lNewMeterType == null)
      {
        throw new EXException(String.Format(ELMeterTypeCommon.MeterTypeRetrievalNoMatchError, pMeterType.ToString()));
      }
      else
      {
        // This guards the mapping table. If a case creates a class that reports a different
        // MeterType, the call throws instead of registering that type under the wrong key.
        if (lNewMeterType.MeterType != pMeterType)
        {
          throw new EXException(String.Format(ELMeterTypeCommon.MeterTypeRetrievalMismatchError, pMeterType.ToString(), lNewMeterType.MeterType.ToString()));
        }
        else
        {
          // Only a verified, non-duplicate type reaches the list, so FMeterTypes holds at most one
          // entry per ENMeterType.
          FMeterTypes.Add(lNewMeterType);
        }
      }
    }

    /// <summary>Method to add a new meter family</summary>
    /// <param name="pFamily">The new meter family</param>
    protected void AddMeterFamily(IEMeterFamily pFamily)
    {
      FMeterFamilies.Add(pFamily);
    }

    /// <summary>Method to add a new group set</summary>
    /// <param name="pGroupSet">The new meter group set</param>
    protected void AddMeterGroupSet(IEMeterGroupSet pGroupSet)
    {
      FMeterGroupSets.Add(pGroupSet);
    }

    /// <summary>Method to retrieve the family name for a given family type</summary>
    /// <param name="pFamily">The ENMeterFamily type for which to retrieve the name</param>
    /// <returns>A text string containing the name for the meter family type</returns>
    protected string GetFamilyName(ENMeterFamily pFamily)
    {
      // Families without a case, including OutputFile, get the generic undefined name rather than
      // an exception.
      switch (pFamily)
      {
        case ENMeterFamily.A10XCFlag:
          return ELMeterTypeCommon.A10XCFlagFamily;
        case ENMeterFamily.A10XCIrDA:
          return ELMeterTypeCommon.A10XCIrDAFamily;
        case ENMeterFamily.Alpha:
          return ELMeterTypeCommon.AlphaFamily;
        case ENMeterFamily.AMI:
          return ELMeterTypeCommon.AMIFamily;
        case ENMeterFamily.Polyphase:
          return ELMeterTypeCommon.PolyphaseFamily;
        case ENMeterFamily.PPM:
          return ELMeterTypeCommon.PPMFamily;
        case ENMeterFamily.SinglePhase:
          return ELMeterTypeCommon.SinglePhaseFamily;
        default:
          return ELMeterTypeCommon.UndefinedFamily;
      }
    }

    /// <summary>Method to retrieve the group name for a given family type and group code</summary>
    /// <param name="pFamily">The ENMeterFamily in which the group belongs</param>
    /// <param name="pGroup">A text string containing the group code</param>
    /// <returns>A text string containing the name for the group</returns>
    protected string GetGroupName(ENMeterFamily pFamily, string pGroup)
    {
      // Group codes are matched exactly and case-sensitively within the given family. An unknown
      // family or code, or a null code, falls through to UndefinedGroup. The same code can have a
      // different meaning in another family: "Set" maps to a different name in every family.
      switch (pFamily)
      {
        case ENMeterFamily.A10XCFlag:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetA10XCFlag;
            case "A100C":
              return ELMeterTypeCommon.GroupA100C;
            case "A102C":
              return ELMeterTypeCommon.GroupA102C;
            case "A103C":
              return ELMeterTypeCommon.GroupA103C;
          }
          break;
        case ENMeterFamily.A10XCIrDA:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetA10XCIrDA;
            case "A100C":
              return ELMeterTypeCommon.GroupA100C;
            case "A102C":
              return ELMeterTypeCommon.GroupA102C;
            case "A103C":
              return ELMeterTypeCommon.GroupA103C;
          }
          break;
        case ENMeterFamily.Alpha:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetAlpha;
            case "B":
              return ELMeterTypeCommon.GroupVisionB;
            case "F":
              return ELMeterTypeCommon.GroupMUVisionF;
            case "J":
              return ELMeterTypeCommon.GroupMUVisionJ;
            case "U":
              return ELMeterTypeCommon.GroupMUVisionU;
            case "1":
              return ELMeterTypeCommon.GroupVision1;
            case "2":
              return ELMeterTypeCommon.GroupMUVision2;
            case "4":
              return ELMeterTypeCommon.GroupMUVision4;
            case "A":
              return ELMeterTypeCommon.GroupVisionA;
            case "N":
              return ELMeterTypeCommon.GroupVisionN;
            case "Y":
              return ELMeterTypeCommon.GroupVisionY;
            case "I":
              return ELMeterTypeCommon.GroupVisionI;
            case "5":
              return ELMeterTypeCommon.GroupMUVision5;
            case "R":
              return ELMeterTypeCommon.GroupVisionR;
          }
          break;
        case ENMeterFamily.AMI:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetAMI;
            case "SP":
              return ELMeterTypeCommon.GroupAMISinglePhase;
          }
          break;
        case ENMeterFamily.Polyphase:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetPolyphase;
            case "SetA1120":
              return ELMeterTypeCommon.GroupSetPolyphaseA1120;
            case "SetA1140":
              return ELMeterTypeCommon.GroupSetPolyphaseA1140;
            case "SetVariant":
              return ELMeterTypeCommon.GroupSetPolyphaseVariant;
            case "A1120RevA":
              return ELMeterTypeCommon.GroupPolyphaseA1120RevA;
            case "A1120RevC":
              return ELMeterTypeCommon.GroupPolyphaseA1120RevC;
            case "A1120RevE":
              return ELMeterTypeCommon.GroupPolyphaseA1120RevE;
            case "A1120RevF":
              return ELMeterTypeCommon.GroupPolyphaseA1120RevF;
            case "A1140RevA":
              return ELMeterTypeCommon.GroupPolyphaseA1140RevA;
            case "A1140RevC":
              return ELMeterTypeCommon.GroupPolyphaseA1140RevC;
            case "A1140RevE":
              return ELMeterTypeCommon.GroupPolyphaseA1140RevE;
            case "A1140RevF":
              return ELMeterTypeCommon.GroupPolyphaseA1140RevF;
            case "001":
              return ELMeterTypeCommon.GroupPolyphaseB;
            case "002":
              return ELMeterTypeCommon.GroupPolyphaseC;
            case "003":
              return ELMeterTypeCommon.GroupPolyphaseD;
            case "004":
              return ELMeterTypeCommon.GroupPolyphaseE;
            case "005":
              return ELMeterTypeCommon.GroupPolyphaseF;
            case "006":
              return ELMeterTypeCommon.GroupPolyphaseG;
            case "007":
              return ELMeterTypeCommon.GroupPolyphaseH;
          }
          break;
        case ENMeterFamily.PPM:
          switch (pGroup)
          {
            case "Set":
              return ELMeterTypeCommon.GroupSetPPM;
          }
          break;
      }
      // This is reached by every break above, so any unmatched family and group pair gets the same
      // undefined name.
      return ELMeterTypeCommon.UndefinedGroup;
    }

    /// <summary>Method to load the system defaults for a given family type</summary>
    /// <param name="pFamily">The family type for which to load the defaults</param>
    /// <returns>An array of ENMeterType for the defaults for the family in order</returns>
    protected virtual ENMeterType[] GetSystemDefaults(ENMeterFamily pFamily)
    {
      // This is the fallback used by GetDefaults when stored defaults are empty. The order of each
      // array is the default order. SinglePhase and unknown families return an empty array, never
      // null, so callers can test Length.
      switch (pFamily)
      {
        case ENMeterFamily.A10XCFlag:
          return new ENMeterType[] { ENMeterType.MTA100CFlag,
                                     ENMeterType.MTA102CFlag,
                                     ENMeterType.MTA103CFlag};
        case ENMeterFamily.A10XCIrDA:
          return new ENMeterType[] { ENMeterType.MTA100CIrDA};
        case ENMeterFamily.Polyphase:
          // The Polyphase defaults list the A112 1.A types and then the A114 1.A types, fourteen
          // in all.
          return new ENMeterType[] { ENMeterType.MTA112001001,
                                     ENMeterType.MTA112001002,
                                     ENMeterType.MTA112001003,
                                     ENMeterType.MTA112001004,
                                     ENMeterType.MTA112001005,
                                     ENMeterType.MTA112001006,
                                     ENMeterType.MTA112001007,
                                     ENMeterType.MTA114001001,
                                     ENMeterType.MTA114001002,
                                     ENMeterType.MTA114001003,
                                     ENMeterType.MTA114001004,
                                     ENMeterType.MTA114001005,
                                     ENMeterType.MTA114001006,
                                     ENMeterType.MTA114001007};
        case ENMeterFamily.PPM:
          return new ENMeterType[] { ENMeterType.MTPPMPoint8};
        case ENMeterFamily.Alpha:
          return new ENMeterType[] { ENMeterType.MTAlphaInpModVision,
                                     ENMeterType.MTAlphaPP,
                                     ENMeterType.MTAlphaPPP,
                                     ENMeterType.MTAlphaPPP02004,
                                     ENMeterType.MTAlphaPPPVietnam,
                                     ENMeterType.MTAlphaPPPENEL,
                                     ENMeterType.MTAlphaPPPChina};
        case ENMeterFamily.SinglePhase:
          return new ENMeterType[] { };
        case ENMeterFamily.AMI:
          return new ENMeterType[] { ENMeterType.MTAMISinglePhase};
        default:
          return new ENMeterType[] { };
      }
    }

    /// <summary>Method to alter the compatibility of the given meter types</summary>
    /// <param name="pMeterTypes">The set of meter types whose compatibility is to be altered</param>
    /// <param name="pSingleTypeOnly">Whether to show only the groupsets and sets applicable for the first meter type or all groupsets and sets applicable for all meter types regardless of whether there are any actual duplications</param>
    /// <returns>A list of the new compatibility or nothing if it was not changed</returns>
    public IEMeterTypeList AlterCompatibility(IEMeterTypeList pMeterTypes, bool pSingleTypeOnly)
    {
      // At least one meter type is required, because only the first entry decides which family and
      // group sets the dialog shows.
      if (pMeterTypes.Count < 1)
      {
        throw EGGlobal.Factory.NewException(ELMeterTypeCommon.AlterCompatibilityHadNoMeterTypesError);
      }

      IEMeterTypeList lMeterTypeList = null;
      // Only pMeterTypes[0] picks the family. The other entries are passed to the dialog but do
      // not change which group sets are offered.
      IEMeterFamily lMeterFamily = GetFamilyForMeterType(pMeterTypes[0]);
      // The first meter type must be reachable through a registered group whose family is
      // registered. Otherwise this throws before any dialog opens.
      if (lMeterFamily == null)
      {
        throw EGGlobal.Factory.NewException(ELMeterTypeCommon.CompatibilityHasMeterTypeWithoutFamilyError);
      }
      
      // Group sets are filtered by the family's type, keeping their registration order.
      IEMeterGroupSetList lMatchingGroupSetList = EGMeterType.Factory.NewMeterGroupSetList();
      foreach (IEMeterGroupSet lMeterGroupSet in FMeterGroupSets)
      {
        if (lMeterGroupSet.Family == lMeterFamily.FamilyType)
        {
          lMatchingGroupSetList.Add(lMeterGroupSet);
        }
      }

      UICompatibility lShowCompatibility = new UICompatibility(lMeterFamily.FamilyType,
                                                               lMeterFamily.Name,
                                                               lMatchingGroupSetList,
                                                               pMeterTypes,
                                                               pSingleTypeOnly);

      // The dialog is modal. Any result other than OK, such as closing or cancelling, leaves the
      // list null, so callers must treat null as "unchanged".
      if (lShowCompatibility.ShowDialog() == DialogResult.OK)
      {
        lMeterTypeList = lShowCompatibility.GetCompatibility();
      }

      return lMeterTypeList;
    }

    /// <summary>Method to check if any family supports a particular scheme type</summary>
    /// <param name="pSchemeType">The scheme type for which to check</param>
    /// <returns>Whether any family supports the scheme type</returns>
    public bool AnyFamilySupports(ENSchemeType pSchemeType)
    {
      // The loop stops at the first supporting family. An empty family list gives false.
      foreach (IEMeterFamily lFamily in MeterFamilies)
      {
        if (lFamily.SupportsSchemeType(pSchemeType)) return true;
      }

      return false;
    }

    /// <summary>Method to build a mask for a given list of ENA1700DisplayGroups</summary>
    /// <param name="pGroups">The list of ENA1700DisplayGroups</param>
    /// <returns>A mask of the specified display groups</returns>
    public UInt64 BuildA1700DisplayGroupsMask(List<ENA1700DisplayGroup> pGroups)
    {
      // Each listed value n sets bit n. For example, values 0, 3 and 5 give 1 + 8 + 32 = 41
      // (0x29). An empty list gives 0. Listing a value twice has no further effect, and list order
      // does not matter.
      UInt64 lMask = 0;

      foreach (ENA1700DisplayGroup iGroup in pGroups)
      {
        // Values of 64 or more have no bit in a UInt64 and are left out. A shift count of 64 or
        // more would otherwise wrap to the low six bits and set the wrong bit.
        if ((byte)iGroup < 64)
        {
          lMask = lMask | ((UInt64)1 << (byte)iGroup);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENA1700Sources</summary>
    /// <param name="pSources">The list of ENA1700Sources</param>
    /// <returns>A mask of the specified sources</returns>
    public UInt64 BuildA1700SourcesMask(List<ENA1700Source> pSources)
    {
      UInt64 lMask = 0;

      foreach (ENA1700Source iSource in pSources)
      {
        if ((int)iSource < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSource);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENCustomerRegisterSources</summary>
    /// <param name="pSources">The list of ENCustomerRegisterSources</param>
    /// <returns>A mask of the specified sources</returns>
    public UInt64 BuildCustomerRegisterSourcesMask(List<ENCustomerRegisterSource> pSources)
    {
      UInt64 lMask = 0;

      foreach (ENCustomerRegisterSource iSource in pSources)
      {
        if ((int)iSource < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSource);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENDisplayErrorFlags</summary>
    /// <param name="pFlags">The list of ENDisplayErrorFlags</param>
    /// <returns>A mask of the specified flags</returns>
    public UInt64 BuildDisplayErrorFlagsMask(List<ENDisplayErrorFlag> pFlags)
    {
      UInt64 lMask = 0;

      foreach (ENDisplayErrorFlag iFlag in pFlags)
      {
        if ((int)iFlag < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iFlag);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENA1700LPSources</summary>
    /// <param name="pSources">The list of ENA1700LPSources</param>
    /// <returns>A mask of the specified sources</returns>
    public UInt64 BuildLPChannelSourceMask(List<ENA1700LPSource> pSources)
    {
      UInt64 lMask = 0;

      foreach (ENA1700LPSource iSource in pSources)
      {
        if ((int)iSource < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSource);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENRelayMeterAlarms</summary>
    /// <param name="pMeterAlarms">The list of ENRelayMeterAlarms</param>
    /// <returns>A mask of the specified alarms</returns>
    public UInt64 BuildMeterAlarmMask(List<ENRelayMeterAlarm> pMeterAlarms)
    {
      UInt64 lMask = 0;

      foreach (ENRelayMeterAlarm iMeterAlarm in pMeterAlarms)
      {
        // Every value here is shifted as it stands. C# uses only the low six bits of the count, so
        // value 64 would set bit 0, the same bit as value 0.
        lMask = lMask | ((UInt64)1 << (int)iMeterAlarm);
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENRelayModes</summary>
    /// <param name="pRelayFunctions">The list of ENRelayModes</param>
    /// <returns>A mask of the specified relay functions</returns>
    public UInt64 BuildRelayFunctionMask(List<ENRelayMode> pRelayFunctions)
    {
      UInt64 lMask = 0;

      foreach (ENRelayMode iRelayFunction in pRelayFunctions)
      {
        // As with the alarm mask, each value is shifted directly, so only values 0 to 63 give
        // distinct bits.
        lMask = lMask | ((UInt64)1 << (int)iRelayFunction);
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENRelaySources</summary>
    /// <param name="pRelaySources">The list of ENRelaySources</param>
    /// <returns>A mask of the specified sources</returns>
    public UInt64 BuildRelaySourceMask(List<ENRelaySource> pRelaySources)
    {
      UInt64 lMask = 0;

      foreach (ENRelaySource iSource in pRelaySources)
      {
        if ((int)iSource < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSource);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENSupportedMDs</summary>
    /// <param name="pSupportedMDs">The list of ENSupportedMDs</param>
    /// <returns>A mask of the specified supported scalars</returns>
    public UInt64 BuildSupportedMDsMask(List<ENSupportedMDs> pSupportedMDs)
    {
      UInt64 lMask = 0;

      foreach (ENSupportedMDs iSupportedMD in pSupportedMDs)
      {
        if ((int)iSupportedMD < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSupportedMD);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENSupportedBillingDates</summary>
    /// <param name="pSupportedBillingDates">The list of ENSupportedBillingDates</param>
    /// <returns>A mask of the specified supported scalars</returns>
    public UInt64 BuildSupportedBillingDatesMask(List<ENSupportedBillingDates> pSupportedBillingDates)
    {
      UInt64 lMask = 0;

      foreach (ENSupportedBillingDates iSupportedBillingDate in pSupportedBillingDates)
      {
        if ((int)iSupportedBillingDate < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSupportedBillingDate);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENSupportedHistoricalSets</summary>
    /// <param name="pSupportedHistoricalSets">The list of ENSupportedHistoricalSets</param>
    /// <returns>A mask of the specified supported scalars</returns>
    public UInt64 BuildSupportedHistoricalSetsMask(List<ENSupportedHistoricalSets> pSupportedHistoricalSets)
    {
      UInt64 lMask = 0;

      foreach (ENSupportedHistoricalSets iSupportedHistoricalSet in pSupportedHistoricalSets)
      {
        if ((int)iSupportedHistoricalSet < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSupportedHistoricalSet);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENSupportedSDs</summary>
    /// <param name="pSupportedSDs">The list of ENSupportedSDs</param>
    /// <returns>A mask of the specified supported scalars</returns>
    public UInt64 BuildSupportedSDsMask(List<ENSupportedSDs> pSupportedSDs)
    {
      UInt64 lMask = 0;

      foreach (ENSupportedSDs iSupportedSD in pSupportedSDs)
      {
        if ((int)iSupportedSD < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSupportedSD);
        }
      }

      return lMask;
    }

    /// <summary>Method to build a mask for a given list of ENSupportedTOUs</summary>
    /// <param name="pSupportedTOUs">The list of ENSupportedTOUs</param>
    /// <returns>A mask of the specified supported scalars</returns>
    public UInt64 BuildSupportedTOUsMask(List<ENSupportedTOUs> pSupportedTOUs)
    {
      UInt64 lMask = 0;

      foreach (ENSupportedTOUs iSupportedTOU in pSupportedTOUs)
      {
        if ((int)iSupportedTOU < 64)
        {
          lMask = lMask | ((UInt64)1 << (int)iSupportedTOU);
        }
      }

      return lMask;
    }

    /// <summary>Method to check if the display reading is available for a given meter type</summary>
    /// <param name="pMeterType">The meter type to check</param>
    /// <returns>Whether the reading is supported</returns>
    public bool CanLoadReading(IEMeterType pMeterType)
    {
      // A meter type with no resolvable family reports that no reading is available, rather than
      // throwing.
      IEMeterFamily lMeterFamily = GetFamilyForMeterType(pMeterType);
      if (lMeterFamily == null)
      {
        return false;
      }
      else
      {
        // Support depends only on the family's scheme types containing Reading. The meter type
        // itself is not consulted beyond finding its family.
        foreach (ENSchemeType iSchemeType in lMeterFamily.SchemeTypes)
        {
          if (iSchemeType == ENSchemeType.Reading)
          {
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>Method to get a list of ENA1700DisplayGroups from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENA1700DisplayGroups</param>
    /// <returns>The list of ENA1700DisplayGroups</returns>
    public List<ENA1700DisplayGroup> GetA1700DisplayGroupsFromMask(UInt64 pMask)
    {
      List<ENA1700DisplayGroup> lGroups = new List<ENA1700DisplayGroup>();
      // The result follows Enum.GetValues order, which is ascending by value, not the order used
      // when the mask was built. Duplicate enum values would each be added once per name.
      foreach (ENA1700DisplayGroup lGroup in Enum.GetValues(typeof(ENA1700DisplayGroup)))
      {
        // This mirrors the builder. Members of 64 or more are never reported, even if a caller
        // expects them.
        if ((byte)lGroup < 64)
        {
          // Testing "> 0" works for bit 63 too, because the UInt64 result is unsigned. For
          // example, mask 41 returns the members with values 0, 3 and 5.
          if ((pMask & ((UInt64)1 << (byte)lGroup)) > 0)
          {
            lGroups.Add(lGroup);
          }
        }
      }

      return lGroups;
    }

    /// <summary>Method to get a list of ENA1700Sources from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENA1700Sources</param>
    /// <returns>The list of ENA1700Sources</returns>
    public List<ENA1700Source> GetA1700SourcesFromMask(UInt64 pMask)
    {
      List<ENA1700Source> lSources = new List<ENA1700Source>();
      foreach (ENA1700Source lSource in Enum.GetValues(typeof(ENA1700Source)))
      {
        if ((int)lSource < 64)
        {
          if ((pMask & ((UInt64)1 << (int)lSource)) > 0)
          {
            lSources.Add(lSource);
          }
        }
      }

      return lSources;
    }

    /// <summary>Method to get a list of ENDisplayErrorFlags from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENDisplayErrorFlags</param>
    /// <returns>The list of ENDisplayErrorFlags</returns>
    public List<ENDisplayErrorFlag> GetDisplayErrorFlagsFromMask(UInt64 pMask)
    {
      List<ENDisplayErrorFlag> lFlags = new List<ENDisplayErrorFlag>();
      foreach (ENDisplayErrorFlag lFlag in Enum.GetValues(typeof(ENDisplayErrorFlag)))
      {
        // Here every enum member is tested as it stands. A member of 64 or more would be tested
        // against bit (value mod 64).
        if ((pMask & ((UInt64)1 << (int)lFlag)) > 0)
        {
          lFlags.Add(lFlag);
        }
      }

      return lFlags;
    }

    /// <summary>Method to get the family for a given meter type</summary>
    /// <param name="pMeterType">The meter type for which to get the family</param>
    /// <returns>The family for the meter type</returns>
    public IEMeterFamily GetFamilyForMeterType(IEMeterType pMeterType)
    {
      // A null meter type never matches, so the result is null. Otherwise the first group, in
      // group-set and group order, containing the same ENMeterType decides the family, even if
      // other groups list it under another family.
      foreach (IEMeterGroupSet lGroupSet in FMeterGroupSets)
      {
        foreach (IEMeterGroup lGroup in lGroupSet.Groups)
        {
          foreach (IEMeterType lMeterType in lGroup.Meters)
          {
            if ((pMeterType != null) && (lMeterType.MeterType == pMeterType.MeterType))
            {
              // The group's family must also be in MeterFamilies. If it is not, the search goes on
              // to later groups instead of returning.
              foreach (IEMeterFamily lMeterFamily in MeterFamilies)
              {
                if (lMeterFamily.FamilyType == lGroup.Family)
                {
                  return lMeterFamily;
                }
              }
            }
          }
        }
      }

      // Null means the meter type is not in any registered group, or its family was never added.
      return null;
    }

    /// <summary>Method to get a list of ENA1700LPSources from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENA1700LPSources</param>
    /// <returns>The list of ENA1700LPSources</returns>
    public List<ENA1700LPSource> GetLPSourcesFromMask(UInt64 pMask)
    {
      List<ENA1700LPSource> lSources = new List<ENA1700LPSource>();
      foreach (ENA1700LPSource lSource in Enum.GetValues(typeof(ENA1700LPSource)))
      {
        if ((int)lSource < 64)
        {
          if ((pMask & ((UInt64)1 << (int)lSource)) > 0)
          {
            lSources.Add(lSource);
          }
        }
      }

      return lSources;
    }

    /// <summary>Method to get a list of ENRelayMeterAlarms from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENRelayMeterAlarms</param>
    /// <returns>The list of ENRelayMeterAlarms</returns>
    public List<ENRelayMeterAlarm> GetMeterAlarmsFromMask(UInt64 pMask)
    {
      List<ENRelayMeterAlarm> lMeterAlarms = new List<ENRelayMeterAlarm>();
      foreach (ENRelayMeterAlarm lMeterAlarm in Enum.GetValues(typeof(ENRelayMeterAlarm)))
      {
        if ((pMask & ((UInt64)1 << (int)lMeterAlarm)) > 0)
        {
          lMeterAlarms.Add(lMeterAlarm);
        }
      }

      return lMeterAlarms;
    }

    /// <summary>Method to get the meter type enum value for a given meter type</summary>
    /// <param name="pMeterType">The meter type for which to get the meter type enum</param>
    /// <returns>The meter type enum value</returns>
    public IEMeterType GetMeterType(ENMeterType pMeterType)
    {
      // Registration forbids duplicate ENMeterType values, so at most one entry matches. Null is
      // returned for a type that was never added.
      IEMeterType lMeterType = null;

      foreach (IEMeterType iMeterType in FMeterTypes)
      {
        if (iMeterType.MeterType == pMeterType)
        {
          lMeterType = iMeterType;
        }
      }

      return lMeterType;
    }

    /// <summary>Method to return the correct meter type for given scheme type, product code, device number and issue identifuer</summary>
    /// <param name="pSchemeType">The scheme type for which to get the meter type</param>
    /// <param name="pProductCode">The product code</param>
    /// <param name="pDeviceNumber">The device number</param>
    /// <param name="pIssueNumber">The issue number</param>
    /// <returns>The meter type for the given scheme type, product code and device number</returns>
    public IEMeterType GetMeterType(ENSchemeType pSchemeType, string pProductCode, string pDeviceNumber, string pIssueNumber)
    {
      // The first meter type in registration order with a matching sign-on wins, so a wildcard
      // sign-on on an earlier type can shadow a more exact one on a later type.
      foreach (IEMeterType iMeterType in FMeterTypes)
      {
        foreach (IESignOn lSignOn in iMeterType.GetCompatibleSignOns(pSchemeType))
        {
          // Each of the three fields must either equal the value exactly or be "*", which accepts
          // any value. For example, product "*", device "D1", issue "*" matches any product and
          // issue with device "D1". Comparison is ordinal and case-sensitive.
          if ((lSignOn.ProductCode == pProductCode)
              || (lSignOn.ProductCode == "*"))
          {
            if ((lSignOn.DeviceNumber == pDeviceNumber)
                || (lSignOn.DeviceNumber == "*"))
            {
              if ((lSignOn.IssueNumber == pIssueNumber)
                  || (lSignOn.IssueNumber == "*"))
              {
                return iMeterType;
              }
            }
          }
        }
      }
      // Null means no registered meter type accepts this sign-on for the scheme type.
      return null;
    }

    /// <summary>Method to load the selection options for the list of meter types</summary>
    /// <returns>A list of IESelections where the value part is a ECMeterType loaded with the appropriate meter type and the text part is the MeterName</returns>
    public IESelectionList GetMeterTypeSelections()
    {
      // Selections follow registration order, with the meter type object as the value and its Name
      // as the text.
      IESelectionList lSelections = EGGlobal.Factory.NewSelectionList();
      foreach (IEMeterType lMeterType in FMeterTypes)
      {
        lSelections.Add(EGGlobal.Factory.NewSelection(lMeterType.Name, lMeterType));
      }
      return lSelections;
    }

    /// <summary>Method to get a list of ENARelayModes from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENRelayModes</param>
    /// <returns>The list of ENRelayModes</returns>
    public List<ENRelayMode> GetRelayFunctionsFromMask(UInt64 pMask)
    {
      List<ENRelayMode> lRelayFunctions = new List<ENRelayMode>();
      foreach (ENRelayMode lRelayFunction in Enum.GetValues(typeof(ENRelayMode)))
      {
        if ((pMask & ((UInt64)1 << (int)lRelayFunction)) > 0)
        {
          lRelayFunctions.Add(lRelayFunction);
        }
      }

      return lRelayFunctions;
    }

    /// <summary>Method to get a list of ENRelaySources from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENRelaySources</param>
    /// <returns>The list of ENRelaySources</returns>
    public List<ENRelaySource> GetRelaySourcesFromMask(UInt64 pMask)
    {
      List<ENRelaySource> lSources = new List<ENRelaySource>();
      foreach (ENRelaySource lSource in Enum.GetValues(typeof(ENRelaySource)))
      {
        if ((int)lSource < 64)
        {
          if ((pMask & ((UInt64)1 << (int)lSource)) > 0)
          {
            lSources.Add(lSource);
          }
        }
      }

      return lSources;
    }

    /// <summary>Method to get a list of ENSupportedMDs from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENSupportedMDs</param>
    /// <returns>The list of ENSupportedMDs</returns>
    public List<ENSupportedMDs> GetSupportedMDsFromMask(UInt64 pMask)
    {
      List<ENSupportedMDs> lSupportedMDs = new List<ENSupportedMDs>();
      foreach (ENSupportedMDs lSupportedMD in Enum.GetValues(typeof(ENSupportedMDs)))
      {
        if ((pMask & ((UInt64)1 << (int)lSupportedMD)) > 0)
        {
          lSupportedMDs.Add(lSupportedMD);
        }
      }

      return lSupportedMDs;
    }

    /// <summary>Method to get a list of ENSupportedBillingDates from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENSupportedBillingDates</param>
    /// <returns>The list of ENSupportedBillingDates</returns>
    public List<ENSupportedBillingDates> GetSupportedBillingDatesFromMask(UInt64 pMask)
    {
      List<ENSupportedBillingDates> lSupportedBillingDates = new List<ENSupportedBillingDates>();
      foreach (ENSupportedBillingDates lSupportedBillingDate in Enum.GetValues(typeof(ENSupportedBillingDates)))
      {
        if ((pMask & ((UInt64)1 << (int)lSupportedBillingDate)) > 0)
        {
          lSupportedBillingDates.Add(lSupportedBillingDate);
        }
      }

      return lSupportedBillingDates;
    }

    /// <summary>Method to get a list of ENSupportedHistoricalSets from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENSupportedHistoricalSets</param>
    /// <returns>The list of ENSupportedHistoricalSets</returns>
    public List<ENSupportedHistoricalSets> GetSupportedHistoricalSetsFromMask(UInt64 pMask)
    {
      List<ENSupportedHistoricalSets> lSupportedHistoricalSets = new List<ENSupportedHistoricalSets>();
      foreach (ENSupportedHistoricalSets lSupportedHistoricalSet in Enum.GetValues(typeof(ENSupportedHistoricalSets)))
      {
        if ((pMask & ((UInt64)1 << (int)lSupportedHistoricalSet)) > 0)
        {
          lSupportedHistoricalSets.Add(lSupportedHistoricalSet);
        }
      }

      return lSupportedHistoricalSets;
    }

    /// <summary>Method to get a list of ENSupportedSDs from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENSupportedSDs</param>
    /// <returns>The list of ENSupportedSDs</returns>
    public List<ENSupportedSDs> GetSupportedSDsFromMask(UInt64 pMask)
    {
      List<ENSupportedSDs> lSupportedSDs = new List<ENSupportedSDs>();
      foreach (ENSupportedSDs lSupportedSD in Enum.GetValues(typeof(ENSupportedSDs)))
      {
        if ((pMask & ((UInt64)1 << (int)lSupportedSD)) > 0)
        {
          lSupportedSDs.Add(lSupportedSD);
        }
      }

      return lSupportedSDs;
    }

    /// <summary>Method to get a list of ENSupportedTOUs from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENSupportedTOUs</param>
    /// <returns>The list of ENSupportedTOUs</returns>
    public List<ENSupportedTOUs> GetSupportedTOUsFromMask(UInt64 pMask)
    {
      List<ENSupportedTOUs> lSupportedTOUs = new List<ENSupportedTOUs>();
      foreach (ENSupportedTOUs lSupportedTOU in Enum.GetValues(typeof(ENSupportedTOUs)))
      {
        if ((pMask & ((UInt64)1 << (int)lSupportedTOU)) > 0)
        {
          lSupportedTOUs.Add(lSupportedTOU);
        }
      }

      return lSupportedTOUs;
    }

    /// <summary>Method to set compatibility for the data sets with a specific meter type</summary>
    /// <param name="pPage">The page for which to set compatibilty</param>
    /// <param name="pSchemeType">The scheme type for which to set compatibilty</param>
    public void RegisterCompatibleMeterTypes(IEPage pPage, ENSchemeType pSchemeType)
    {
      // Every registered meter type is given the chance to mark every set on every group of the
      // page for this scheme. The cost grows with types multiplied by sets.
      foreach (IEMeterType lMeterType in FMeterTypes)
      {
        foreach (IEPMUGroup lGroup in pPage.Groups)
        {
          foreach (IEPMUSet lSet in lGroup.Sets)
          {
            lMeterType.SetDataSetCompatibility(lSet, pSchemeType);
          }
        }
      }
    }

    /// <summary>Method to get a list of ENCustomerRegisterSources from a given mask</summary>
    /// <param name="pMask">The mask from which to get the list of ENCustomerRegisterSources</param>
    /// <returns>The list of ENCustomerRegisterSources</returns>
    public List<ENCustomerRegisterSource> GetCustomerRegisterSourcesFromMask(UInt64 pMask)
    {
      List<ENCustomerRegisterSource> lSources = new List<ENCustomerRegisterSource>();
      foreach (ENCustomerRegisterSource lSource in Enum.GetValues(typeof(ENCustomerRegisterSource)))
      {
        // Each member is shifted as it stands, unlike the matching builder, which drops members of
        // 64 or more.
        if ((pMask & ((UInt64)1 << (int)lSource)) > 0)
        {
          lSources.Add(lSource);
        }
      }

      return lSources;
    }

    /// <summary>Method to retrieve the default meter types</summary>
    /// <param name="pFamily">The family type for which to load the defaults</param>
    /// <returns>An array of ENMeterType for the defaults for the family in order</returns>
    public ENMeterType[] GetDefaults(ENMeterFamily pFamily)
    {
      // Load list of defaults from the database
      ENMeterType[] lMeterTypes = EGMeterType.Factory.NewMeterTypeDefaults(pFamily).Defaults;

      // If nothing loaded, revert to system defaults
      if (lMeterTypes.Length <= 0)
      {
        // Nothing is stored for this family, so the hard-coded list is used, which may itself be
        // empty.
        lMeterTypes = GetSystemDefaults(pFamily);
      }

      return lMeterTypes;
    }

    /// <summary>Method to get the default model code for a specified family</summary>
    /// <param name="pFamily">The family for which to return the default model code</param>
    /// <returns>The default model code</returns>
    public string GetDefaultModelCode(ENMeterFamily pFamily)
    {
      // The first family registered with this type wins.
      foreach (IEMeterFamily iMeterFamily in FMeterFamilies)
      {
        if (iMeterFamily.FamilyType == pFamily)
        {
          return iMeterFamily.DefaultModelCode;
        }
      }
      // An empty string, not null, is returned when the family is not registered.
      return "";
    }

    /// <summary>Method to retrieve the allowed output formats for a particular meter type</summary>
    /// <param name="pMeterType">The meter type for which to get output formats</param>
    /// <returns>A list of output formats for the meter type</returns>
    public List<ENOutputFormat> GetOutputFormatsForMeter(ENMeterType pMeterType)
    {
      List<ENOutputFormat> lOutputFormats = new List<ENOutputFormat>();
      lOutputFormats.Add(ENOutputFormat.OutExportFile);
      return lOutputFormats;
    }

    /// <summary>Method to retrieve the dispaly message for a given output format</summary>
    /// <param name="pOutputFormat">The output format from which to get the display message</param>
    /// <returns>A text string containing the display message for the supplied output format</returns>
    public string GetOutputFormatName(ENOutputFormat pOutputFormat)
    {
      switch (pOutputFormat)
      {
        case ENOutputFormat.OutCommandFile:
          return ELMeterTypeCommon.OutputFormatNameCommandFile;
        case ENOutputFormat.OutCSVFile:
          return ELMeterTypeCommon.OutputFormatNameCSV;
        case ENOutputFormat.OutHTMLFile:
          return ELMeterTypeCommon.OutputFormatNameHTML;
        case ENOutputFormat.OutMeter:
          return ELMeterTypeCommon.OutputFormatNameMeter;
        case ENOutputFormat.OutScriptFile:
          return ELMeterTypeCommon.OutputFormatNameMPLScript;
        case ENOutputFormat.OutPrinter:
          return ELMeterTypeCommon.OutputFormatNamePrinter;
        case ENOutputFormat.OutQuickCommand:
          return ELMeterTypeCommon.OutputFormatNameQuickCommand;
        case ENOutputFormat.OutExportFile:
          return ELMeterTypeCommon.OutputFormatNameExportFile;
        default:
          return ELMeterTypeCommon.OutputFormatNameUnsupported;
      }
    }

    /// <summary>Method to retrieve the shortcut keys for a given output format</summary>
    /// <param name="pOutputFormat">The output format from which to get the shortcut keys</param>
    /// <returns>The key combination for the supplied output format</returns>
    public Keys GetOutputFormatShortcutKeys(ENOutputFormat pOutputFormat)
    {
      switch (pOutputFormat)
      {
        case ENOutputFormat.OutCommandFile:
          // Each output format has a fixed Ctrl shortcut. The letters must stay distinct from one
          // another and from the Ctrl+U used for unsupported formats.
          return Keys.I | Keys.Control;
        case ENOutputFormat.OutCSVFile:
          return Keys.E | Keys.Control;
        case ENOutputFormat.OutHTMLFile:
          return Keys.H | Keys.Control;
        case ENOutputFormat.OutMeter:
          return Keys.M | Keys.Control;
        case ENOutputFormat.OutScriptFile:
          return Keys.L | Keys.Control;
        case ENOutputFormat.OutPrinter:
          return Keys.P | Keys.Control;
        case ENOutputFormat.OutQuickCommand:
          return Keys.Q | Keys.Control;
        case ENOutputFormat.OutExportFile:
          return Keys.O | Keys.Control;
        default:
          // Unknown formats share Ctrl+U, so two unsupported formats would get the same shortcut.
          return Keys.U | Keys.Control;
      }
    }

    /// <summary>Method to retrieve the allowed output options for a specific meter family and scheme type</summary>
    /// <param name="pSchemeType">The scheme type for which to retrieve output formats</param>
    /// <param name="pMeterFamilyType">The actual meter family type for which to retrieve output options or the meter type family for the scheme type</param>
    /// <returns>A collection of output options for the specific family and scheme</returns>
    public List<ENOutputFormat> GetOutputFormatsForScheme(ENSchemeType pSchemeType, ENMeterFamily pMeterFamilyType)
    {
      List<ENOutputFormat> lOutputFormats = new List<ENOutputFormat>();
      // The result follows FOutputOptions order, filtered to the scheme type.
      foreach (IEOutputOption iOutputOption in FOutputOptions)
      {
        if (iOutputOption.SchemeType == pSchemeType)
        {
          // OutputFile is not looked up among registered families. It allows only printer, HTML
          // and CSV, and only when those formats were added as options for this scheme.
          if (pMeterFamilyType == ENMeterFamily.OutputFile)
          {
            if ((iOutputOption.OutputFormat == ENOutputFormat.OutPrinter) 
                || (iOutputOption.OutputFormat == ENOutputFormat.OutHTMLFile)
                || (iOutputOption.OutputFormat == ENOutputFormat.OutCSVFile))
            {
              lOutputFormats.Add(iOutputOption.OutputFormat);
            }
          }
          else
          {
            // A format is added once for each registered family of this type that supports it, so
            // two families sharing a type would list the format twice.
            foreach (IEMeterFamily iMeterFamily in FMeterFamilies)
            {
              if ((iMeterFamily.FamilyType == pMeterFamilyType) && iMeterFamily.SupportsOutputFormat(iOutputOption.OutputFormat))
              {
                lOutputFormats.Add(iOutputOption.OutputFormat);
              }
            }
          }
        }
      }

      // An empty list means the scheme has no options, or the family is unregistered or supports
      // none of them.
      return lOutputFormats;
    }

    /// <summary>Property to retrieve the release state of the meter type manager</summary>
    protected virtual string ReleaseState
    {
      // By default this is empty. It is copied to EGPMU.Manager once, during construction, so
      // later changes to it are not picked up.
      get
      {
        return "";
      }
      
    }

    /// <summary>Property to retrieve the full list of meter families</summary>
    public IEMeterFamilyList MeterFamilies
    {
      // This returns the live list, not a copy. Changes a caller makes affect every lookup in this
      // class.
      get
      {
        return FMeterFamilies;
      }
    }

    /// <summary>Property to retrieve the full list of meter types</summary>
    public IEMeterTypeList MeterTypes
    {
      // This is the live registration list. Adding to it directly bypasses the duplicate and
      // mismatch checks in AddCompiledSupportFor.
      get
      {
        return FMeterTypes;
      }
    }

    /// <summary>Property to retrieve the simple checksum code</summary>
    public string SimpleChecksumCode
    {
      get
      {
        return SIMPLE_CHECKSUM_CODE;
      }
    }

    /// <summary>Property to retrieve a list of features that are unlocked by the license file</summary>
    public virtual List<ENLockableFeature> UnlockedFeatures
    {
      // A new empty list is built on every read, so by default no lockable feature is unlocked,
      // and changes to the returned list are not kept.
      get
      {
        List<ENLockableFeature> lResult = new List<ENLockableFeature>();
        return lResult;
      }
    }
  }
}
