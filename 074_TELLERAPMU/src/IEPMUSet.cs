namespace TELLERA.PMU
{
	/// <summary>
	/// One alternative set of data items within a group, usable only with the meter types
	/// registered to it.
	/// </summary>
	public interface IEPMUSet : TELLERA.Base.IEBase
	{
		/// <summary>
		/// The data to check after a write, as opposed to GetMeterData which gives data to read or
		/// write.
		/// </summary>
		IEMeterDataSetCompatibleList GetAssertData(IEMeterType pMeterType, System.Collections.Generic.List<ENCommsMethod> pMethods);

		// Returns a list of comments relating to PMU data items in this set.
		System.Collections.Generic.List<string> GetComments();

		IEMeterDataSetCompatibleList GetMeterData(IEMeterType pMeterType, System.Collections.Generic.List<ENCommsMethod> pMethods);

		// Used to determine if the set is compatible with a list of meter types.
		bool IsCompatibleWith(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType);

		// Generates the contents of the PMU group that will be written into a PMU
		// Part E report.
		void PopulateReport(IEReportSection pReport);

		/// <summary>
		/// Call for every meter type before SetFeatureMasks, which needs the full set of registered
		/// types.
		/// </summary>
		void RegisterMeterType(IEMeterType pMeterType, ENSchemeType pSchemeType);
		void LinkToGlobalDataItems();

		bool HasCompleteData { get; }
		ENPMUSetType Type { get; }
		bool IsReadable(IEMeterType pMeterType);
		bool IsWritable(IEMeterType pMeterType);
		/// <summary>
		/// A bit mask of registers enabled for this set.
		/// </summary>
		ulong EnabledRegisters { get; set; }

		//This method will be called after all meter types have been registered
		//with the set.
		//Here the user of the set can select the flags (i.e. if items enageble)
		//that are common to all meter types registered as well as HOW they
		//can be enabled.
		//The PMU set can then use this information when a particular setting
		//is set and if it should be and can be enabled, it will set the full 
		//mask on the current set to be written to the meters.
		void SetFeatureMasks(System.Collections.Generic.Dictionary<ENMaskedFeature, ulong> pMasks);
	}
}
