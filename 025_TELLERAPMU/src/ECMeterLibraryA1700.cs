/*
 * Registers the Alpha meter family and its meter types with the type manager, driven by three Y/N
 * attributes on the family XML node. Initialise reads the switches first and adds the family, then
 * calls AddSupportFor for each type in each enabled set. Only after that does it build one group
 * set, whose groups look those types up through GetMeterType, and add it to the manager. The group
 * step relies on that order: a group lists types by their ENMeterType value, so each type must
 * already be registered under the same switch. MeterFamilies reports that only the Alpha family is
 * handled.
 */
using System.Collections.Generic;
using System.Xml;

namespace TELLERA.PMU
{
  [ECDeviceLibrary]
  public class ECMeterLibraryA1700 : ECDeviceLibraryBase
  {
    #region ECDeviceLibraryBase	Members

    /// <summary>
    /// pFamilyNode supplies the three switches and, through ExtractSchemeTypes and
    /// ExtractOutputFormats, the family's scheme types and output formats.
    /// </summary>
    public override void Initialise( ENMeterFamily pFamily, IEMeterTypeManager pManager
                                   , XmlNode pFamilyNode, Dictionary<ENMeterType, ESAssociationInfo[]> pAssocations )
    {
      // Only the exact value "Y" turns a set on, so "y" or "N" leaves it off. A missing attribute
      // gives null from the indexer, and reading Value would then throw, so all three must be
      // present.
      bool lInclStandard = ( pFamilyNode.Attributes["IncludeStandard"].Value == "Y" );
      bool lInclVietnam = ( pFamilyNode.Attributes["IncludeVietnam"].Value == "Y" );
      bool lInclA1700R = ( pFamilyNode.Attributes["IncludeA1700R"].Value == "Y" );

      // The family is added whatever the switches say, so a node with all three set to N still
      // yields the Alpha family.
      pManager.AddMeterFamily( EGMeterType.Factory.NewMeterFamily( ENMeterFamily.Alpha
                                                     , ELMeterLibraryA1700.AlphaFamily
                                                     , ExtractSchemeTypes( pFamilyNode )
                                                     , ExtractOutputFormats( pFamilyNode )
                                                     , "" ) );

      // Registration must come before the group building below, which fetches these types back by
      // their ENMeterType values.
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
        pManager.AddSupportFor( new ECMTAlphaPPPVietnam() );
      }

      if ( lInclA1700R )
      {
        // Only one type is registered under this switch, and only one group uses it.
        pManager.AddSupportFor( new ECMTAlphaInpModVisionRestricted() );
      }

      //First build the group set first so we have the meter group to reference.
      IEMeterGroupSet lGroupSet = EGMeterType.Factory.NewMeterGroupSet( ELMeterLibraryA1700.GroupSetAlpha, ENMeterFamily.Alpha );

      //VISION Simple meters
      IEMeterGroup lGroup;
      // lGroup is reassigned to a fresh group before each add, so the set holds distinct group
      // objects: seven here, the first with two meters and the rest with one.
      if ( lInclStandard )
      {
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionB, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.PPMAlphaVision ) );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlusCoP2 ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionF, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaInpModVision ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionJ, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlus ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVisionU, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlusPlus ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVision1, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.PPMAlphaVisionCTVTBug ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision2, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlusPlusChina ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision4, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlusPlusEVVANIX ) );
        lGroupSet.Groups.Add( lGroup );
      }

      //Vietnam meters
      if ( lInclVietnam )
      {
        // Five Vietnam groups follow; group A is the only one with two meters.
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionA, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.VietnamVision ) );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.VietnamVisionCTVTBug ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionN, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.Vietnam36BillingVision ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionY, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.Vietnam36HistoricalVision ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionI, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.VietnamPlusPlusVision ) );
        lGroupSet.Groups.Add( lGroup );

        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupMUVision5, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaPlusPlusPlusVietnam ) );
        lGroupSet.Groups.Add( lGroup );
      }

      //PPP - refer to pmu teams 108438
      if ( lInclA1700R )
      {
        // Groups the restricted type registered under the same switch.
        lGroup = EGMeterType.Factory.NewMeterGroup( ELMeterLibraryA1700.GroupVisionR, ENMeterFamily.Alpha );
        lGroup.Meters.Add( pManager.GetMeterType( ENMeterType.AlphaInpModVisionRestricted ) );
        lGroupSet.Groups.Add( lGroup );
      }

      // The set is handed to the manager even when every switch is off, in which case it holds no
      // groups.
      pManager.AddGroupSet( lGroupSet );
    }

    public override ENMeterFamily[] MeterFamilies
    {
      // Each get builds a new one-element array.
      get { return new ENMeterFamily[] { ENMeterFamily.Alpha }; }
    }

    #endregion ECDeviceLibraryBase	Members
  }
}
