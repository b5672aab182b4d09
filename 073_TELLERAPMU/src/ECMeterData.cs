/*
 * A maskable meter data item that can carry a list of conditions. A conditional item never
 * combines with another item. Its conditions are checksummed ahead of the base data. Two items
 * match only when their base data match and their conditions pair up by code, block, data, mask
 * and operator.
 */
using System;
using System.Windows.Forms;

using TELLERA.Base;
using TELLERA.PMU.Database.Design;
using TELLERA.PMUScheme;

namespace TELLERA.PMU {
	// ECMeterData
	internal class ECMeterData : ECMaskableMeterData, IEConditionalMeterData {
		
		/// <summary>
		/// This is replaced by the second constructor, which stores the passed list as given with
		/// no null check.
		/// </summary>
		private IEMeterDataConditionList FConditions = EGScheme.Factory.NewMeterDataConditionList();

		public ECMeterData(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, short pDefault) : base(pCode, pBlockNumber, pMethod, pByteCount, pDefault) {
		}
		
		public ECMeterData(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, string pMeterMask, IEMeterDataConditionList pConditions, short pDefault) : base(pCode, pBlockNumber, pMethod, pMeterData, pMeterMask, pDefault) {
			FConditions = pConditions;
		}

		#region IEMeterDataSetCompatible Members

		public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem) {
			// Both sides must be free of conditions. This item must have none, and the other item
			// must either not be conditional or have an empty condition list.
			return (base.CanBeCombinedWith(pItem) && this.Conditions.Count == 0 && !(pItem is IEConditionalMeterData && (pItem as IEConditionalMeterData).Conditions.Count > 0));
		}

		public override void DoChecksum() {
			foreach (IEMeterDataCondition cond in this.Conditions) {
				cond.DoChecksum();
			}
			base.DoChecksum();
		}

		public override bool Matches(IEMeterDataSetCompatible pItem) {
			bool flag = pItem is ECMeterData;
			if (flag) {
				flag = base.Matches (pItem);
			}
			if (flag) {
				// Equal counts are required first. After that, each condition here only needs some
				// equal partner, so [A, A] matches [A, B] because each A finds an A.
				flag = ((this.Conditions.Count == (pItem as ECMeterData).Conditions.Count));
			}
			if (flag) {
				foreach (IEMeterDataCondition cond in this.Conditions) {
					bool flag1 = false;
					foreach (IEMeterDataCondition cond1 in (pItem as ECMeterData).Conditions) {
						if ((cond.Code == cond1.Code && cond.BlockNumber == cond1.BlockNumber && cond.MeterData == cond1.MeterData && cond.MeterMask == cond1.MeterMask && cond.Operator == cond1.Operator)) {
							flag1 = true;
							break;
						}
					}
					if (!flag1) {
						flag = false;
						break;
					}
				}
			}
			return flag;
		}

		#endregion
		#region IEConditionalMeterData Members
		
		public IEMeterDataConditionList Conditions {
			get {return FConditions;}
		}
		
		#endregion

	}

}
