using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFlagData
	/// </summary>
	internal class ECFLAGDataRead : ECFLAGDataBase, IEFLAGDataRead
	{
		/// <summary>
		/// Constructor (TELLERA PMU Reading Protocol DLMS)
		/// </summary>
		public ECFLAGDataRead(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData) : base(pCode, pBlockNumber, pMethod, pData, -1, 64) { }

	}
}
