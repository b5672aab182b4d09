using System.Collections.Generic;
using System.Xml;

namespace TELLERA.PMU
{
  [ECDeviceLibrary]
  public class ECMeterLibraryA1700 : ECDeviceLibraryBase
  {
    #region ECDeviceLibraryBase	Members

    public override void Initialise( ENMeterFamily pFamily, IEMeterTypeManager pManager
                                   , XmlNode pFamilyNode, Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations )
    {
      // Each attribute must exist on the family node; a missing one throws here, and any value
      // other than "Y" counts as off.
      bool lInclStandard = ( pFamilyNode.Attributes["IncludeStandard"].Value == "Y" );
      bool lInclVietnam = ( pFamilyNode.Attributes["IncludeVietnam"].Value == "Y" );
      bool lInclA1700R = ( pFamilyNode.Attributes["IncludeA1700R"].Value == "Y" );

      // The family is registered before any meter type so the types below have a family to join.
      pManager.AddMeterFamily( EGMeterType.Factory.NewMeterFamily( ENMeterFamily.MTPA
                                                     , ELMeterLibraryA1700.AlphaFamily
                                                     , ExtractSchemeTypes( pFamilyNode )
                                                     , ExtractOutputFormats( pFamilyNode )
                                                     , "" ) );

      // Meter types must be registered before the grouping below, because groups fetch them back
      // through GetMeterType.
      if ( lInclStandard )
      {
        pManager.AddSupportFor( new ECMTAlphaVision() );
        pManager.AddSupportFor( new ECMTAlphaVisionCTVTBug() );
        pManager.AddSupportFor( new ECMTAlphaPPCoP2() );
        pManager.AddSupportFor( new ECMTAlphaPPPChina() );
        pManager.AddSupportFor( new ECMTAlphaInpModVision() );
        pManager.AddSupportFor( new ECMTAlphaPP() );
        pManager.AddSupportFor( new ECMTAlphaPPP() );
        pManager.AddSupportFor( new ECMTAlphaPPPENEL() );
      }

      if ( lInclVietnam )
      {
        pManager.AddSupportFor( new ECMTVietnamVision() );
        pManager.AddSupportFor( new ECMTVietnamVisionCTVTBug() );
        pManager.AddSupportFor( new ECMTVietnam36BillingVision() );
        pManager.AddSupportFor( new ECMTVietnam36HistoricalVision() );
        pManager.AddSupportFor( new ECMTVietnamPPVision() );
        // Registered under the Vietnam switch, yet its group below is built only when the A1700R
        // switch is on.
        pManager.AddSupportFor( new ECMTAlphaPPPVietnam() );
      }

      if ( lInclA1700R )
      {
        pManager.AddSupportFor( new ECMTAlphaInpModVisionRestricted() );
      }

      //First build the group set first so we have the meter group to reference.
      IEMeterGroupSet lGroupSet = EGMeterType.Factory.NewMeterGroupSet( ELMeterLibraryA1700.GroupSetAlpha, ENMeterFamily.MTPA );

      //VISION Simple meters
      IEMeterGroup lGroup;
      // Each group's membership depends on the same switch used for registration, so a group never
      // asks for a type that was not added.
      if ( lInclStandard )
      {
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionB, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISION ) );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPPCoP2 ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionF, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONINPMOD ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionJ, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPP ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionU, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPrePayment ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVision1, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISION_CHINA ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision2, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPPPCHINA ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision4, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPPPENEL ) );
        lGroupSet.Groups.Add( lGroup );
      }

      //Vietnam meters
      if ( lInclVietnam )
      {
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionA, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_VISION ) );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_VISION_PP_CoP2 ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionN, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_36BILLING_VISION ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionY, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_36_HIST_VISION ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionI, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_VISION_PP ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision5, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VIET_HIST_VISION ) );
        lGroupSet.Groups.Add( lGroup );
      }

      //PPP - refer to pmu teams 108438
      if ( lInclA1700R )
      {
        // Groups the Vietnam PPP type, which is registered only when the Vietnam switch is on as
        // well.
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionR, ENMeterFamily.MTPA );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.MTPA_VISIONPPPVIET ) );
        lGroupSet.Groups.Add( lGroup );
      }

      // The set is added even if every switch is off, in which case it holds no groups.
      pManager.AddGroupSet( lGroupSet );
    }

    #endregion ECDeviceLibraryBase	Members
  }
}
