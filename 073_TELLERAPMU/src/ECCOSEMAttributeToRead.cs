/*
 * Describes an attribute to read, optionally narrowed by a selective-access description or by
 * parameters. Matching extends the attribute comparison with a null-aware check of both.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAttributeToRead : ECCOSEMAttribute, IECOSEMAttributeToRead
	{
		private readonly IEDLMSModelItem FParameters;
		private readonly IECOSEMSelectiveAccess FSelectiveAccess;

		/// <summary>
		/// Selective-access form: the parameters stay null.
		/// </summary>
		public ECCOSEMAttributeToRead(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IECOSEMSelectiveAccess pSelectiveAccess, byte pPriority) : base(pOBISCode, pAttribute, pClass, pSNReference, pPriority) {
			FSelectiveAccess = pSelectiveAccess;
			FParameters = null;
		}

		/// <summary>
		/// Parameter form: class and SN reference are fixed at 0, and no selective access is kept.
		/// </summary>
		public ECCOSEMAttributeToRead(string pOBISCode, sbyte pAttribute, IEDLMSModelItem pParameters, byte pPriority) : base(pOBISCode, pAttribute, 0, 0, pPriority) {
			FSelectiveAccess = null;
			FParameters = pParameters;
		}
				
		public override bool Matches(IECOSEMItem pItem) {
			bool lRes = false;
			if ((pItem is IECOSEMAttributeToRead)) {
				IECOSEMAttributeToRead lItem = pItem as IECOSEMAttributeToRead;
				lRes = base.Matches(pItem);
				// Selective access and parameters follow the same rule. If both are null the check
				// passes, if exactly one is null it fails, and if both are set the decision goes
				// to their own Matches. For example, two equal attributes where only one side has
				// selective access give false.
				if (lRes && (lItem.SelectiveAccess == null) && (FSelectiveAccess != null)) lRes = false;
				if (lRes && (lItem.SelectiveAccess != null) && (FSelectiveAccess == null)) lRes = false;
				if (lRes && (lItem.SelectiveAccess != null) && (FSelectiveAccess != null)) lRes = lItem.SelectiveAccess.Matches(FSelectiveAccess);
				if (lRes && (lItem.Parameters == null) && (FParameters != null)) lRes = false;
				if (lRes && (lItem.Parameters != null) && (FParameters == null)) lRes = false;
				if (lRes && (lItem.Parameters != null) && (FParameters != null)) lRes = lItem.Parameters.Matches(FParameters);
			}
			return lRes;
		}
		
		public IEDLMSModelItem Parameters { get { return FParameters; } }
		public IECOSEMSelectiveAccess SelectiveAccess { get { return FSelectiveAccess; } }
	}
}
