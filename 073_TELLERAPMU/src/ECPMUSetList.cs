/*
 * List of PMU sets that answers compatibility, readability and writability queries and passes
 * meter type registration to sets of a matching type.
 */
using System;
using System.Linq;

using TELLERA.AppFwk;


namespace TELLERA.PMU
{
	internal class ECPMUSetList : ECList<IEPMUSet>, IEPMUSetList
	{

		/// <summary>
		/// Returns the first compatible set, or null. Only that set gets the enabled registers and
		/// feature masks copied from the meter type list.
		/// </summary>
		public IEPMUSet GetCompatibleSet(IEMeterTypeList pMeterTypes, ENSchemeType pSchemeType)
		{
			IEPMUSet lFound = null;
			foreach (IEPMUSet lSet in this)
			{
				if (lSet.IsCompatibleWith(pMeterTypes, pSchemeType))
				{
					lFound = lSet;
					lSet.EnabledRegisters = pMeterTypes.EnabledRegisters;
					lSet.SetFeatureMasks(pMeterTypes.FeatureMasks);
					break;
				}
			}
			return lFound;
		}

		public bool IsReadable(IEMeterType pMeterType)
		{ return this.Any(pSet => pSet.IsReadable(pMeterType)); }

		public bool IsWritable(IEMeterType pMeterType)
		{ return this.Any(pSet => pSet.IsWritable(pMeterType)); }

		/// <summary>
		/// Registers with every set of the given type, not just the first, and throws when none
		/// matches.
		/// </summary>
		public void RegisterMeterType(IEMeterType pMeterType, ENPMUSetType pType, ENSchemeType pSchemeType)
		{
			bool lFound = false;
			foreach (IEPMUSet lSet in this)
			{
				if (lSet.Type == pType)
				{
					lSet.RegisterMeterType(pMeterType, pSchemeType);
					lFound = true;
				}
			}
			if (!lFound)
			{ throw EGFwk.Factory.NewException(string.Format(ELSchemeManager.RegisterMeterTypeError, pType)); }
		}
	}
}
