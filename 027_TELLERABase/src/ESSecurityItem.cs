/*
 * Security entry that pairs an item ID and name with a string of access-level letters.
 */
using System;
using Utilities;

namespace TELLERA.Base {
	internal struct ESSecurityItem : IESecurityItem {
		private int FItemID;
		private String FItemName;
		private String FAccessLevels;

		public ESSecurityItem(int pItemID, String pItemName)
			: this() {
			FItemID = pItemID;
			FItemName = pItemName;
			// The two-argument constructor stores "F" as is, without the letter check or the added
			// N.
			FAccessLevels = "F";
		}

		public ESSecurityItem(int pItemID, String pItemName, String pAccessLevels)
			: this() {
			FItemID = pItemID;
			FItemName = pItemName;
			// This constructor adds N if it is missing, so "va" becomes "VAN"; any letter outside
			// VACMDFEN, compared case-insensitively, throws a validation exception.
			if (pAccessLevels.ToUpper().IndexOf('N') < 0) pAccessLevels += "N";
			String vChars = "VACMDFEN";
			char vC;
			foreach (char xC in pAccessLevels.ToUpper()) {
				vC = xC;
				if (vChars.IndexOf(vC) < 0) throw EGGlobal.Factory.NewValidationException(String.Format(ELSecurity.InvalidAccessLevelError, vC));
			}
			FAccessLevels = pAccessLevels.ToUpper();
		}

		public int ItemID { get { return FItemID; } }

		public String ItemName { get { return FItemName; } }

		public String AccessLevels { get { return FAccessLevels; } }
	}
}
