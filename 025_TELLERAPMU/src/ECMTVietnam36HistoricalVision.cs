/*
 * Maps historical meter items to offsets inside numbered data areas when the Flag comms method is
 * used, for a device whose definition is a new ECMDVietnam36HistoricalVision. DoGetDataMapping
 * turns an item type and its index array into a mapping of identifier, offset, length and data
 * type. Any other item, and any other method, goes to the inherited mapping in
 * ECMTVietnam36RateBase. InitialiseFeatureMasks adds the supported historical set counts to the
 * inherited masks. CompatibleSignOns gives the single sign-on this type accepts.
 */
using System.Collections.Generic;

// namespace clauses
using TELLERA;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Builds on ECMTVietnam36RateBase, which already maps billed dates under identifier "663" and
	/// sets the billing-date mask, so this class adds only the "543", "544" and "548" mappings and
	/// its own sign-on.
	/// </summary>
	class ECMTVietnam36HistoricalVision : ECMTVietnam36RateBase
	{
		/// <summary>
		/// Creates a new definition object for every instance and hands it up the constructor chain
		/// through ECMTVietnam36RateBase.
		/// </summary>
		public ECMTVietnam36HistoricalVision()
			: base( new ECMDVietnam36HistoricalVision() )
		{
		}

		/// <summary>
		/// pIndices[0] picks one of 36 records (0 to 35) and any later indices pick an entry inside
		/// that record. Only upper bounds are tested, and every index a case reads must exist in
		/// the array, or the access throws IndexOutOfRangeException.
		/// </summary>
		protected override IEPMUMapping DoGetDataMapping( ENPMUItemType pItemType, int[] pIndices, ENCommsMethod pMethod )
		{
			// Only Flag is handled here; any other method skips the switch and is answered by the
			// base mapping.
			if( ENCommsMethod.Flag == pMethod )
			{
				// Every case returns, so a matched item never reaches the base call; an unmatched
				// item drops out of the switch to it.
				switch( pItemType )
				{
				// Records under "543" are 615 apart and pIndices[1] steps 8 per Float entry, so
				// {2, 3} gives 2*615 + 3*8 + 0 = 1254. An index of 36 or more yields a zero-length
				// None mapping instead of an error.
				case ENPMUItemType.eA1700ImportActiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 8 + 0, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Same layout starting at 80, which leaves room for ten 8-long entries before it;
				// {2, 3} gives 1334.
				case ENPMUItemType.eA1700ExportActiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 8 + 80, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Starts at 208 inside the record, with the same 8-long stride.
				case ENPMUItemType.eA1700ImportReactiveHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 8 + 208, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Entries here are 9 apart: 8 for this Float value and 1 for the status byte at
				// +248, so value and status interleave. {0, 2} gives 258 for the value and 266 for
				// its status.
				case ENPMUItemType.eA1700InterSupplyQBlockHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 9 + 240, 8, ENMeterDataType.Float, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700InterSupplyQStatusHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 9 + 248, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Three indices: pIndices[1] steps 36 and pIndices[2] steps 12, and each 12-long
				// entry holds a 4-long time at +312, a type byte at +316 and a 7-long source at
				// +317. For {1, 2, 1}: 615 + 72 + 12 + 312 = 1011. pIndices must have at least
				// three elements.
				case ENPMUItemType.eA1700SSCTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 312, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700SSCTypeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 316, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// The 7-long source ends at +324, exactly where the next 12-long entry (312 + 12)
				// begins.
				case ENPMUItemType.eA1700SSCSourceHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + pIndices[ 1 ] * 36 + pIndices[ 2 ] * 12 + 317, 7, ENMeterDataType.RawString, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

				// The tail of each 615-long record runs from 600 to 614. It holds this 2-long
				// state, timestamps at 602 and 606, a shared byte at 610 and a last timestamp at
				// 611 that ends exactly at 615. Only pIndices[0] is read.
				case ENPMUItemType.eA1700DataLoggerStateHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 600, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogSetTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 602, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogEventTimeHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 606, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// This case and the next seven use another NewDataMapping overload. All point at
				// offset 610 with length 1 and differ only in the fourth argument, 0 through 7,
				// with the fifth fixed at 1, so eight items share one location.
				case ENPMUItemType.eA1700LogLDrivenHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 0, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogSSCHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 1, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogMPsHealthHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 2, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogTamperedHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 3, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogReverseHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 4, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogQFlowHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 5, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogMDA_RRCleared: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 6, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700LogLogPB: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 610, 1, 7, 1, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Last field of the record, 611 to 614.
				case ENPMUItemType.eA1700LogTime: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "543", pIndices[ 0 ] * 615 + 611, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				
				// Records under "544" are 66 long and filled without gaps. Each holds four groups
				// of a 2-long value followed by three 4-long entries, with three status bytes
				// after the first and fourth groups. A 4-long value at 62 then closes the record
				// at 66.
				case ENPMUItemType.eA1700TouEWhHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 0, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// pIndices[1] must be below 3 here; {1, 2} gives 66 + 8 + 2 = 76.
				case ENPMUItemType.eA1700TouValueHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 2, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// Status bytes are 1 apart and follow the three values: {1, 2} gives 66 + 2 + 14 =
				// 82.
				case ENPMUItemType.eA1700TouValueStatusHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] + 14, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// The second group starts at 17, right after the status bytes at 14 to 16; this
				// group and the next have no status bytes.
				case ENPMUItemType.eA1700TouActiveEHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 17, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouActiveValueHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 19, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouReactiveEHistorical: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 31, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eA1700TouActiveReactiveHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 33, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2E: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 45, 2, ENMeterDataType.UnsignedShort, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2Value: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] * 4 + 47, 4, ENMeterDataType.TimeStamp, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				case ENPMUItemType.eVNamA1700TouA2Status: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 3 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + pIndices[ 1 ] + 59, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				// 4 long at 62, ending the 66-long record.
				case ENPMUItemType.eA1700TouLastReset: if( pIndices[ 0 ] < 36 ) return EGMeterType.Factory.NewDataMapping( "544", pIndices[ 0 ] * 66 + 62, 4, ENMeterDataType.Unsigned, ENByteOrder.LittleEndian, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

				// Records under "548" are 38 apart and hold 16 one-byte entries from 22, so 22 +
				// 16 fills the record to 38; both indices are bounded. {1, 15} gives 38 + 15 + 22
				// = 75.
				case ENPMUItemType.eA1700RegTimeHistorical: if( pIndices[ 0 ] < 36 && pIndices[ 1 ] < 16 ) return EGMeterType.Factory.NewDataMapping( "548", pIndices[ 0 ] * 38 + pIndices[ 1 ] + 22, 1, ENMeterDataType.Byte, pMethod ); else return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );

				// Answered with a None mapping for any index without reading pIndices, so under
				// Flag this item never reaches the base.
				case ENPMUItemType.eA1700EnergyCapturePeriodHistorical: return EGMeterType.Factory.NewDataMapping( "", 0, 0, ENMeterDataType.None, pMethod );
				}
			}
			// Reached for non-Flag methods and for item types not listed above;
			// ECMTVietnam36RateBase handles billed dates and passes the rest further up.
			return base.DoGetDataMapping( pItemType, pIndices, pMethod );
		}

		/// <summary>
		/// Runs the inherited setup first, which includes the billing-date mask from
		/// ECMTVietnam36RateBase, then adds the historical set counts this meter supports as a mask
		/// built from the listed values.
		/// </summary>
		protected override void InitialiseFeatureMasks()
		{
			base.InitialiseFeatureMasks();

			/* These should set up the bitsets correctly for the tariff so far */
			SetFeatureMask( ENMaskedFeature.SupportedHistoricalSets, EGMeterType.Manager.BuildMask<ENSupportedHistoricalSets>( new List<ENSupportedHistoricalSets>()
				{ 
			    ENSupportedHistoricalSets.Sets3,
			    ENSupportedHistoricalSets.Sets12,
			    ENSupportedHistoricalSets.Sets15,
			    ENSupportedHistoricalSets.Sets18,
			    ENSupportedHistoricalSets.Sets24,
			    ENSupportedHistoricalSets.Sets36,
				} ) );
		}

		protected override IESignOn[] CompatibleSignOns
		{
			get
			{
				// A new one-element array is built on every read, with sign-on arguments "010",
				// "024", "*"; ECMTVietnamPPVision uses "025" in the second place.
				return new IESignOn[] { EGMeterType.Factory.NewSignOn( "010", "024", "*" ) };
			}
		}
	}
}
