/*
 * Shared base for the 36-entry variants. Under Flag it maps eTouBilliedDate to 36 two-long BCD
 * entries under identifier "663" and leaves every other request to ECMTVietnamVisionBase. It also
 * adds a billing-date mask to the inherited feature masks.
 */
using System.Collections.Generic;

// namespace clauses
using TELLERA;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	abstract class ECMTVietnam36RateBase : ECMTVietnamVisionBase
	{
		protected ECMTVietnam36RateBase( IEFLAGDeviceDefinition pDefinition )
			: base( pDefinition )
		{
		}

		protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
		{
			if( ENCommsMethod.Flag == pMethod )
			{
				if( ENPMUItemType.eTouBilliedDate == pItemType )
				{
					// Entries are 2 apart from offset 0, so index 35 reads at 70; an index of 36
					// or more gives a zero-length None mapping.
					if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "663", pIndices[ 0 ] * 2, 2, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod );
					else                   return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				}
			}
			return base.DoGetDataMapping( pItemType, pIndices, pMethod );
		}

		protected override void InitialiseFeatureMasks()
		{
			// Inherited masks are set first; this class then adds the Dates13, Dates24 and Dates36
			// billing-date choices.
			base.InitialiseFeatureMasks();

			/* These should set up the bitsets correctly for the tariff so far */

			SetFeatureMask( ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask<ENSupportedBillingDates>( new List<ENSupportedBillingDates>()
				{ 
					ENSupportedBillingDates.Dates13,
					ENSupportedBillingDates.Dates24,
					ENSupportedBillingDates.Dates36,
				} ) );
		}
	}
}
