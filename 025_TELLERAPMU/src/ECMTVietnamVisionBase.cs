using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal abstract class ECMTVietnamVisionBase : ECMTAlpha
  {
    protected ECMTVietnamVisionBase( IEFLAGDeviceDefinition pDefinition )
      : base( pDefinition )
    {
    }

    protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
    {
      if ( pMethod == ENCommsMethod.RightOptical )
      {
        switch ( pItemType )
        {
          // The six SIF items share object 726 in a packed layout: a 2-byte integer then a 4-byte
          // real per register, so register 5 spans 0-5, register 6 spans 6-11 and register 7 spans
          // 12-17. Changing one offset shifts the rest.
          case ENPMUItemType.own6: //SIF Data for Register #5 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 0, 2
              , ENMeterDataType.SIFInteger, ENByteOrder.Forward, pMethod );

          case ENPMUItemType.own7: //SIF Data for Register #5 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 2, 4
              , ENMeterDataType.SIFReal, ENByteOrder.Forward, pMethod );

          case ENPMUItemType.own8: //SIF Data for Register #6 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 6, 2
              , ENMeterDataType.SIFInteger, ENByteOrder.Forward, pMethod );

          case ENPMUItemType.own9: //SIF Data for Register #6 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 8, 4
              , ENMeterDataType.SIFReal, ENByteOrder.Forward, pMethod );

          case ENPMUItemType.own10: //SIF Data for Register #7 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 12, 2
              , ENMeterDataType.SIFInteger, ENByteOrder.Forward, pMethod );

          case ENPMUItemType.own11: //SIF Data for Register #7 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 14, 4
              , ENMeterDataType.SIFReal, ENByteOrder.Forward, pMethod );
        }
      }

      return base.DoGetDataMapping( pItemType, pIndices, pMethod );
    }

    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();

      // Only display groups Dev1, Dev2, Dev5 and Dev7 are offered for this family.
      base.SetFeatureMask( ENMaskedFeature.DisplayGroup
                         , EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>( new List<ENA1700DisplayGroup>() { ENA1700DisplayGroup.Dev1, ENA1700DisplayGroup.Dev2, ENA1700DisplayGroup.Dev5, ENA1700DisplayGroup.Dev7 } ) );

      // Sub-intervals are either none or thirty-one, with no values in between.
      base.SetFeatureMask( ENMaskedFeature.NumberOfSubIntervals
                         , EGMeterType.Manager.BuildMask<ENMaximumSubIntervals>( new List<ENMaximumSubIntervals>() { ENMaximumSubIntervals.None, ENMaximumSubIntervals.ThirtyOne } ) );
    }

    protected override bool IsCompatible( ENPMUSetType pSetType, ENSchemeType pSchemeType )
    {
      //for most types we want to accpet all types, but for SIF #5-#7
      //we only accept kWh
      switch ( pSchemeType )
      {
        // For these two schemes the listed billing set types are accepted outright; other set
        // types still go to the base check.
        case ENSchemeType.SchemePP:
        case ENSchemeType.SchemeT:
          if ( pSetType == ENPMUSetType.BillingAllAdvanced || 
            pSetType == ENPMUSetType.BillingAllAdvancedAndStandard || pSetType == ENPMUSetType.BillingAllIncludingNone )
          {
            return true;
          }
          break;

        // The unknown scheme accepts only the combined advanced and standard billing set,
        // everything else defers to the base.
        case ENSchemeType.SchemeUnknown:
          //UnknownScheme SIF 
          if ( pSetType == ENPMUSetType.BillingAllAdvancedAndStandard )
          {
            return true;
          }
          break;
      }

      return base.IsCompatible( pSetType, pSchemeType );
    }

    /// <summary>
    /// PreInput Source Values.
    /// </summary>
    protected override Dictionary<ENRelaySource, byte> RelaySourceMapping
    {
      // Relay sources use the pre-input module source values.
      get { return PreInputModuleSourceValues; }
    }
  }
}
