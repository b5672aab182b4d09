/*
 * Abstract attribute that also carries a data model item. It adds no matching of its own, so each
 * subclass compares the data itself.
 */
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal abstract class ECCOSEMDataBase : ECCOSEMAttribute, IECOSEMDataBase
	{
		private readonly IEDLMSModelItem FData;
		protected ECCOSEMDataBase(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, IEDLMSModelItem pData, byte pPriority) : base(pOBISCode, pAttribute, pClass, pSNReference, pPriority)
		{
			FData = pData;
		}

		public IEDLMSModelItem Data { get { return FData; } }
	}
}
