/*
 * A maskable meter data item that states an expected value together with a failure message and a
 * failure code. Each constructor passes -1 as the default to the base. Combining and matching
 * first require the other item to be an assertion too, then apply the base check, then require an
 * identical message and code.
 */
using TELLERA.PMU.Database.Design;
using TELLERA.Base;
using TELLERA.PMUScheme;

namespace TELLERA.PMU {


	// ECMeterDataAssertion
	internal class ECMeterDataAssertion : ECMaskableMeterData, IEMeterDataAssertion {
		
		/// <summary>
		/// Used when a constructor without pFailureCode builds the item.
		/// </summary>
		private byte FFailureCode = 19;
		private string FFailureMessage = "";

		/// <summary>
		/// The constructors come in pairs. One form takes a byte count and the other takes data
		/// plus a mask, and each form has a variant with an explicit failure code.
		/// </summary>
		public ECMeterDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage) : base(pCode, pBlockNumber, pMethod, pByteCount, -1) {
			FFailureMessage = pFailureMessage;
		}

		public ECMeterDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, string pMeterMask, string pFailureMessage) : base(pCode, pBlockNumber, pMethod, pMeterData, pMeterMask, -1) {
			FFailureMessage = pFailureMessage;
		}

		public ECMeterDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, string pFailureMessage, byte pFailureCode) : base(pCode, pBlockNumber, pMethod, pByteCount, -1) {
			FFailureMessage = pFailureMessage;
			FFailureCode = pFailureCode;
		}
		
		public ECMeterDataAssertion(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pMeterData, string pMeterMask, string pFailureMessage, byte pFailureCode) : base(pCode, pBlockNumber, pMethod, pMeterData, pMeterMask, -1) {
			FFailureMessage = pFailureMessage;
			FFailureCode = pFailureCode;
		}

		#region IEMeterDataSetCompatible Members

		public override bool CanBeCombinedWith(IEMeterDataSetCompatible pItem) {
			// The type test runs first, so the later casts cannot yield null.
			bool result = (pItem is ECMeterDataAssertion);
			
			if (result)
				result = base.CanBeCombinedWith(pItem);
			
			if (result)
				result = (((pItem as ECMeterDataAssertion).FailureMessage == FailureMessage) && ((pItem as ECMeterDataAssertion).FailureCode == FailureCode));
			
			return result;
		}


		/// <summary>
		/// Follows the same steps as CanBeCombinedWith, but uses base.Matches for the middle check.
		/// </summary>
		public override bool Matches(IEMeterDataSetCompatible pItem) {
			bool result = (pItem is ECMeterDataAssertion);
			
			if (result)
				result = base.Matches(pItem);
			
			if (result)
				result = (((pItem as ECMeterDataAssertion).FailureMessage == FailureMessage) && ((pItem as ECMeterDataAssertion).FailureCode == FailureCode));
			
			return result;
		}

		#endregion
		#region IEMeterDataAssertion Members

		/// <summary>
		/// Read-only; only the constructors set it.
		/// </summary>
		public byte FailureCode {
			get {return FFailureCode;}
		}
		
		public string FailureMessage {
			get {return FFailureMessage;}
		}
		#endregion
	}

}
