/*
 * Defines a Vietnam Vision meter type on top of ECMTVietnamVisionBase. Its public constructor
 * supplies an ECMDVietnamVision definition. DoGetDataMapping overrides two DSM item types and
 * otherwise falls back to the base mappings, InitialiseFeatureMasks adds billing dates 13 and 24
 * to the base masks, and CompatibleSignOns lists three sign-ons.
 */
using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
  internal class ECMTVietnamVision : ECMTVietnamVisionBase
  {
    /// <summary>
    /// Lets a subclass such as ECMTVietnamVisionCTVTBug pass in its own definition while inheriting
    /// these mappings.
    /// </summary>
    protected ECMTVietnamVision( IEFLAGDeviceDefinition pDefinition )
      : base( pDefinition )
    {
    }

    public ECMTVietnamVision()
      : base( new ECMDVietnamVision() )
    {
    }

    protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
    {
      if ( pMethod == ENCommsMethod.DSM )
      {
        switch ( pItemType )
        {
          case ENPMUItemType.MeterStatus: // not supported for right optical
            return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

          case ENPMUItemType.own5: // ECMC Status - Load Profile Memory
            // Each index takes two bytes of item 663, so index 0 reads offsets 0-1 and index 23
            // reads offsets 46-47; index 24 or above gets an empty mapping. pIndices needs at
            // least one element.
            if ( pIndices[ 0] < 24 )
            {
              return EGMeterType.Factory.NewDataMapping( "663", pIndices[ 0] * 2, 2
                , ENMeterDataType.BitField, ENByteOrder.BigEndian, pMethod );
            }
            else
            {
              return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
            }
        }
      }

      return base.DoGetDataMapping( pItemType, pIndices, pMethod );
    }

    protected override void InitialiseFeatureMasks()
    {
      base.InitialiseFeatureMasks();

      base.SetFeatureMask( ENMaskedFeature.SupportedBillingDates
                         , EGMeterType.Manager.BuildMask<ENSupportedBillingDates>( new List<ENSupportedBillingDates>() { ENSupportedBillingDates.Dates13, ENSupportedBillingDates.Dates24 } ) );
    }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new IESignOn[] 
        {
          EGMeterType.Factory.NewSignOn( "010", "002", "03" ),
          EGMeterType.Factory.NewSignOn( "010", "002", "04" ),
          EGMeterType.Factory.NewSignOn( "010", "002", "05" ),
        };
      }
    }
  }
}
