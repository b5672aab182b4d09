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
      if ( pMethod == ENCommsMethod.DSM )
      {
        switch ( pItemType )
        {
          // The six SIF items share object 726 in a packed layout: a 2-byte integer then a 4-byte
          // real per register, so register 5 spans 0-5, register 6 spans 6-11 and register 7 spans
          // 12-17. Changing one offset shifts the rest.
          case ENPMUItemType.own6: //SIF Data for Register #5 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 0, 2
              , ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod );

          case ENPMUItemType.own7: //SIF Data for Register #5 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 2, 4
              , ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod );

          case ENPMUItemType.own8: //SIF Data for Register #6 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 6, 2
              , ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod );

          case ENPMUItemType.own9: //SIF Data for Register #6 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 8, 4
              , ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod );

          case ENPMUItemType.own10: //SIF Data for Register #7 for Last billing period
            return EGMeterType.Factory.NewDataMapping( "726", 12, 2
              , ENMeterDataType.Unsigned, ENByteOrder.BigEndian, pMethod );

          case ENPMUItemType.own11: //SIF Data for Register #7 for Current billing period
            return EGMeterType.Factory.NewDataMapping( "726", 14, 4
              , ENMeterDataType.Float, ENByteOrder.BigEndian, pMethod );
        }
      }

      return base.DoGetDataMapping( pItemType, pIndices, pMethod );
    }

    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();

      // Only display groups Dev1, Dev2, Dev5 and Dev7 are offered for this family.
      base.SetFeatureMask( ENMaskedFeature.A1700DisplayGroups
                         , EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>( new List<ENA1700DisplayGroup>() { ENA1700DisplayGroup.AllMeters, ENA1700DisplayGroup.NonMultiUtilityRegisters, ENA1700DisplayGroup.MultiUtilityRegisters, ENA1700DisplayGroup.InputModule } ) );

      // Sub-intervals are either none or thirty-one, with no values in between.
      base.SetFeatureMask( ENMaskedFeature.MaximumSubIntervals
                         , EGMeterType.Manager.BuildMask<ENMaximumSubIntervals>( new List<ENMaximumSubIntervals>() { ENMaximumSubIntervals.SubInterval1, ENMaximumSubIntervals.SubInterval15 } ) );
    }

    protected override bool IsCompatible( ENPMUSetType pSetType, ENSchemeType pSchemeType )
    {
      //for most types we want to accpet all types, but for SIF #5-#7
      //we only accept kWh
      switch ( pSchemeType )
      {
        // For these two schemes the listed billing set types are accepted outright; other set
        // types still go to the base check.
        case ENSchemeType.Read:
        case ENSchemeType.Reading:
          if ( pSetType == ENPMUSetType.CommsBillingReset || 
            pSetType == ENPMUSetType.AutomaticBillingDatesSelfRead || pSetType == ENPMUSetType.EndOfBilling )
          {
            return true;
          }
          break;

        // The unknown scheme accepts only the combined advanced and standard billing set,
        // everything else defers to the base.
        case ENSchemeType.Configuration:
          //UnknownScheme SIF 
          if ( pSetType == ENPMUSetType.AutomaticBillingDatesSelfRead )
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
