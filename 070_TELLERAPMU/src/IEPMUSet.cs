using System;
using System.Collections.Generic;

namespace TELLERA.PMU
{
	// Some interfaces need specifying here so that sub interfaces can reference them
	// without cyclic dependencies, for example a page will contain a list of sets
	// but also a IEPageSet might reference its parent Scheme which in turn would
	// require a reference to the IEPage, thus cyclic dependencies.

	/// <summary>
	/// Generic interface for sets of PMU items.
	/// This is the core object of all schemes, every scheme contains one IEPMUSetList
	/// which refers to one or more IEPMUSet type objects containing a specific set of
	/// meter data items.
	/// </summary>
	public interface IEPMUSet
	{
		/// <summary>
		/// Indicates whether this set is compatible with the schemeType, meter types, hardware optionsType and features (password not meter cost) provided. 
		/// </summary>
		/// <param name="pMeterTypes">Schemes must be only compatible with all of them.</param>
		/// <param name="pSchemeType">The scheme type to check.</param>
		/// <returns>True if compatible.</returns>
		bool IsCompatibleWith(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType);

		/// <summary>
		/// Obtains a list of the comments that pertain to this scheme, implementations
		/// may add their own comments, should inclusion or compatibility change, and so on.
		/// </summary>
		/// <returns>List of text comments.</returns>
		List<String> GetComments();

		/// <summary>
		/// Queries the type of this set, into various defined types.
		/// </summary>
		ENPMUSetType Type { get; }

		/// <summary>
		/// Obtains a reference to the group which owns this set.
		/// </summary>
		/// <returns>The group object.</returns>
		IEPMUGroup GetGroup();

		/// <summary>
		/// Initialises a new set which has just been created, deriving implementations may wish to add some set items here.
		/// </summary>
		void Init();

		/// <summary>
		/// Called to add the items of this set to the provided report section object.
		/// Similar concept to a ListView item, implementors are expected to handle how the set is represented in a report.
		/// </summary>
		/// <param name="pReport">The section within which to provide the set details.</param>
		void PopulateReport(IEReportSection pReport);

		/// <summary>
		/// Registers that the set is compatible with a specific meter type, used by the packagers.
		/// The scheme will sort this data into a list and check the list for compatibility.
		/// </summary>
		/// <param name="pMeterType">The meter type which is supported.</param>
		/// <param name="pSchemeType">The scheme type to register with this type.</param>
		void RegisterMeterType(IEMeterType pMeterType, ENSchemeType pSchemeType);

		/// <summary>
		/// A set is sometimes created before the environment is available for linking up access to GlobalDataItems.
		/// This method should be called when the environment has been fully loaded to ensure the link is in-tact.
		/// If the set is not linked after this point undefined behaviours will occur.
		/// </summary>
		void LinkToGlobalDataItems();

		/// <summary>
		/// A set of assert items for this set.
		/// </summary>
		IEPMUAssertItemList AssertItems { get; }

		/// <summary>
		/// The list of data items for this set.
		/// </summary>
		IEPMUItemList DataItems { get; }

		/// <summary>
		/// Queries whether data items have been initialised or not
		/// </summary>
		bool HasCompleteData { get; }

		/// <summary>
		/// Queries whether this set is readable on the given meter type.
		/// </summary>
		/// <param name="pMeterType">Indicates which meter type is to be read.</param>
		/// <returns>True if it is.</returns>
		bool IsReadable(IEMeterType pMeterType);

		/// <summary>
		/// Queries whether this set is writable on the given meter type.
		/// </summary>
		/// <param name="pMeterType">Indicates which meter type is to be written.</param>
		/// <returns>True if it is.</returns>
		bool IsWritable(IEMeterType pMeterType);

		/// <summary>
		/// The bitset of registers enabled for this set.
		/// </summary>
		ulong EnabledRegisters { get; set; }

		/// <summary>
		/// Applies the masks of the masked features to this set.
		/// </summary>
		/// <param name="pMasks">The mask value for each masked feature.</param>
		void SetFeatureMasks(Dictionary<ENMaskedFeature, ulong> pMasks);
	}
}
