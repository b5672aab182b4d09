/*
 * A FLAG data block for procedures that may carry condition blocks and always uses a default of
 * -1. CanBeCombinedWith always returns false, so MergeBlocks keeps each procedure as its own
 * entry. DoChecksum processes the conditions before the procedure's own data.
 */
using System.Xml;
using TELLERA.AppFwk;
using TELLERA.PMU;

namespace TELLERA.PMU
{
	/// <summary>
	/// Summary description for ECFlagData
	/// </summary>
	internal class ECFLAGProcedure : ECFLAGDataBase, IEFLAGProcedure
	{
		/// <summary>
		/// Starts as an empty list; the data-retrieval constructor replaces it with the list passed
		/// in.
		/// </summary>
		private readonly IEFLAGDataConditionList FConditions = EGScheme.Factory.NewFLAGDataConditionList();

		/// <summary>
		/// Constructor (SmartComm)
		/// </summary>
		public ECFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, int pByteCount, byte pPriority) : 
            base(pCode, pBlockNumber, pMethod, pByteCount, -1, pPriority) { }

		/// <summary>
		/// Constructor (TELLERA Data Retrieval)
		/// </summary>
        public ECFLAGProcedure(string pCode, int pBlockNumber, ENCommsMethod pMethod, string pData, IEFLAGDataConditionList pConditions, byte pPriority)
            : base(pCode, pBlockNumber, pMethod, pData, -1, pPriority)
		{
			FConditions = pConditions;
		}

		protected override void AddDebugData(XmlNode pNode)
		{
			AddDebugData(pNode, "Conditions", FConditions);
			base.AddDebugData(pNode);
		}

		public override bool CanBeCombinedWith(IEFLAGDataSetCompatible pItem)
		{
			// Returning false means merging never touches a procedure's data.
			return false;
		}

		public override void DoChecksum()
		{
			// Each condition gets its checksum before the procedure's own data does.
			foreach (var cond in Conditions)
			{
				cond.DoChecksum();
			}

			base.DoChecksum();
		}

		public IEFLAGDataConditionList Conditions
		{
			get { return FConditions; }
		}
	}

}
