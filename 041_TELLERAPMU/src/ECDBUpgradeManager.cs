/*
 * Runs database upgrades for PMU plug-ins through the base upgrade manager's hooks.
 * GetNonStandardUpgradeRequired asks every plug-in whether its database needs upgrading and caches
 * the plug-ins and their answers. DoNonStandardUpgrade must run after it, because it reads that
 * cache.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TELLERA.Base;

namespace TELLERA.PMU
{
	class ECDBUpgradeManager : ECStorageUpgradeManagerBase
	{												   
		#region Stufff for the generic upgrade stuff

		const int DB_VERSION_REQUIRED = 0;

		#region implementation of ECStorageUpgradeManagerBase

		public override void CreateIndices(IEStorageManager pManager)
		{
		}

		public override void DoNonStandardUpgrade(IEStorageManager pManager)
		{
			for (int i = 0; i < FPlugIns.Count; i++)
			{
				if (FUpgradeRequired[i])
				{
					FPlugIns[i].UpgradeDB(pManager);
				}
			}
			// Drops the cached list, so GetNonStandardUpgradeRequired must run again before
			// another upgrade pass.
			FPlugIns = null;
		}

		List<IEPMUPlugIn> FPlugIns;
		/// <summary>
		/// Index i matches FPlugIns[i].
		/// </summary>
		bool[] FUpgradeRequired;
		public override bool GetNonStandardUpgradeRequired(IEStorageManager pManager)
		{
			bool retVal = false;

			FPlugIns = EGPMU.Manager.GetSetOfPlugIns();
			FUpgradeRequired = new bool[FPlugIns.Count];
			// There is no early exit, so every plug-in is asked. For example, with three plug-ins
			// where only the second reports true, the flags become [false, true, false] and the
			// method returns true.
			for (int i = 0; i < FPlugIns.Count; i++)
			{
				FUpgradeRequired[i] = FPlugIns[i].IsDBUpgradeRequired(pManager);
				if (FUpgradeRequired[i])
				{
					retVal = true;
				}
			}
			return retVal;
		}

		public override int GetVersionRequired()
		{
			return DB_VERSION_REQUIRED;
		}

		public override void UpgradeTo(IEStorageManager pManager, int pVersionRequired)
		{
			switch (pVersionRequired)
			{
				case 1:
					break;
				case 2:
					break;
				case 3:
					break;
				case 4:
					break;
				case 5:
					break;
				case 6:
					break;
				case 7:
					break;
				case 8:
					break;
			}
		}

		#endregion

		#endregion
	}
}
