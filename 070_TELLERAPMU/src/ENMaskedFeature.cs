namespace TELLERA.PMU
{
	/// <summary>
	/// Eighteen feature categories numbered zero to seventeen in declared order, with
	/// MaximumSubIntervals last.
	/// </summary>
	public enum ENMaskedFeature
	{
		EnabledRegisters,
		RelayFunction,
		RelayRetransmitSources,
		RelayDemandSources,
		RelayMeterAlarms,
		SupportedMDs,
		SupportedTOUs,
		LoadProfileChannelSources,
		DisplayErrorFlags,
		CustomerRegisterSources,
		SupportedBillingDates,
		SupportedHistoricalSets,
		SupportedSDs,
		/// <summary>
		/// The four A1700 members take values thirteen to sixteen.
		/// </summary>
		A1700TOUSources,
		A1700MDSources,
		A1700CDSources,
		A1700DisplayGroups,
		MaximumSubIntervals,
	}
}
