/*
 * A Vietnam Vision variant built on an ECMDVietnamVisionCTVTBug definition. Under DSM it reads six
 * item types as single bytes at offset 0 of meter items 642 to 647, and its sign-on list has "01"
 * and "02" in place of the parent's "03" to "05".
 */
namespace TELLERA.PMU
{
  internal class ECMTVietnamVisionCTVTBug : ECMTVietnamVision
  {
    public ECMTVietnamVisionCTVTBug() : base( new ECMDVietnamVisionCTVTBug() ) { }

    protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
    {
      if ( pMethod == ENCommsMethod.DSM )
      {
        switch ( pItemType )
        {
          case ENPMUItemType.kWExp: //MDI1 EXP 10
            // No byte order is passed here, unlike the parent's multi-byte mappings, since each
            // read is a single byte.
            return EGMeterType.Factory.NewDataMapping( "642", 0, 1
              , ENMeterDataType.Byte, pMethod );

          case ENPMUItemType.kVARExp: //MDI2 EXP 11
            return EGMeterType.Factory.NewDataMapping( "643", 0, 1
              , ENMeterDataType.Byte, pMethod );

          case ENPMUItemType.kVAExp: //MDI3 EXP 12
            return EGMeterType.Factory.NewDataMapping( "644", 0, 1
              , ENMeterDataType.Byte, pMethod );

          case ENPMUItemType.kWhDay: //MDI1 IMP 14
            return EGMeterType.Factory.NewDataMapping( "645", 0, 1
              , ENMeterDataType.Byte, pMethod );

          case ENPMUItemType.kWhNight: //MDI2 IMP 15
            return EGMeterType.Factory.NewDataMapping( "646", 0, 1
              , ENMeterDataType.Byte, pMethod );

          case ENPMUItemType.kWhWeekend: //MDI3 IMP 16
            return EGMeterType.Factory.NewDataMapping( "647", 0, 1
              , ENMeterDataType.Byte, pMethod );
        }
      }

      // Falls through to ECMTVietnamVision, so own5, MeterStatus and the base SIF mappings keep
      // the parent's DSM handling.
      return base.DoGetDataMapping( pItemType, pIndices, pMethod );
    }

    protected override IESignOn[] CompatibleSignOns
    {
      get
      {
        return new IESignOn[] 
        {
          EGMeterType.Factory.NewSignOn( "010", "002", "01" ),
          EGMeterType.Factory.NewSignOn( "010", "002", "02" ),
        };
      }
    }
  }
}
