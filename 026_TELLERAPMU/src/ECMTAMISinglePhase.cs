/*
 * Defines a single-phase AMI meter type on top of ECMTAMIBase. It passes a new ECMDAMISinglePhase
 * to the base constructor and overrides the base compatibility check and its fixed properties.
 * IsCompatible widens the base rule, while the sign-on, selection and register getters return
 * fixed values.
 */
using System;
using System.Collections.Generic;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
    /// <summary>
    /// AMI meter selections mapped to base architecture
    /// </summary>
	class ECMTAMISinglePhase : ECMTAMIBase
	{
		#region lifecycle **********************************************************
		/// <summary>
		/// Each instance hands its own new ECMDAMISinglePhase to the base class.
		/// </summary>
		public ECMTAMISinglePhase() : base(new ECMDAMISinglePhase())
		{
		}

		#endregion ************************************************** lifecycle **
		#region internal APIs ******************************************************

		protected override bool IsCompatible(ENPMUSetType pSetType, ENSchemeType pSchemeType)
		{
			// Only PagesToRead sets are added here, for the read, reading and configuration schemes; every
			// other pair falls through to the base rule.
			switch (pSchemeType)
			{
				case ENSchemeType.Read:
				case ENSchemeType.Reading:
					if (pSetType == ENPMUSetType.PagesToRead)
						return true;
					// After a break the switch ends, so the base rule decides the case; for
					// example, Read with any set other than PagesToRead goes to base.IsCompatible.
					break;

				case ENSchemeType.Configuration:
					if (pSetType == ENPMUSetType.PagesToRead)
						return true;
					break;
			}

			return base.IsCompatible(pSetType, pSchemeType);
		}

		#endregion ************************************************* internal APIs **
		#region overrides **********************************************************
		#region protected interface

		protected override IESignOn[] CompatibleSignOns
		{
			// A new array is built on each read, so a caller that changes it does not change what
			// later callers get.
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("070", "001", "*") }; }
		}

		protected override IESignOn[] CompatibleConfigSignOns
		{
			// Holds the same sign-on values as CompatibleSignOns, but in a separate array.
			get { return new IESignOn[] { EGMeterType.Factory.NewSignOn("070", "001", "*") }; }
		}

		public override List<IESelection<int>> ElementSelections
		{
			// One element selection, labelled "1" with value 1, in a new list on each read.
			get { return new List<IESelection<int>>() { EGFwk.Factory.NewSelection<int>("1", 1) }; }
		}

        public override UInt64 EnabledRegisters
        {
            // A fixed mask that is the same for every instance.
            get { return 49279UL; }
        }

		#endregion *********************************************** protected interface **
		#endregion **************************************************** overrides **
	}
}
