/*
 * Adapts the shared instrumentation profile set to AMI meters, supplying channel labels, flag
 * descriptions, the parser type and the set type.
 */
using System.Collections.Generic;
using TELLERA.AppFwk;

// ReSharper disable once CheckNamespace
namespace TELLERA.PMU
{
	internal class ECSetInstrumentationProfileAMI : ECSetInstrumentationProfileBase
	{
		public ECSetInstrumentationProfileAMI( ECGroupInstrumentationProfile pGroup ) : base ( pGroup )
		{
		}

		#region Overrides

		protected override string ChannelSourceToString( ECInstrumentationProfileChannelConfig pSource )
		{
			// A channel whose value configuration is Off is labelled Off, whatever its storage
			// setting.
			if ( pSource.ValueConfiguration == ENValueConfiguration.Off )
				return ELInstrumentationProfile.Off;

			// Otherwise the label is the storage text, a space, then the value text.
			return StorageToString( pSource.StorageConfiguration ) + " " + ValueToString( pSource.ValueConfiguration );
		}

		protected override string ChannelSourceToShortString( ECInstrumentationProfileChannelConfig pSource )
		{
			if ( pSource.ValueConfiguration == ENValueConfiguration.Off )
				return ELInstrumentationProfile.Off;

			// Same rule as ChannelSourceToString, using the short forms.
			return StorageToShortString( pSource.StorageConfiguration ) + " " + ValueToShortString( pSource.ValueConfiguration );
		}

		protected override string GetFlagsDescription( List<int> pFlagIdentifiers )
		{
			// Returns "" for a null or empty list; otherwise the labels are joined with ", ", and
			// any id outside the known flags gets the unknown-flag label. For example,
			// TransientReset then an unlisted id gives the transient-reset label, ", ", then the
			// unknown label.
			string lResult = "";
			if ( pFlagIdentifiers != null )
			{
				foreach ( int lFlagIdentifier in pFlagIdentifiers )
				{
					if ( lResult != "" )
						lResult += ", ";
					switch ( (ENFlag) lFlagIdentifier )
					{
						case ENFlag.TransientReset:		lResult += ELInstrumentationProfile.TransientResetLabel; break;
						case ENFlag.TimeSynchronisation:	lResult += ELInstrumentationProfile.TimeSynchronisationLabel; break;
						case ENFlag.DataChange:			lResult += ELInstrumentationProfile.DataChangeLabel; break;
						case ENFlag.InternalBatteryFailure:	lResult += ELInstrumentationProfile.InternalBatteryFailureLabel; break;
						case ENFlag.ReverseRun:			lResult += ELInstrumentationProfile.ReverseRunLabel; break;
						case ENFlag.PartialPeriod:			lResult += ELInstrumentationProfile.PartialPeriodLabel; break;
						case ENFlag.TimeChange:				lResult += ELInstrumentationProfile.TimeChangeLabel; break;
						case ENFlag.DLSEvent:				lResult += ELInstrumentationProfile.DLSEventLabel; break;
						default:							lResult += ELInstrumentationProfile.UnknownFlagLabel; break;
					}
				}
			}
			return lResult;
		}

		protected override ECInstrumentationProfileParser GetInstrumentationProfileParser()
		{
			// AMI shares its parser class with A1140.
			return new ECInstrumentationProfileParserA1140AMI();
		}

		protected override ENPMUSetType GetSetType()
		{
			return ENPMUSetType.InstProfileAMI;
		}

		#endregion

	}
}
