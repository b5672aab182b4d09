/*
 * A meter data item holding data read back for a code and block, built with a default of -1, along
 * with a typed list of such reads that adds no members of its own.
 */
using TELLERA.Base;
using TELLERA.PMU.Database.Design;
using TELLERA.PMUScheme;

namespace TELLERA.PMU {
	// ECMeterDataRead
	internal class ECMeterDataRead : ECMeterDataBase, IEMeterDataRead {
		
		public ECMeterDataRead(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData) : base(pCode, pBlockNumber, pMethod, pMeterData, -1) {
		}

	}


	// ECMeterDataReadList
	internal class ECMeterDataReadList : ECList<IEMeterDataRead>, IEMeterDataReadList {
		#region IEMeterDataReadList Members
		#endregion
	}

}
