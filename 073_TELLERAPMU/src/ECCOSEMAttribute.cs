/*
 * Identifies one COSEM attribute by OBIS code, attribute number and SN reference, and tests it
 * against mappings and against other items.
 */
using System;
using TELLERA.AppFwk;

namespace TELLERA.PMU
{
	internal class ECCOSEMAttribute : ECCOSEMItem, IECOSEMAttribute
	{
		public ECCOSEMAttribute(string pOBISCode, sbyte pAttribute, ushort pClass, ushort pSNReference, byte pPriority)
			: base(pOBISCode, pAttribute, pClass, pSNReference, pPriority) {
		}

		public override bool Matches(IEPMUMapping pMapping, byte pPriority) {
			// Only the listed definition and attribute data types qualify. Within those, OBIS
			// code, attribute and SN reference must be equal, and the result is then true only
			// when the requested priority equals this item's priority.
			if ((pMapping.DataType == ENMeterDataType.COSEMMethodDefinition) || pMapping.DataType == ENMeterDataType.COSEMObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMScriptAction || pMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMCaptureObjectDefinition || pMapping.DataType == ENMeterDataType.COSEMAttributeDefinition || pMapping.DataType == ENMeterDataType.COSEMOBISCodeDefinition || pMapping.DataType == ENMeterDataType.COSEMAttribute) {
				if ((OBISCode == pMapping.Code) && (Attribute == pMapping.Attribute) && (SNReference == pMapping.SNReference))
					return pPriority == Priority;
			}
			return false;
		}

		public override bool Matches(IECOSEMItem pItem) {
			if (pItem is IECOSEMAttribute) {
				IECOSEMAttribute lAttr = pItem as IECOSEMAttribute;
				// Class and priority play no part in this comparison.
				return (lAttr.OBISCode == OBISCode) && (lAttr.Attribute == Attribute) && (lAttr.SNReference == SNReference);
			}
			return false;
		}

		/// <summary>
		/// Reads the item number kept by the base class.
		/// </summary>
		public sbyte Attribute { get { return ItemNumber; } }
	}
}
