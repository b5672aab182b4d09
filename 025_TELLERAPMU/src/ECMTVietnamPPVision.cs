/*
 * Maps meter items to offsets for a device whose definition is a new ECMDVietnamPPVision, on top
 * of ECMTAlphaPPAll. DoGetDataMapping works in two stages: the "543" and "544" historical areas
 * answer both Flag and DSM, while "548", "663" and six fixed "726" values answer Flag only.
 * Anything unmatched, and any other method, goes to the base. InitialiseFeatureMasks adds
 * billing-date, historical-set and display-group masks after the inherited ones. IsCompatible
 * accepts two set types for read schemes, and CompatibleSignOns names one sign-on.
 */
using System.Collections.Generic;

// namespace clauses
using TELLERA;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// It does not derive from ECMTVietnam36RateBase, so it repeats that class's billed-date
	/// mapping and billing-date mask itself.
	/// </summary>
	class ECMTVietnamPPVision : ECMTAlphaPPAll
	{
		/// <summary>
		/// Creates a new ECMDVietnamPPVision for every instance and passes it to ECMTAlphaPPAll.
		/// </summary>
		public ECMTVietnamPPVision()
			: base( new ECMDVietnamPPVision() )
		{
		}

		/// <summary>
		/// pIndices[0] picks one of 36 records (0 to 35) and any later indices pick entries inside
		/// it. Only upper bounds are tested, and every index a case reads must exist in the array.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
		{
			// This first switch serves DSM as well as Flag; every case returns, so a match never
			// reaches the second stage.
			if( ENCommsMethod.Flag == pMethod || ENCommsMethod.DSM == pMethod )
			{
				switch( pItemType )
				{
				// Records under "543" are 743 apart here, 128 more than in
				// ECMTVietnam36HistoricalVision; {2, 3} gives 2*743 + 3*8 = 1510.
				case ENPMUItemType.eA1700ImportActiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 8 + 0, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700ExportActiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 8 + 80, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Reactive starts at 336 instead of 208, and every later offset in the record
				// shifts by the same 128.
				case ENPMUItemType.eA1700ImportReactiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 8 + 336, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Value and status entries interleave 9 apart, 8 for the Float and 1 for the
				// status byte at +376; {0, 2} gives 386 for the value and 394 for its status.
				case ENPMUItemType.eA1700InterSupplyQBlockHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 9 + 368, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700InterSupplyQStatusHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 9 + 376, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// pIndices[1] steps 36 and pIndices[2] steps 12 over a 4-long time, a type byte
				// and a 7-long source at +440, +444 and +445. {1, 2, 1} gives 743 + 72 + 12 + 440
				// = 1267. pIndices must hold three elements.
				case ENPMUItemType.eA1700SSCTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 440, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700SSCTypeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 444, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700SSCSourceHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 445, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				
				// The record tail runs from 728 to 742: this 2-long state, timestamps at 730 and
				// 734, a shared byte at 738 and a timestamp at 739 that ends exactly at 743.
				case ENPMUItemType.eA1700DataLoggerStateHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 728, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogSetTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 730, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogEventTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 734, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// These eight cases share offset 738 and length 1 and differ only in the fourth
				// argument, 0 to 7, with the fifth fixed at 1.
				case ENPMUItemType.eA1700LogLDrivenHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 0, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogSSCHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 1, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogMPsHealthHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 2, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogTamperedHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 3, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogReverseHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 4, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogQFlowHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 5, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogMDA_RRCleared: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 6, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogLogPB: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 738, 1, 7, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Last field of the record, 739 to 742.
				case ENPMUItemType.eA1700LogTime: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 743 + 739, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				
				// The "544" record keeps the same 66-long layout as in
				// ECMTVietnam36HistoricalVision, so these offsets match it case for case.
				case ENPMUItemType.eA1700TouEWhHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// {1, 2} gives 66 + 8 + 2 = 76; a pIndices[1] of 3 or more gives a None mapping.
				case ENPMUItemType.eA1700TouValueHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Status bytes sit 1 apart after the three values: {1, 2} gives 66 + 2 + 14 = 82.
				case ENPMUItemType.eA1700TouValueStatusHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] + 14, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouActiveEHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 17, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouActiveValueHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 19, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouReactiveEHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 31, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouActiveReactiveHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 33, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2E: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 45, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2Value: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 47, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2Status: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] + 59, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// 4 long at 62, closing the 66-long record.
				case ENPMUItemType.eA1700TouLastReset: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 62, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

				// Returns a None mapping under both methods without reading pIndices, so this item
				// never reaches the base under Flag or DSM.
				case ENPMUItemType.eA1700EnergyCapturePeriodHistorical: return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				}
			}
			// Second stage, Flag only: a DSM request for these items skips it and goes to the
			// base.
			if( ENCommsMethod.Flag == pMethod )
			{
				switch( pItemType )
				{
				// Records under "548" are 54 apart and hold up to 32 one-byte entries from 22, so
				// 22 + 32 fills the record to 54; the 36-set class uses 38 and 16. {1, 31} gives
				// 54 + 31 + 22 = 107.
				case ENPMUItemType.eA1700RegTimeHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 32 ) return EGMeterType.Factory.NewDataMapping( "548", pIndices[ 0 ] * 54 + pIndices[ 1 ] + 22, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Same as in ECMTVietnam36RateBase: 2-long BCD entries 2 apart under "663", so
				// index 35 reads at 70.
				case ENPMUItemType.eTouBilliedDate: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "663", pIndices[ 0 ] * 2, 2, ENMeterDataType.BCD, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

				// These six items ignore pIndices and lie back to back under "726": 2 long at 0, 4
				// at 2, 2 at 6, 4 at 8, 2 at 12 and 4 at 14, ending at 18.
				case ENPMUItemType.eTouTwiceBroken: return EGMeterType.Factory.NewDataMapping( "726", 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod );
				case ENPMUItemType.eTouR1A2ThreeBroken: return EGMeterType.Factory.NewDataMapping( "726", 2, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod );
				case ENPMUItemType.eTouFourBroken: return EGMeterType.Factory.NewDataMapping( "726", 6, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod );
				case ENPMUItemType.eTouM3N0FiveBroken: return EGMeterType.Factory.NewDataMapping( "726", 8, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod );
				case ENPMUItemType.eTouSixBroken: return EGMeterType.Factory.NewDataMapping( "726", 12, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod );
				case ENPMUItemType.eTouP0Q5SevenBroken: return EGMeterType.Factory.NewDataMapping( "726", 14, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod );
				}
			}
			// Reached for methods other than Flag and DSM, for DSM items outside the first switch,
			// and for Flag items in neither switch.
			return base.DoGetDataMapping( pItemType, pIndices, pMethod );
		}

		protected override void InitialiseFeatureMasks()
		{
			// The inherited masks are set first; then three masks are added in turn.
			base.InitialiseFeatureMasks();

			/* These should set up the bitsets correctly for the tariff so far */

			SetFeatureMask( ENMaskedFeature.SupportedBillingDates, EGMeterType.Manager.BuildMask<ENSupportedBillingDates>( new List<ENSupportedBillingDates>()
				{ 
					ENSupportedBillingDates.Dates13,
					ENSupportedBillingDates.Dates24,
					ENSupportedBillingDates.Dates36,
				} ) );

			// Same historical set counts as ECMTVietnam36HistoricalVision uses.
			SetFeatureMask( ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>( new List<ENSupportedHistoricalSets>()
				{ 
			    ENSupportedHistoricalSets.Sets3,
			    ENSupportedHistoricalSets.Sets12,
			    ENSupportedHistoricalSets.Sets15,
			    ENSupportedHistoricalSets.Sets18,
			    ENSupportedHistoricalSets.Sets24,
			    ENSupportedHistoricalSets.Sets36,
				} ) );

			// Display groups this meter offers, built like the other masks from an explicit list.
			SetFeatureMask( ENMaskedFeature.A1700DisplayGroups, EGMeterType.Manager.BuildMask<ENA1700DisplayGroup>( new List<ENA1700DisplayGroup>()
				{ 
					ENA1700DisplayGroup.AllMeters,
					ENA1700DisplayGroup.NonMultiUtilityRegisters,
					ENA1700DisplayGroup.MultiUtilityRegisters,
					ENA1700DisplayGroup.InputModule,
					ENA1700DisplayGroup.InputModule32Rate,
					ENA1700DisplayGroup.NonAlphaPPP,
				} ) );
		}

		/// <summary>
		/// For the Read and Reading schemes, ModelCode and ActivePhases are accepted here without
		/// asking the base. Any other set type, and any other scheme, gets the base answer.
		/// </summary>
		protected override bool IsCompatible( ENPMUSetType pSetType, ENSchemeType pSchemeType )
		{
			switch( pSchemeType )
			{
			case ENSchemeType.Read:
			case ENSchemeType.Reading:
				switch( pSetType )
				{
				case ENPMUSetType.ModelCode:
				case ENPMUSetType.ActivePhases:
					return true;
				}
				// Leaves the switch so the remaining set types get the base answer rather than
				// false.
				break;
			}
			return base.IsCompatible( pSetType, pSchemeType );
		}

		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				// A new array is built on every read; its second argument is "025", where
				// ECMTVietnam36HistoricalVision has "024".
				return new IESignOn[] { EGMeterType.Factory.NewSignOn( "010", "025", "*" ) };
			}
		}
	}
}
