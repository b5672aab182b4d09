/*
 * A named procedure call with a procedure number, parameters and optional conditions, modelled as
 * a COSEM item so it can sit in the same lists and match the same way.
 */
using System;
using System.Linq;
using System.Xml;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMProcedure : ECCOSEMItem, IECOSEMProcedure
	{
		private readonly IEDLMSModelItem FParameters;
		private readonly IECOSEMConditionList FConditions = EGScheme.Factory.NewCOSEMConditionList();
		public ECCOSEMProcedure(string pProcedureName, sbyte pProcedureNumber, IEDLMSModelItem pParameters, byte pPriority)
			: base(pProcedureName, pProcedureNumber, 0, 0, pPriority) {
			FParameters = pParameters;
		}

		protected override void AddDebugData(XmlNode pNode) {
			AddDebugData(pNode, "Conditions", FConditions);
			AddDebugData(pNode, "Parameters", FParameters);
			base.AddDebugData(pNode);
		}

		public override bool Matches(IEPMUMapping pMapping, byte pPriority) {
			if ((pMapping.DataType == ENMeterDataType.COSEMProcedure) || (pMapping.DataType == ENMeterDataType.COSEMProcedureOBISCode)) {
				// Either procedure mapping type qualifies. The SN reference is not compared, and
				// any condition rules out a mapping match.
				if ((OBISCode == pMapping.Code) && (ProcedureNumber == pMapping.Attribute) && (FConditions.Count == 0))
					return Priority == pPriority;
			}
			return false;
		}
		
		public override bool Matches(IECOSEMItem pCOSEMItem) {
			if (pCOSEMItem is IECOSEMProcedure) {
				IECOSEMProcedure lProc = pCOSEMItem as IECOSEMProcedure;
				// The parameters must match, and the conditions must agree in count and then in
				// order.
				return (lProc.OBISCode == OBISCode) && (lProc.ProcedureNumber == ProcedureNumber) && lProc.Parameters.Matches(FParameters) && (lProc.Conditions.Count == FConditions.Count) && !FConditions.Where((pItem, pCtr) => !lProc.Conditions[pCtr].Matches(pItem)).Any();
			}
			return false;
		}

		public IECOSEMConditionList Conditions { get { return FConditions; } }
		public sbyte ProcedureNumber { get { return ItemNumber; } }
		public IEDLMSModelItem Parameters { get { return FParameters; } }
	}
}
