/*
 * A meter data item with a condition list that never combines with any other item, and whose
 * checksum covers each of its conditions before the base data.
 */
using TELLERA.Base;
using TELLERA.PMU.Database.Design;
using TELLERA.PMUScheme;

namespace TELLERA.PMU {
	// ECMeterProcedure
	internal class ECMeterProcedure : ECMeterDataBase, IEMeterProcedure {
		
		private IEMeterDataConditionList FConditions = EGScheme.Factory.NewMeterDataConditionList();

		public ECMeterProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount) : base(pCode, pBlockNumber, pMethod, pByteCount, -1) {
		}
		
		public ECMeterProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, IEMeterDataConditionList pConditions) : base(pCode, pBlockNumber, pMethod, pMeterData, -1) {
			FConditions = pConditions;
		}

		#region IEMeterDataSetCompatible Members
		
		/// <summary>
		/// Returns false in every case, so each procedure stays separate whatever its conditions.
		/// </summary>
		public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem) {
			return false;
		}

		public override void DoChecksum() {
			foreach (IEMeterDataCondition cond in this.Conditions) {
				cond.DoChecksum();
			}
			base.DoChecksum();
		}
		#endregion
		
		#region IEConditionalMeterData Members
		
		public IEMeterDataConditionList Conditions {
			get {return FConditions;}
		}
		
		#endregion
	}
}
