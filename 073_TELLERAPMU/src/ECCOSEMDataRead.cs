/*
 * The result of reading an attribute: the data, the selective access used, and an error type and
 * message, at a fixed priority of 64.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMDataRead : ECCOSEMDataBase, IECOSEMDataRead
	{
		private readonly IECOSEMSelectiveAccess FSelectiveAccess;
		private readonly ENCOSEMReadError FErrorType;
		private readonly string FErrorMessage = "";
		public ECCOSEMDataRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, IECOSEMSelectiveAccess pSelectiveAccess, ENCOSEMReadError pErrorType, string pErrorMessage) : base(pOBISCode, pAttribute, pClass, pSNReference, pData, 64) {
			FSelectiveAccess = pSelectiveAccess;
			FErrorType = pErrorType;
			FErrorMessage = pErrorMessage;
		}
		
		public override bool Matches(IECOSEMItem pItem) {
			bool lRes = false;
			if (pItem is IECOSEMDataRead) {
				IECOSEMDataRead lItem = pItem as IECOSEMDataRead;
				// The data values themselves are not compared here. The base match covers OBIS
				// code, attribute and SN reference, and then the error type and message must be
				// equal.
				lRes = (base.Matches(pItem) && (FErrorType == lItem.ErrorType) && (FErrorMessage == lItem.ErrorMessage));
				// Selective access: if both are null the check passes, if exactly one is null it
				// fails, and if both are set the decision goes to its own Matches.
				if (lRes && (lItem.SelectiveAccess == null) && (FSelectiveAccess != null)) lRes = false;
				if (lRes && (lItem.SelectiveAccess != null) && (FSelectiveAccess == null)) lRes = false;
				if (lRes && (lItem.SelectiveAccess != null) && (FSelectiveAccess != null)) lRes = lItem.SelectiveAccess.Matches(FSelectiveAccess);
			}
			return lRes;
		}

		public IECOSEMSelectiveAccess SelectiveAccess { get { return FSelectiveAccess; } }
		public ENCOSEMReadError ErrorType { get { return FErrorType; } }
		public string ErrorMessage { get { return FErrorMessage; } }
	}
}
